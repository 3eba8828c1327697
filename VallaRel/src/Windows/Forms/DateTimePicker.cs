/*
 * Exposes a single Windows Forms date-and-time picker to a host that calls members by dispatch id.
 * Property reads and writes and method calls go to the one control held in a private field. Values
 * cross the boundary through casts that convert between the library's drawing, form and
 * event-argument types and their System counterparts, both going in and coming out; enums,
 * strings, numbers and DateTime pass unchanged. Each event can be joined in three ways: a managed
 * handler, attached through an adapter from ClrEventCallbacks.KeepHandler and detached through
 * TakeHandler, or a host object paired with a function pointer or a delegate, registered by event
 * name. Implicit conversions, Unwrap, the As* methods and Equals let callers move between this
 * wrapper, the raw control and ClrObject handles, and equality and hashing follow the control
 * rather than the wrapper.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms.Layout;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	#region DateTimePicker
	
    /// <summary>
    /// Wraps one System.Windows.Forms.DateTimePicker and forwards every member to it. The DispId
    /// values are what the host binds to, so renumbering, reordering or reusing an id breaks hosts
    /// built against the current numbering.
    /// </summary>
    public class DateTimePicker : IClrObject
    {
        #region Private Variables
		
        /// <summary>
        /// The only state. Every property, method and event subscription reads or changes this
        /// control, so two wrappers over the same control share all of it.
        /// </summary>
        private System.Windows.Forms.DateTimePicker _DateTimePicker;
		
        #endregion
		
        #region Constructors
		
        /// <summary>
        /// Adopts an existing control as is. A null control is stored, and every later member then
        /// fails on first use.
        /// </summary>
        public DateTimePicker(System.Windows.Forms.DateTimePicker dateTimePicker)
        {
            // No copy is made and nothing is checked, so the caller and this wrapper hold the same
            // control. A property change made through either one is seen by both, and so are
            // handlers the control already had.
            _DateTimePicker = dateTimePicker;
        }
		
        /// <summary>
        /// Creates and owns a fresh control. Calling Dispose on this wrapper disposes it.
        /// </summary>
        public DateTimePicker()
        {
            // The new control has no parent and no native window yet. It gets a window when it is
            // added to a visible container or when something forces one, such as reading Handle or
            // calling CreateControl.
            _DateTimePicker = new System.Windows.Forms.DateTimePicker();
        }
		
        /// <summary>
        /// Accepts the library's generic control wrapper and unwraps it to the concrete picker
        /// before storing it.
        /// </summary>
        public DateTimePicker(VallaRel.Windows.Forms.Control control)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DateTimePicker>(control))
        {
        }
        #endregion
		
        #region Operator Overloading
		
        /// <summary>
        /// Null maps to null. Otherwise each conversion allocates a new wrapper around the same
        /// control, so wrapper identity is not preserved; Equals and GetHashCode compare the
        /// wrapped control instead.
        /// </summary>
        public static implicit operator DateTimePicker(System.Windows.Forms.DateTimePicker dateTimePicker)
        {
            // The null check comes first so that converting a null control yields null, not a
            // wrapper whose every member would throw NullReferenceException on first use.
            if (dateTimePicker != null) return new DateTimePicker(dateTimePicker);
            return null;
        }
		
        /// <summary>
        /// Returns the control itself, not a copy, and null for a null wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.DateTimePicker(DateTimePicker dateTimePicker)
        {
            // Gives managed callers the raw control with no host conversion on any later call.
            // Changes made to it directly are visible through every wrapper around it.
            if (dateTimePicker != null) return dateTimePicker._DateTimePicker;
            return null;
        }
		
        /// <summary>
        /// The unwrapped object is cast to DateTimePicker, so a ClrObject holding any other type
        /// throws InvalidCastException here rather than yielding null.
        /// </summary>
        public static implicit operator DateTimePicker(ClrObject rObject)
        {
            // Unwraps the handle with ClrUtils.UnwrapObject and passes the result to the adopting
            // constructor, so the new wrapper shares the control that the handle refers to instead
            // of creating one.
            if (rObject != (ClrObject)(null)) return new DateTimePicker((System.Windows.Forms.DateTimePicker)ClrUtils.UnwrapObject(rObject));
            return null;
        }
		
        /// <summary>
        /// Null stays null, so the host never receives a ClrObject around a missing control.
        /// </summary>
        public static implicit operator ClrObject(DateTimePicker dateTimePicker)
        {
            // Builds the handle from the raw control, not from this wrapper, so a host that later
            // unwraps the handle gets the Windows Forms control itself.
            if (dateTimePicker != null) return ClrUtils.AsClrObject(dateTimePicker._DateTimePicker);
            return null;
        }
        #endregion
		
        #region Public Properties
		
        /// <summary>
        /// Dispatch ids run in blocks: 0 to 91 for properties, 92 to 535 for events at six ids
        /// each, and 536 to 614 for methods. A new member placed in the middle would shift every id
        /// after it.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Color BackColor
        {
            // Colors are converted by the library's explicit operators in both directions; the
            // getter returns a converted value, not a live reference.
            get { return (VallaRel.Drawing.Color)_DateTimePicker.BackColor; }
			// The incoming library color is converted to System.Drawing.Color before assignment.
			// Windows Forms raises BackColorChanged (ids 92 to 97) only when the stored value
			// actually changes.
			set { _DateTimePicker.BackColor = (System.Drawing.Color)value; }
        }
		
        /// <summary>
        /// Replacing the image, including clearing it with null, raises BackgroundImageChanged (ids
        /// 98 to 103) on the control.
        /// </summary>
        [DispId(1)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return (VallaRel.Drawing.Image)_DateTimePicker.BackgroundImage; }
			// The image object is passed through the library's conversion; setting null clears the
			// background image.
			set { _DateTimePicker.BackgroundImage = (System.Drawing.Image)value; }
        }
		
        /// <summary>
        /// The ImageLayout enum passes through as is, unlike the color and image properties around
        /// it, which go through library conversions in both directions.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _DateTimePicker.BackgroundImageLayout; }
			set { _DateTimePicker.BackgroundImageLayout = value; }
        }
		
        /// <summary>
        /// Text color of the dates in the drop-down calendar. The four Calendar color properties
        /// below cover the other parts of that calendar.
        /// </summary>
        [DispId(3)]
        public VallaRel.Drawing.Color CalendarForeColor
        {
            get { return (VallaRel.Drawing.Color)_DateTimePicker.CalendarForeColor; }
			// The Calendar* properties style the drop-down month calendar, not the text box area.
			set { _DateTimePicker.CalendarForeColor = (System.Drawing.Color)value; }
        }
		
        /// <summary>
        /// Font used by the drop-down calendar only. The date text in the box itself follows Font
        /// (id 56) instead.
        /// </summary>
        [DispId(4)]
        public VallaRel.Drawing.Font CalendarFont
        {
            get { return (VallaRel.Drawing.Font)_DateTimePicker.CalendarFont; }
			set { _DateTimePicker.CalendarFont = (System.Drawing.Font)value; }
        }
		
        /// <summary>
        /// Background of the calendar header that shows the current month and year.
        /// </summary>
        [DispId(5)]
        public VallaRel.Drawing.Color CalendarTitleBackColor
        {
            get { return (VallaRel.Drawing.Color)_DateTimePicker.CalendarTitleBackColor; }
			set { _DateTimePicker.CalendarTitleBackColor = (System.Drawing.Color)value; }
        }
		
        /// <summary>
        /// Text color of that same header, paired with CalendarTitleBackColor for contrast.
        /// </summary>
        [DispId(6)]
        public VallaRel.Drawing.Color CalendarTitleForeColor
        {
            get { return (VallaRel.Drawing.Color)_DateTimePicker.CalendarTitleForeColor; }
			set { _DateTimePicker.CalendarTitleForeColor = (System.Drawing.Color)value; }
        }
		
        /// <summary>
        /// Color for the days of the neighboring months that fill the first and last rows of the
        /// calendar grid around the current month.
        /// </summary>
        [DispId(7)]
        public VallaRel.Drawing.Color CalendarTrailingForeColor
        {
            get { return (VallaRel.Drawing.Color)_DateTimePicker.CalendarTrailingForeColor; }
			set { _DateTimePicker.CalendarTrailingForeColor = (System.Drawing.Color)value; }
        }
		
        /// <summary>
        /// Background of the grid of days inside the calendar. It is separate from BackColor, which
        /// belongs to the control itself.
        /// </summary>
        [DispId(8)]
        public VallaRel.Drawing.Color CalendarMonthBackground
        {
            get { return (VallaRel.Drawing.Color)_DateTimePicker.CalendarMonthBackground; }
			set { _DateTimePicker.CalendarMonthBackground = (System.Drawing.Color)value; }
        }
		
        [DispId(9)]
        public bool Checked
        {
            // Only has a visible effect when ShowCheckBox is true. With the box unchecked the
            // control still holds a Value.
            get { return _DateTimePicker.Checked; }
			set { _DateTimePicker.Checked = value; }
        }
		
        /// <summary>
        /// For example, "HH:mm" shows only hours and minutes on a 24-hour clock once Format is
        /// Custom. The string is stored as given and is not checked when it is assigned.
        /// </summary>
        [DispId(10)]
        public string CustomFormat
        {
            // Used only while Format is DateTimePickerFormat.Custom. With any other Format the
            // string is kept but ignored.
            get { return _DateTimePicker.CustomFormat; }
			set { _DateTimePicker.CustomFormat = value; }
        }
		
        /// <summary>
        /// Left or Right: which edge of the control the drop-down calendar lines up with when it
        /// opens.
        /// </summary>
        [DispId(11)]
        public System.Windows.Forms.LeftRightAlignment DropDownAlign
        {
            get { return _DateTimePicker.DropDownAlign; }
			set { _DateTimePicker.DropDownAlign = value; }
        }
		
        /// <summary>
        /// Distinct from CalendarForeColor (id 3), which colors the drop-down calendar. An unset
        /// ForeColor is inherited from the parent, and ResetForeColor (id 576) returns to that.
        /// </summary>
        [DispId(12)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return (VallaRel.Drawing.Color)_DateTimePicker.ForeColor; }
			set { _DateTimePicker.ForeColor = (System.Drawing.Color)value; }
        }
		
        /// <summary>
        /// Long, Short and Time take their layout from the user's regional settings, and Custom
        /// takes it from CustomFormat. A change raises FormatChanged (ids 128 to 133).
        /// </summary>
        [DispId(13)]
        public System.Windows.Forms.DateTimePickerFormat Format
        {
            get { return _DateTimePicker.Format; }
			// Switching to Custom makes CustomFormat take effect.
			set { _DateTimePicker.Format = value; }
        }
		
        /// <summary>
        /// MaxDate, MinDate and Value cross as System.DateTime with no conversion, so the host gets
        /// the raw value type, including its Kind.
        /// </summary>
        [DispId(14)]
        public System.DateTime MaxDate
        {
            get { return _DateTimePicker.MaxDate; }
			// Windows Forms rejects a MaxDate earlier than MinDate or outside the supported range
			// with ArgumentOutOfRangeException, so when widening a range set MaxDate before
			// MinDate, and the reverse when moving it earlier.
			set { _DateTimePicker.MaxDate = value; }
        }
		
        [DispId(15)]
        public System.DateTime MinDate
        {
            get { return _DateTimePicker.MinDate; }
			// Same rule as MaxDate: it must not exceed MaxDate, and Value is pulled into the new
			// range.
			set { _DateTimePicker.MinDate = value; }
        }
		
        /// <summary>
        /// The library Padding is converted to System.Windows.Forms.Padding both ways. Padding is
        /// space inside the control's edge, while Margin (id 66) is space outside it that parent
        /// layouts keep free.
        /// </summary>
        [DispId(16)]
        public Padding Padding
        {
            get { return (Padding)_DateTimePicker.Padding; }
			set { _DateTimePicker.Padding = (System.Windows.Forms.Padding)value; }
        }
		
        [DispId(17)]
        public int PreferredHeight
        {
            // Computed from the current font. It is read only because the control's height follows
            // from its font.
            get { return _DateTimePicker.PreferredHeight; }
        }
		
        /// <summary>
        /// Mirrors the control only while RightToLeft (id 76) is Yes; with any other RightToLeft
        /// value it has no effect. A change raises RightToLeftLayoutChanged (ids 170 to 175).
        /// </summary>
        [DispId(18)]
        public bool RightToLeftLayout
        {
            get { return _DateTimePicker.RightToLeftLayout; }
			set { _DateTimePicker.RightToLeftLayout = value; }
        }
		
        [DispId(19)]
        public bool ShowCheckBox
        {
            get { return _DateTimePicker.ShowCheckBox; }
			// Shows the check box that drives Checked.
			set { _DateTimePicker.ShowCheckBox = value; }
        }
		
        [DispId(20)]
        public bool ShowUpDown
        {
            get { return _DateTimePicker.ShowUpDown; }
			// When true, an up-down spinner replaces the drop-down calendar, and CloseUp and
			// DropDown no longer fire.
			set { _DateTimePicker.ShowUpDown = value; }
        }
		
        /// <summary>
        /// Every change to Text raises TextChanged (ids 158 to 163), including changes that come
        /// from Value.
        /// </summary>
        [DispId(21)]
        public string Text
        {
            get { return _DateTimePicker.Text; }
			// Text mirrors the formatted Value. Assigning text the control cannot parse as a date
			// throws a format error from Windows Forms.
			set { _DateTimePicker.Text = value; }
        }
		
        /// <summary>
        /// Each change raises ValueChanged (ids 176 to 181). Assigning the value already held
        /// raises nothing.
        /// </summary>
        [DispId(22)]
        public System.DateTime Value
        {
            get { return _DateTimePicker.Value; }
			// Must lie between MinDate and MaxDate, or Windows Forms throws
			// ArgumentOutOfRangeException.
			set { _DateTimePicker.Value = value; }
        }
		
        /// <summary>
        /// Read only. The strings and role set through the Accessible* properties below are what
        /// this object reports to accessibility clients.
        /// </summary>
        [DispId(23)]
        public AccessibleObject AccessibilityObject
        {
            // Windows Forms creates the accessible object lazily on first read.
            get { return (AccessibleObject)_DateTimePicker.AccessibilityObject; }
        }
		
        /// <summary>
        /// Text that tells a screen reader what the control's default action does. Null leaves the
        /// control's own description in place.
        /// </summary>
        [DispId(24)]
        public string AccessibleDefaultActionDescription
        {
            get { return _DateTimePicker.AccessibleDefaultActionDescription; }
			set { _DateTimePicker.AccessibleDefaultActionDescription = value; }
        }
		
        [DispId(25)]
        public string AccessibleDescription
        {
            get { return _DateTimePicker.AccessibleDescription; }
			set { _DateTimePicker.AccessibleDescription = value; }
        }
		
        [DispId(26)]
        public string AccessibleName
        {
            get { return _DateTimePicker.AccessibleName; }
			set { _DateTimePicker.AccessibleName = value; }
        }
		
        /// <summary>
        /// Default lets the control report its own role; any other value replaces it for
        /// accessibility clients.
        /// </summary>
        [DispId(27)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _DateTimePicker.AccessibleRole; }
			set { _DateTimePicker.AccessibleRole = value; }
        }
		
        /// <summary>
        /// Must be true before DragEnter, DragOver, DragDrop and DragLeave (ids 308 to 331) fire on
        /// this control as a drop target.
        /// </summary>
        [DispId(28)]
        public bool AllowDrop
        {
            get { return _DateTimePicker.AllowDrop; }
			set { _DateTimePicker.AllowDrop = value; }
        }
		
        /// <summary>
        /// Anchor and Dock exclude each other: setting Anchor sets Dock to None, and setting Dock
        /// clears the anchoring. Only the one set last takes effect.
        /// </summary>
        [DispId(29)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _DateTimePicker.Anchor; }
			set { _DateTimePicker.Anchor = value; }
        }
		
        /// <summary>
        /// A change raises AutoSizeChanged (ids 188 to 193). With AutoSize on, the control may
        /// resize itself toward PreferredSize.
        /// </summary>
        [DispId(30)]
        public bool AutoSize
        {
            get { return _DateTimePicker.AutoSize; }
			set { _DateTimePicker.AutoSize = value; }
        }
		
        /// <summary>
        /// The point a scrollable parent scrolls to when it brings this control into view.
        /// </summary>
        [DispId(31)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return (VallaRel.Drawing.Point)_DateTimePicker.AutoScrollOffset; }
			set { _DateTimePicker.AutoScrollOffset = (System.Drawing.Point)value; }
        }
		
        [DispId(32)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            // Read only. The layout engine is chosen by the control type.
            get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_DateTimePicker.LayoutEngine; }
        }
		
        [DispId(33)]
        public BindingContext BindingContext
        {
            // Setting null lets the control inherit its parent's binding context again.
            get { return (BindingContext)_DateTimePicker.BindingContext; }
			set { _DateTimePicker.BindingContext = (System.Windows.Forms.BindingContext)value; }
        }
		
        /// <summary>
        /// Worked example: with Top 40 and Height 23, Bottom reads 63, measured in the parent's
        /// client coordinates.
        /// </summary>
        [DispId(34)]
        public int Bottom
        {
            // Derived as Top + Height, so it cannot be set; move or resize the control instead.
            get { return _DateTimePicker.Bottom; }
        }
		
        /// <summary>
        /// Location and size in one value, relative to the parent's client area. Setting it applies
        /// all four parts together, like SetBounds (id 588).
        /// </summary>
        [DispId(35)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get { return (VallaRel.Drawing.Rectangle)_DateTimePicker.Bounds; }
			set { _DateTimePicker.Bounds = (System.Drawing.Rectangle)value; }
        }
		
        /// <summary>
        /// False until the native handle exists, and also while the control or any parent is hidden
        /// or disabled.
        /// </summary>
        [DispId(36)]
        public bool CanFocus
        {
            get { return _DateTimePicker.CanFocus; }
        }
		
        /// <summary>
        /// Also takes the control's selectable style into account, and requires it to be visible
        /// and enabled along the parent chain.
        /// </summary>
        [DispId(37)]
        public bool CanSelect
        {
            get { return _DateTimePicker.CanSelect; }
        }
		
        /// <summary>
        /// Windows can end capture on its own, for example when another window takes it.
        /// MouseCaptureChanged (ids 422 to 427) reports that.
        /// </summary>
        [DispId(38)]
        public bool Capture
        {
            get { return _DateTimePicker.Capture; }
			// Setting true takes mouse capture for this control's window.
			set { _DateTimePicker.Capture = value; }
        }
		
        /// <summary>
        /// Windows Forms reads this on the control gaining focus: when that control has it false,
        /// the control losing focus skips Validating and Validated.
        /// </summary>
        [DispId(39)]
        public bool CausesValidation
        {
            get { return _DateTimePicker.CausesValidation; }
			set { _DateTimePicker.CausesValidation = value; }
        }
		
        [DispId(40)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            // Client area in the control's own coordinates, so its origin is always (0, 0).
            get { return (VallaRel.Drawing.Rectangle)_DateTimePicker.ClientRectangle; }
        }
		
        /// <summary>
        /// Size of the client area alone. Size (id 78) also includes any border; setting either one
        /// adjusts the other.
        /// </summary>
        [DispId(41)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return (VallaRel.Drawing.Size)_DateTimePicker.ClientSize; }
			set { _DateTimePicker.ClientSize = (System.Drawing.Size)value; }
        }
		
        [DispId(42)]
        public string CompanyName
        {
            // Read from the assembly attributes of the control's type, not from the host
            // application.
            get { return _DateTimePicker.CompanyName; }
        }
		
        /// <summary>
        /// True when this control or any of its children holds focus, whereas Focused (id 55)
        /// checks this control alone.
        /// </summary>
        [DispId(43)]
        public bool ContainsFocus
        {
            get { return _DateTimePicker.ContainsFocus; }
        }
		
        [DispId(44)]
        public ContextMenu ContextMenu
        {
            get { return (ContextMenu)_DateTimePicker.ContextMenu; }
			// The older ContextMenu and the newer ContextMenuStrip are separate properties; both
			// may be set.
			set { _DateTimePicker.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
        }
		
        /// <summary>
        /// Assigning or clearing it raises ContextMenuStripChanged (ids 218 to 223).
        /// </summary>
        [DispId(45)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return (ContextMenuStrip)_DateTimePicker.ContextMenuStrip; }
			set { _DateTimePicker.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }
		
        [DispId(46)]
        public Control_ControlCollection Controls
        {
            // The live child collection of the wrapped control, wrapped for the host. Changes go
            // straight to the control.
            get { return (Control_ControlCollection)_DateTimePicker.Controls; }
        }
		
        /// <summary>
        /// True once creation has run, for example through CreateControl (id 544) or by showing the
        /// parent form.
        /// </summary>
        [DispId(47)]
        public bool Created
        {
            get { return _DateTimePicker.Created; }
        }
		
        /// <summary>
        /// Returns the parent's cursor while none is set here. ResetCursor (id 574) clears a local
        /// cursor so the parent's applies again.
        /// </summary>
        [DispId(48)]
        public Cursor Cursor
        {
            get { return (Cursor)_DateTimePicker.Cursor; }
			set { _DateTimePicker.Cursor = (System.Windows.Forms.Cursor)value; }
        }
		
        [DispId(49)]
        public ControlBindingsCollection DataBindings
        {
            // Adding bindings here ties control properties to data sources; ResetBindings and
            // BindingContext govern how they resolve.
            get { return (ControlBindingsCollection)_DateTimePicker.DataBindings; }
        }
		
        /// <summary>
        /// For a control that does not scroll, this equals ClientRectangle.
        /// </summary>
        [DispId(50)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get { return (VallaRel.Drawing.Rectangle)_DateTimePicker.DisplayRectangle; }
        }
		
        /// <summary>
        /// Once true, the control cannot be used again; a new wrapper from the parameterless
        /// constructor has to take its place.
        /// </summary>
        [DispId(51)]
        public bool IsDisposed
        {
            get { return _DateTimePicker.IsDisposed; }
        }
		
        [DispId(52)]
        public bool Disposing
        {
            // True only while disposal is running. Handlers that fire during teardown can check
            // it.
            get { return _DateTimePicker.Disposing; }
        }
		
        /// <summary>
        /// Docked siblings are laid out in z-order, so BringToFront and SendToBack (ids 541 and
        /// 587) change which edge slot a docked control takes.
        /// </summary>
        [DispId(53)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _DateTimePicker.Dock; }
			set { _DateTimePicker.Dock = value; }
        }
		
        /// <summary>
        /// Reads false while any parent is disabled, even if this control's own setting is true.
        /// Changes raise EnabledChanged (ids 236 to 241).
        /// </summary>
        [DispId(54)]
        public bool Enabled
        {
            get { return _DateTimePicker.Enabled; }
			set { _DateTimePicker.Enabled = value; }
        }
		
        [DispId(55)]
        public bool Focused
        {
            get { return _DateTimePicker.Focused; }
        }
		
        /// <summary>
        /// Inherited from the parent until set here, and ResetFont (id 575) returns to inheriting.
        /// PreferredHeight follows whichever font applies.
        /// </summary>
        [DispId(56)]
        public VallaRel.Drawing.Font Font
        {
            get { return (VallaRel.Drawing.Font)_DateTimePicker.Font; }
			set { _DateTimePicker.Font = (System.Drawing.Font)value; }
        }
		
        [DispId(57)]
        public IntPtr Handle
        {
            // Reading Handle forces creation of the native window if it does not exist yet, so it
            // can create the window as a side effect. Check IsHandleCreated first to avoid that.
            get { return (IntPtr)_DateTimePicker.Handle; }
        }
		
        /// <summary>
        /// Does not create the Controls collection just to count it, so it is the cheaper check
        /// when only presence matters.
        /// </summary>
        [DispId(58)]
        public bool HasChildren
        {
            get { return _DateTimePicker.HasChildren; }
        }
		
        /// <summary>
        /// Setting Height keeps Top, so Bottom moves. For example, with Top 40 and Height set to
        /// 30, Bottom reads 70.
        /// </summary>
        [DispId(59)]
        public int Height
        {
            get { return _DateTimePicker.Height; }
			set { _DateTimePicker.Height = value; }
        }
		
        /// <summary>
        /// Goes false while the handle is destroyed and rebuilt. RecreatingHandle (id 73) tells
        /// that phase apart from final destruction.
        /// </summary>
        [DispId(60)]
        public bool IsHandleCreated
        {
            get { return _DateTimePicker.IsHandleCreated; }
        }
		
        [DispId(61)]
        public bool InvokeRequired
        {
            // True when the caller runs on a thread other than the one that owns the control's
            // window; cross-thread work must then go through Invoke or BeginInvoke.
            get { return _DateTimePicker.InvokeRequired; }
        }
		
        /// <summary>
        /// Controls whether the control is visible to accessibility clients.
        /// </summary>
        [DispId(62)]
        public bool IsAccessible
        {
            get { return _DateTimePicker.IsAccessible; }
			set { _DateTimePicker.IsAccessible = value; }
        }
		
        /// <summary>
        /// True when the native window uses a mirrored right-to-left layout, as enabled through
        /// RightToLeftLayout (id 18).
        /// </summary>
        [DispId(63)]
        public bool IsMirrored
        {
            get { return _DateTimePicker.IsMirrored; }
        }
		
        [DispId(64)]
        public int Left
        {
            get { return _DateTimePicker.Left; }
			// Left, Top, Width and Height each change one part of Bounds; SetBounds changes
			// several in one call.
			set { _DateTimePicker.Left = value; }
        }
		
        /// <summary>
        /// Top-left corner in the parent's client coordinates. A change raises both LocationChanged
        /// and Move (ids 248 to 253 and 470 to 475).
        /// </summary>
        [DispId(65)]
        public VallaRel.Drawing.Point Location
        {
            get { return (VallaRel.Drawing.Point)_DateTimePicker.Location; }
			set { _DateTimePicker.Location = (System.Drawing.Point)value; }
        }
		
        /// <summary>
        /// Used by layout containers such as flow and table layouts when they space controls apart.
        /// It does not change this control's own bounds.
        /// </summary>
        [DispId(66)]
        public Padding Margin
        {
            get { return (Padding)_DateTimePicker.Margin; }
			set { _DateTimePicker.Margin = (System.Windows.Forms.Padding)value; }
        }
		
        /// <summary>
        /// An empty size (0, 0) means no upper limit. With (200, 0), only the width is capped at
        /// 200 and the height is free.
        /// </summary>
        [DispId(67)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get { return (VallaRel.Drawing.Size)_DateTimePicker.MaximumSize; }
			set { _DateTimePicker.MaximumSize = (System.Drawing.Size)value; }
        }
		
        /// <summary>
        /// Sizes set later are raised to at least this. For example, with MinimumSize (100, 20), a
        /// Size of (80, 25) becomes (100, 25).
        /// </summary>
        [DispId(68)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return (VallaRel.Drawing.Size)_DateTimePicker.MinimumSize; }
			set { _DateTimePicker.MinimumSize = (System.Drawing.Size)value; }
        }
		
        /// <summary>
        /// Free text that is not checked for uniqueness. Key lookups in a parent's Controls
        /// collection match against it.
        /// </summary>
        [DispId(69)]
        public string Name
        {
            get { return _DateTimePicker.Name; }
			set { _DateTimePicker.Name = value; }
        }
		
        /// <summary>
        /// Changing the parent raises ParentChanged (ids 518 to 523). It can also change inherited
        /// values such as Font, BackColor and Enabled.
        /// </summary>
        [DispId(70)]
        public Control Parent
        {
            get { return (Control)_DateTimePicker.Parent; }
			// Assigning a parent adds the control to the parent's Controls collection; null
			// detaches it.
			set { _DateTimePicker.Parent = (System.Windows.Forms.Control)value; }
        }
		
        /// <summary>
        /// Like CompanyName, this and ProductVersion are read from the assembly attributes of the
        /// control's type.
        /// </summary>
        [DispId(71)]
        public string ProductName
        {
            get { return _DateTimePicker.ProductName; }
        }
		
        [DispId(72)]
        public string ProductVersion
        {
            get { return _DateTimePicker.ProductVersion; }
        }
		
        [DispId(73)]
        public bool RecreatingHandle
        {
            // True during handle recreation, when HandleDestroyed and HandleCreated fire without
            // the control going away.
            get { return _DateTimePicker.RecreatingHandle; }
        }
		
        /// <summary>
        /// Clips the window to the region: parts outside it are neither drawn nor hit-tested. A
        /// change raises RegionChanged (ids 260 to 265).
        /// </summary>
        [DispId(74)]
        public VallaRel.Drawing.Region Region
        {
            get { return (VallaRel.Drawing.Region)_DateTimePicker.Region; }
			set { _DateTimePicker.Region = (System.Drawing.Region)value; }
        }
		
        /// <summary>
        /// Worked example: with Left 12 and Width 150, Right reads 162.
        /// </summary>
        [DispId(75)]
        public int Right
        {
            // Derived as Left + Width, so it cannot be set.
            get { return _DateTimePicker.Right; }
        }
		
        /// <summary>
        /// Inherit takes the parent's value. ResetRightToLeft (id 577) restores inheriting, and
        /// changes raise RightToLeftChanged (ids 266 to 271).
        /// </summary>
        [DispId(76)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return _DateTimePicker.RightToLeft; }
			set { _DateTimePicker.RightToLeft = value; }
        }
		
        [DispId(77)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DateTimePicker.Site); }
			// The host's site is unwrapped to the Windows Forms interface before it is stored, and
			// wrapped again on read, so the getter returns a new wrapper each time.
			set { _DateTimePicker.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }
		
        /// <summary>
        /// The value is clamped to MinimumSize and MaximumSize. A real change raises both
        /// SizeChanged and Resize.
        /// </summary>
        [DispId(78)]
        public VallaRel.Drawing.Size Size
        {
            get { return (VallaRel.Drawing.Size)_DateTimePicker.Size; }
			set { _DateTimePicker.Size = (System.Drawing.Size)value; }
        }
		
        /// <summary>
        /// Orders controls only among siblings in the same parent. GetNextControl and
        /// SelectNextControl (ids 555 and 586) walk this order.
        /// </summary>
        [DispId(79)]
        public int TabIndex
        {
            get { return _DateTimePicker.TabIndex; }
			set { _DateTimePicker.TabIndex = value; }
        }
		
        /// <summary>
        /// False keeps the control out of Tab navigation, but it can still take focus from a click
        /// or from Focus (id 551).
        /// </summary>
        [DispId(80)]
        public bool TabStop
        {
            get { return _DateTimePicker.TabStop; }
			set { _DateTimePicker.TabStop = value; }
        }
		
        [DispId(81)]
        public object Tag
        {
            // Tag and Tag_ read and write the same slot. Tag passes the raw object; Tag_ converts
            // to and from ClrObject for hosts that only hold ClrObject handles.
            get { return _DateTimePicker.Tag; }
			set { _DateTimePicker.Tag = value; }
        }
		
        [DispId(82)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_DateTimePicker.Tag); }
			// A ClrObject is unwrapped before storage, so a managed caller reading Tag sees the
			// underlying object, not the ClrObject.
			set { _DateTimePicker.Tag = ClrUtils.UnwrapObject(value); }
        }
		
        [DispId(83)]
        public int Top
        {
            get { return _DateTimePicker.Top; }
			set { _DateTimePicker.Top = value; }
        }
		
        [DispId(84)]
        public Control TopLevelControl
        {
            // The outermost parent, usually the form; null while the control has no parent chain.
            get { return (Control)_DateTimePicker.TopLevelControl; }
        }
		
        /// <summary>
        /// When true, the wait cursor shows over this control and its children. It overrides Cursor
        /// without changing the stored value.
        /// </summary>
        [DispId(85)]
        public bool UseWaitCursor
        {
            get { return _DateTimePicker.UseWaitCursor; }
			set { _DateTimePicker.UseWaitCursor = value; }
        }
		
        /// <summary>
        /// Reads false while a parent is hidden, even after true was set. Show and Hide (ids 590
        /// and 556) set the same value.
        /// </summary>
        [DispId(86)]
        public bool Visible
        {
            get { return _DateTimePicker.Visible; }
			set { _DateTimePicker.Visible = value; }
        }
		
        /// <summary>
        /// Setting Width keeps Left, so Right moves by the same amount.
        /// </summary>
        [DispId(87)]
        public int Width
        {
            get { return _DateTimePicker.Width; }
			set { _DateTimePicker.Width = value; }
        }
		
        [DispId(88)]
        public IWindowTarget WindowTarget
        {
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_DateTimePicker.WindowTarget); }
			// Replacing the window target reroutes the control's message handling, so the host
			// interface is unwrapped to the Windows Forms interface first.
			set { _DateTimePicker.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }
		
        [DispId(89)]
        public VallaRel.Drawing.Size PreferredSize
        {
            // Recomputed on each read from the current font and settings.
            get { return (VallaRel.Drawing.Size)_DateTimePicker.PreferredSize; }
        }
		
        /// <summary>
        /// Input method editor state for East Asian text input. ResetImeMode (id 593) restores the
        /// default, and changes raise ImeModeChanged (ids 524 to 529).
        /// </summary>
        [DispId(90)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get { return _DateTimePicker.ImeMode; }
			set { _DateTimePicker.ImeMode = value; }
        }
		
        [DispId(91)]
        public VallaRel.ComponentModel.IContainer Container
        {
            // Null unless the control was added to a component container.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DateTimePicker.Container); }
        }
        #endregion
		
        #region Public Events Methods
		
        #region BackColorChanged(EventHandler)
		
        /// <summary>
        /// A managed handler is wrapped in an adapter that converts the event arguments to the
        /// library's type and passes the sender unchanged. A null handler is ignored.
        /// </summary>
        [DispId(92)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // Removing or adding null is a no-op, so ClrEventCallbacks is never asked to track a
            // missing handler.
            if (Event != null)
            {
                // KeepHandler gets the event name, the control, the host handler and a new
                // adapter. The delegate it returns is the one attached, so that return value
                // decides what Remove later has to match.
                _DateTimePicker.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    // Runs inside the Windows Forms event on the control's UI thread. The sender
                    // passed on is the raw control, not this wrapper; a host comparing the two
                    // should go through Equals, which unwraps.
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_BackColorChanged subscribed for this
        /// handler, so this detaches it.
        /// </summary>
        [DispId(93)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            // Like the add, a null handler is skipped before ClrEventCallbacks is consulted.
            if (Event != null)
            {
                // The adapter built here is a new closure, so by itself it never equals the one
                // added earlier. The handler only comes off if the delegate TakeHandler returns
                // equals the attached one.
                _DateTimePicker.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    // This adapter is only passed to TakeHandler; -= removes whatever delegate
                    // TakeHandler returns.
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        /// <summary>
        /// Native subscription. The callback registry finds the event on the control by the string
        /// name, so the literal must match the Windows Forms event name exactly. DelphiObject is
        /// the host instance handed back with each call.
        /// </summary>
        [DispId(94)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No null or zero check is made here: both pointers go to the registry exactly as
            // given, together with the event name and the control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        /// <summary>
        /// Removes by event name, control and function pointer. No DelphiObject is taken, so
        /// removal is keyed without it.
        /// </summary>
        [DispId(95)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            // The event name literal must match the one used in the add overloads, or the two
            // calls refer to different events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DateTimePicker, FunctionPointer);
        }
		
        /// <summary>
        /// Same registration as the function pointer form, with a delegate supplied by the host
        /// instead of a raw pointer.
        /// </summary>
        [DispId(96)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Unlike the EventHandler overload, this one has no null check; a null delegate
            // reaches the registry unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        /// <summary>
        /// Removal must pass the same delegate instance that was registered.
        /// </summary>
        [DispId(97)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region BackgroundImageChanged(EventHandler)
		
        /// <summary>
        /// Ids 98 to 103. Raised when BackgroundImage (id 1) is replaced, including when it is set
        /// to null.
        /// </summary>
        [DispId(98)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Setting BackgroundImage through this wrapper triggers this adapter, the same as
                // a change made on the raw control.
                _DateTimePicker.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(99)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(100)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(101)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(102)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(103)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region BackgroundImageLayoutChanged(EventHandler)
		
        /// <summary>
        /// Ids 104 to 109. Raised when BackgroundImageLayout (id 2) takes a different value;
        /// assigning the current value again raises nothing.
        /// </summary>
        [DispId(104)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(105)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(106)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(107)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(108)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(109)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Click(EventHandler)
		
        /// <summary>
        /// Ids 110 to 115. Carries plain EventArgs with no position or button; MouseClick (ids 140
        /// to 145) carries both.
        /// </summary>
        [DispId(110)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Keyed under "Click" in the registry, so the managed and native overloads for
                // this event share that name.
                _DateTimePicker.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(111)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(112)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(113)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(114)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(115)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DoubleClick(EventHandler)
		
        /// <summary>
        /// Ids 116 to 121. On a double click, Click is raised for the first press before
        /// DoubleClick, so a handler on both runs twice for one gesture.
        /// </summary>
        [DispId(116)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(117)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(118)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(119)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(120)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(121)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ForeColorChanged(EventHandler)
		
        /// <summary>
        /// Ids 122 to 127. Also raised when the color comes from a parent, because an unset
        /// ForeColor is inherited.
        /// </summary>
        [DispId(122)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ResetForeColor (id 576) can raise this too, when it swaps a local color for the
                // inherited one.
                _DateTimePicker.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(123)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(124)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(125)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(126)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(127)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region FormatChanged(EventHandler)
		
        /// <summary>
        /// Ids 128 to 133. Raised when Format (id 13) changes to another value.
        /// </summary>
        [DispId(128)]
        public void Add_FormatChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Switching Format to Custom through this wrapper raises this event, and the text
                // is then laid out by CustomFormat.
                _DateTimePicker.FormatChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(129)]
        public void Remove_FormatChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.FormatChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(130)]
        public void Add_FormatChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(131)]
        public void Remove_FormatChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(132)]
        public void Add_FormatChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(133)]
        public void Remove_FormatChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Paint(PaintEventHandler)
		
        /// <summary>
        /// Paint arguments carry a Graphics object that Windows Forms disposes once the handler
        /// returns, so handlers must not keep it.
        /// </summary>
        [DispId(134)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                // The converted arguments carry a ClipRectangle that bounds the area to redraw;
                // drawing outside it is clipped away.
                _DateTimePicker.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
                });
            }
        }
		
        [DispId(135)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
                });
            }
        }
		
        [DispId(136)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(137)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(138)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(139)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseClick(MouseEventHandler)
		
        /// <summary>
        /// Ids 140 to 145. The arguments give X and Y in client coordinates and the Button pressed;
        /// PointToScreen (id 570) converts X and Y to screen coordinates.
        /// </summary>
        [DispId(140)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseEventArgs is converted before the host handler runs, so the handler reads
                // the library type, not the Windows Forms one.
                _DateTimePicker.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(141)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(142)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(143)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(144)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(145)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseDoubleClick(MouseEventHandler)
		
        /// <summary>
        /// Ids 146 to 151. The first click of the pair has already raised MouseClick by the time
        /// this fires.
        /// </summary>
        [DispId(146)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(147)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(148)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(149)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(150)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(151)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region PaddingChanged(EventHandler)
		
        /// <summary>
        /// Ids 152 to 157. Raised when Padding (id 16) changes; the control's layout then uses the
        /// new inner spacing.
        /// </summary>
        [DispId(152)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(153)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(154)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(155)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(156)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(157)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region TextChanged(EventHandler)
		
        /// <summary>
        /// Ids 158 to 163. Because Text mirrors Value, a new Value set from code or picked in the
        /// calendar also raises this.
        /// </summary>
        [DispId(158)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Assigning Text (id 21) with a parseable date also changes Value, so ValueChanged
                // handlers run as well.
                _DateTimePicker.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(159)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(160)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(161)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(162)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(163)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region CloseUp(EventHandler)
		
        /// <summary>
        /// CloseUp and DropDown only fire while ShowUpDown is false, because only then is a
        /// calendar shown.
        /// </summary>
        [DispId(164)]
        public void Add_CloseUp(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the drop-down calendar closes, whether or not a new date was picked.
                _DateTimePicker.CloseUp += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CloseUp", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(165)]
        public void Remove_CloseUp(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.CloseUp -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CloseUp", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(166)]
        public void Add_CloseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CloseUp", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(167)]
        public void Remove_CloseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CloseUp", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(168)]
        public void Add_CloseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CloseUp", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(169)]
        public void Remove_CloseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CloseUp", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region RightToLeftLayoutChanged(EventHandler)
		
        /// <summary>
        /// Ids 170 to 175. Raised when RightToLeftLayout (id 18) changes, even while RightToLeft is
        /// not Yes and the change has no visible effect.
        /// </summary>
        [DispId(170)]
        public void Add_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(171)]
        public void Remove_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(172)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(173)]
        public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(174)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(175)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ValueChanged(EventHandler)
		
        /// <summary>
        /// Raised when Value changes, whether from the user or from code.
        /// </summary>
        [DispId(176)]
        public void Add_ValueChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // By the time handlers run, the control has already stored the new date, so
                // reading Value inside the handler returns it.
                _DateTimePicker.ValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(177)]
        public void Remove_ValueChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(178)]
        public void Add_ValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(179)]
        public void Remove_ValueChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(180)]
        public void Add_ValueChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(181)]
        public void Remove_ValueChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DropDown(EventHandler)
		
        /// <summary>
        /// Ids 182 to 187. Raised as the calendar opens, before the matching CloseUp.
        /// </summary>
        [DispId(182)]
        public void Add_DropDown(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DropDown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDown", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(183)]
        public void Remove_DropDown(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DropDown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDown", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(184)]
        public void Add_DropDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(185)]
        public void Remove_DropDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(186)]
        public void Add_DropDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(187)]
        public void Remove_DropDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region AutoSizeChanged(EventHandler)
		
        /// <summary>
        /// Ids 188 to 193. Raised when AutoSize (id 30) changes.
        /// </summary>
        [DispId(188)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(189)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(190)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(191)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(192)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(193)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region BindingContextChanged(EventHandler)
		
        /// <summary>
        /// Ids 194 to 199. Also raised when the control joins a parent and starts using that
        /// parent's context.
        /// </summary>
        [DispId(194)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Setting BindingContext (id 33), including setting it to null, raises this.
                _DateTimePicker.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(195)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(196)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(197)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(198)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(199)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region CausesValidationChanged(EventHandler)
		
        /// <summary>
        /// Ids 200 to 205. Raised when CausesValidation (id 39) changes.
        /// </summary>
        [DispId(200)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(201)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(202)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(203)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(204)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(205)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ClientSizeChanged(EventHandler)
		
        /// <summary>
        /// Ids 206 to 211. Raised whenever the client area changes size, which can happen while
        /// Size stays the same if the border changes.
        /// </summary>
        [DispId(206)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(207)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(208)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(209)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(210)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(211)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ContextMenuChanged(EventHandler)
		
        /// <summary>
        /// Ids 212 to 217. Tracks ContextMenu (id 44) only; ContextMenuStrip has its own event
        /// block.
        /// </summary>
        [DispId(212)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(213)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(214)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(215)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(216)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(217)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ContextMenuStripChanged(EventHandler)
		
        /// <summary>
        /// Ids 218 to 223. Raised when ContextMenuStrip (id 45) is assigned or cleared.
        /// </summary>
        [DispId(218)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(219)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(220)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(221)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(222)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(223)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region CursorChanged(EventHandler)
		
        /// <summary>
        /// Ids 224 to 229. Raised for changes to Cursor (id 48), including ones inherited from the
        /// parent.
        /// </summary>
        [DispId(224)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(225)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(226)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(227)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(228)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(229)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DockChanged(EventHandler)
		
        /// <summary>
        /// Ids 230 to 235. Raised when Dock (id 53) changes, which also happens when Anchor is set
        /// on a docked control.
        /// </summary>
        [DispId(230)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(231)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(232)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(233)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(234)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(235)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region EnabledChanged(EventHandler)
		
        /// <summary>
        /// Ids 236 to 241. Also raised when a parent is enabled or disabled, since the value
        /// Enabled reports changes with it.
        /// </summary>
        [DispId(236)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(237)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(238)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(239)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(240)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(241)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region FontChanged(EventHandler)
		
        /// <summary>
        /// Ids 242 to 247. Raised for local and inherited font changes. A new font also changes
        /// PreferredHeight and PreferredSize.
        /// </summary>
        [DispId(242)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ResetFont (id 575) raises this when a locally set font is dropped for the
                // inherited one.
                _DateTimePicker.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(243)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(244)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(245)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(246)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(247)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region LocationChanged(EventHandler)
		
        /// <summary>
        /// Ids 248 to 253. Raised together with Move whenever Location changes, so handling either
        /// one is enough to track position.
        /// </summary>
        [DispId(248)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(249)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(250)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(251)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(252)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(253)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MarginChanged(EventHandler)
		
        /// <summary>
        /// Ids 254 to 259. Raised when Margin (id 66) changes; the parent's layout then uses the
        /// new outer spacing.
        /// </summary>
        [DispId(254)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(255)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(256)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(257)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(258)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(259)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region RegionChanged(EventHandler)
		
        /// <summary>
        /// Ids 260 to 265. Raised when Region (id 74) is replaced or cleared with null.
        /// </summary>
        [DispId(260)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(261)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(262)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(263)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(264)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(265)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region RightToLeftChanged(EventHandler)
		
        /// <summary>
        /// Ids 266 to 271. Raised for local changes, and also for inherited ones while RightToLeft
        /// is Inherit.
        /// </summary>
        [DispId(266)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(267)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(268)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(269)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(270)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(271)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region SizeChanged(EventHandler)
		
        /// <summary>
        /// Ids 272 to 277. Raised together with Resize whenever Size changes, including changes
        /// made through Width, Height, Bounds or SetBounds.
        /// </summary>
        [DispId(272)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(273)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(274)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(275)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(276)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(277)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region TabIndexChanged(EventHandler)
		
        /// <summary>
        /// Ids 278 to 283. Raised when TabIndex (id 79) changes.
        /// </summary>
        [DispId(278)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(279)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(280)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(281)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(282)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(283)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region TabStopChanged(EventHandler)
		
        /// <summary>
        /// Ids 284 to 289. Raised when TabStop (id 80) changes.
        /// </summary>
        [DispId(284)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(285)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(286)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(287)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(288)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(289)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region VisibleChanged(EventHandler)
		
        /// <summary>
        /// Ids 290 to 295. Also raised when a parent's visibility changes the value Visible
        /// reports.
        /// </summary>
        [DispId(290)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Show and Hide (ids 590 and 556) raise this through the Visible value they set.
                _DateTimePicker.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(291)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(292)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(293)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(294)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(295)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ControlAdded(ControlEventHandler)
		
        /// <summary>
        /// ControlAdded and ControlRemoved report changes to the Controls collection.
        /// </summary>
        [DispId(296)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    // The converted arguments name the child control that was added or removed.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
                });
            }
        }
		
        [DispId(297)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
                });
            }
        }
		
        [DispId(298)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(299)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(300)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(301)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ControlRemoved(ControlEventHandler)
		
        /// <summary>
        /// Ids 302 to 307. Raised after a child leaves Controls, for example when that child's
        /// Parent is set to another control.
        /// </summary>
        [DispId(302)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
                });
            }
        }
		
        [DispId(303)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
                });
            }
        }
		
        [DispId(304)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(305)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(306)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(307)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DragDrop(DragEventHandler_Forms)
		
        /// <summary>
        /// Ids 308 to 313. Fires only while AllowDrop is true and a DragEnter or DragOver handler
        /// has set Effect to something other than None.
        /// </summary>
        [DispId(308)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // The drop's outcome is read from Effect on the Windows Forms arguments, so a host
                // handler's choice counts only as far as the conversion carries it back.
                _DateTimePicker.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(309)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(310)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(311)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(312)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(313)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DragEnter(DragEventHandler_Forms)
		
        /// <summary>
        /// Ids 314 to 319. The Effect a handler picks here decides the cursor shown and whether a
        /// drop can follow.
        /// </summary>
        [DispId(314)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(315)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(316)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(317)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(318)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(319)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DragOver(DragEventHandler_Forms)
		
        /// <summary>
        /// Ids 320 to 325. Raised again with each move over the control, so Effect can differ by
        /// position. For example, a handler can allow Copy only over part of the control.
        /// </summary>
        [DispId(320)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(321)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(322)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(323)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(324)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(325)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region DragLeave(EventHandler)
		
        /// <summary>
        /// Ids 326 to 331. Plain EventArgs: raised when the drag leaves the control or is cancelled
        /// over it, with no data attached.
        /// </summary>
        [DispId(326)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(327)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(328)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(329)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(330)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(331)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region GiveFeedback(GiveFeedbackEventHandler_Forms)
		
        /// <summary>
        /// Ids 332 to 337. Raised on the drag source, which is this control after DoDragDrop (ids
        /// 545 and 546), not on the drop target.
        /// </summary>
        [DispId(332)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // UseDefaultCursors on the arguments decides whether Windows draws the standard
                // drag cursors, so a custom cursor needs it cleared on the original object.
                _DateTimePicker.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
                {
                    Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(333)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
                {
                    Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(334)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(335)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(336)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(337)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region HandleCreated(EventHandler)
		
        /// <summary>
        /// Fires again each time the handle is recreated, not only once.
        /// </summary>
        [DispId(338)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // Native state set by handlers belongs here, because it is lost with the old
                // handle each time the handle is rebuilt.
                _DateTimePicker.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(339)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(340)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(341)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(342)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(343)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region HandleDestroyed(EventHandler)
		
        /// <summary>
        /// Ids 344 to 349. Raised on disposal and before each rebuild of the handle, so handlers
        /// that release native resources run in both cases.
        /// </summary>
        [DispId(344)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(345)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(346)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(347)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(348)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(349)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region HelpRequested(HelpEventHandler)
		
        /// <summary>
        /// Ids 350 to 355. Raised when the user asks for help, for example with F1 while the
        /// control has focus.
        /// </summary>
        [DispId(350)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // The parameter is named hlpevent, not e; the converted arguments carry MousePos
                // and Handled, and Handled must be set on the original arguments to stop the
                // request passing to the parent.
                _DateTimePicker.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent);
                });
            }
        }
		
        [DispId(351)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent);
                });
            }
        }
		
        [DispId(352)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(353)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(354)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(355)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Invalidated(InvalidateEventHandler)
		
        /// <summary>
        /// Ids 356 to 361. Raised by each Invalidate overload (ids 557 to 562). The arguments give
        /// the rectangle marked for repaint.
        /// </summary>
        [DispId(356)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.InvalidateEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e);
                });
            }
        }
		
        [DispId(357)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.InvalidateEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e);
                });
            }
        }
		
        [DispId(358)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(359)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(360)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(361)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region QueryContinueDrag(QueryContinueDragEventHandler_Forms)
		
        /// <summary>
        /// Ids 362 to 367. Raised on the drag source during DoDragDrop; its Action decides whether
        /// the drag continues, drops or is cancelled.
        /// </summary>
        [DispId(362)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Action on the original arguments decides what happens, for example cancelling on
                // Escape, so the handler's choice matters only as far as it reaches that object.
                _DateTimePicker.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
                {
                    Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(363)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _DateTimePicker.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
                {
                    Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e);
                });
            }
        }
		
        [DispId(364)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(365)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(366)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(367)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler)
		
        /// <summary>
        /// Ids 368 to 373. Lets a handler supply help text or a help file for an accessibility
        /// client that asks for it.
        /// </summary>
        [DispId(368)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);
                });
            }
        }
		
        [DispId(369)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);
                });
            }
        }
		
        [DispId(370)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(371)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(372)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(373)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Enter(EventHandler)
		
        /// <summary>
        /// Ids 374 to 379. When focus changes, Enter and GotFocus fire on arrival, then Leave,
        /// Validating, Validated and LostFocus on departure.
        /// </summary>
        [DispId(374)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(375)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(376)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(377)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(378)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(379)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region GotFocus(EventHandler)
		
        /// <summary>
        /// Ids 380 to 385. A low-level focus event; Enter and Leave (ids 374 to 379 and 410 to 415)
        /// are the pair that also track focus moving between containers.
        /// </summary>
        [DispId(380)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(381)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(382)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(383)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(384)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(385)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region KeyDown(KeyEventHandler)
		
        /// <summary>
        /// Ids 386 to 391. The arguments give KeyCode and the modifier keys; Handled and
        /// SuppressKeyPress stop further processing only when set on the original arguments.
        /// </summary>
        [DispId(386)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Keys that the control treats as navigation, such as arrows, may not reach
                // KeyDown unless PreviewKeyDown (ids 476 to 481) marks them as input keys.
                _DateTimePicker.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                });
            }
        }
		
        [DispId(387)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                });
            }
        }
		
        [DispId(388)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(389)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(390)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(391)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region KeyPress(KeyPressEventHandler)
		
        /// <summary>
        /// Ids 392 to 397. Raised for character keys after KeyDown; KeyChar holds the typed
        /// character.
        /// </summary>
        [DispId(392)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // Setting Handled stops the character only on the original Windows Forms
                // arguments.
                _DateTimePicker.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);
                });
            }
        }
		
        [DispId(393)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);
                });
            }
        }
		
        [DispId(394)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(395)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(396)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(397)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region KeyUp(KeyEventHandler)
		
        /// <summary>
        /// Ids 398 to 403. Raised on key release and pairs with KeyDown, using the same argument
        /// type.
        /// </summary>
        [DispId(398)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                });
            }
        }
		
        [DispId(399)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                });
            }
        }
		
        [DispId(400)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(401)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(402)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(403)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Layout(LayoutEventHandler)
		
        /// <summary>
        /// Ids 404 to 409. PerformLayout(control, property) (id 568) passes its arguments into
        /// LayoutEventArgs, so handlers can see which change caused the layout pass.
        /// </summary>
        [DispId(404)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e);
                });
            }
        }
		
        [DispId(405)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e);
                });
            }
        }
		
        [DispId(406)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(407)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(408)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(409)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Leave(EventHandler)
		
        /// <summary>
        /// Ids 410 to 415. Raised as focus leaves, before Validating; it also fires when focus
        /// moves out of a container.
        /// </summary>
        [DispId(410)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(411)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(412)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(413)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(414)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(415)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region LostFocus(EventHandler)
		
        /// <summary>
        /// Ids 416 to 421. The last focus event on departure, raised after Validated.
        /// </summary>
        [DispId(416)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(417)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(418)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(419)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(420)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(421)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseCaptureChanged(EventHandler)
		
        /// <summary>
        /// Ids 422 to 427. Raised when this control loses mouse capture, whether through Capture
        /// (id 38) or because Windows took capture away.
        /// </summary>
        [DispId(422)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(423)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(424)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(425)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(426)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(427)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseDown(MouseEventHandler)
		
        /// <summary>
        /// Ids 428 to 433. A button press also captures the mouse to this control until release, so
        /// MouseUp arrives here even if the pointer moved away.
        /// </summary>
        [DispId(428)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(429)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(430)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(431)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(432)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(433)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseEnter(EventHandler)
		
        /// <summary>
        /// Ids 434 to 439. Raised when the pointer enters the control's area; MouseLeave (ids 440
        /// to 445) closes the pair.
        /// </summary>
        [DispId(434)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(435)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(436)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(437)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(438)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(439)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseLeave(EventHandler)
		
        /// <summary>
        /// Ids 440 to 445. After MouseLeave, MouseHover can fire again on the next entry.
        /// </summary>
        [DispId(440)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(441)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(442)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(443)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(444)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(445)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseHover(EventHandler)
		
        /// <summary>
        /// Ids 446 to 451. Raised once per entry after the pointer rests; it does not fire again
        /// until MouseLeave and a new entry.
        /// </summary>
        [DispId(446)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(447)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(448)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(449)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(450)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(451)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseMove(MouseEventHandler)
		
        /// <summary>
        /// Ids 452 to 457. Raised on every pointer move over the control, so a slow handler delays
        /// every other message the UI thread handles.
        /// </summary>
        [DispId(452)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(453)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(454)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(455)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(456)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(457)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseUp(MouseEventHandler)
		
        /// <summary>
        /// Ids 458 to 463. Ends the capture that MouseDown began; it comes before MouseClick for
        /// the same press.
        /// </summary>
        [DispId(458)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(459)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(460)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(461)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(462)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(463)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region MouseWheel(MouseEventHandler)
		
        /// <summary>
        /// Ids 464 to 469. Delta is given in multiples of 120 per notch; for example, two notches
        /// toward the user give -240.
        /// </summary>
        [DispId(464)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(465)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                });
            }
        }
		
        [DispId(466)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(467)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(468)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(469)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Move(EventHandler)
		
        /// <summary>
        /// Ids 470 to 475. Raised with LocationChanged whenever the control moves within its
        /// parent.
        /// </summary>
        [DispId(470)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(471)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(472)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(473)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(474)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(475)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region PreviewKeyDown(PreviewKeyDownEventHandler)
		
        /// <summary>
        /// Ids 476 to 481. Raised before KeyDown; setting IsInputKey makes a key such as an arrow
        /// or Tab reach KeyDown instead of moving focus.
        /// </summary>
        [DispId(476)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // IsInputKey changes key routing only when set on the original Windows Forms
                // arguments.
                _DateTimePicker.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e);
                });
            }
        }
		
        [DispId(477)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e);
                });
            }
        }
		
        [DispId(478)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(479)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(480)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(481)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Resize(EventHandler)
		
        /// <summary>
        /// Ids 482 to 487. Raised with SizeChanged whenever Size changes.
        /// </summary>
        [DispId(482)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(483)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(484)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(485)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(486)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(487)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ChangeUICues(UICuesEventHandler)
		
        /// <summary>
        /// Ids 488 to 493. Raised when focus rectangles or keyboard accelerator underlines start or
        /// stop showing.
        /// </summary>
        [DispId(488)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.UICuesEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e);
                });
            }
        }
		
        [DispId(489)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DateTimePicker, Event, delegate (object sender, System.Windows.Forms.UICuesEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e);
                });
            }
        }
		
        [DispId(490)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(491)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(492)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(493)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region StyleChanged(EventHandler)
		
        /// <summary>
        /// Ids 494 to 499. Raised when the control's styles change through the protected SetStyle
        /// or UpdateStyles members.
        /// </summary>
        [DispId(494)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(495)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(496)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(497)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(498)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(499)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region SystemColorsChanged(EventHandler)
		
        /// <summary>
        /// Ids 500 to 505. Raised when the user changes system colors; colors left at their
        /// defaults follow the new scheme automatically.
        /// </summary>
        [DispId(500)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(501)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(502)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(503)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(504)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(505)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Validating(VallaRel.ComponentModel.CancelEventHandler)
		
        /// <summary>
        /// Setting Cancel on the event arguments stops focus from leaving the control, so converted
        /// arguments must carry Cancel back to the original object for host handlers to be able to
        /// block it.
        /// </summary>
        [DispId(506)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // Cancel is read from the Windows Forms CancelEventArgs after the handler returns,
                // so a host handler only blocks focus leaving if its Cancel reaches that object.
                _DateTimePicker.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DateTimePicker, Event, delegate (object sender, System.ComponentModel.CancelEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }
		
        [DispId(507)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DateTimePicker, Event, delegate (object sender, System.ComponentModel.CancelEventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }
		
        [DispId(508)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(509)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(510)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(511)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Validated(EventHandler)
		
        /// <summary>
        /// Ids 512 to 517. Raised only after Validating finished without Cancel set, and before
        /// LostFocus.
        /// </summary>
        [DispId(512)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(513)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(514)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(515)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(516)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(517)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ParentChanged(EventHandler)
		
        /// <summary>
        /// Ids 518 to 523. Raised when Parent (id 70) changes, including when it is cleared to
        /// null.
        /// </summary>
        [DispId(518)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Adding the control to another control's Controls collection sets Parent, so that
                // raises this event too.
                _DateTimePicker.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(519)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(520)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(521)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(522)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(523)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region ImeModeChanged(EventHandler)
		
        /// <summary>
        /// Ids 524 to 529. Raised when ImeMode (id 90) changes.
        /// </summary>
        [DispId(524)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(525)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(526)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(527)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(528)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(529)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #region Disposed(EventHandler)
		
        /// <summary>
        /// Fires when the wrapped control is disposed, including through this wrapper's Dispose.
        /// </summary>
        [DispId(530)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Runs once, at the end of disposal; at that point only state checks such as
                // IsDisposed still describe the control.
                _DateTimePicker.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(531)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _DateTimePicker.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DateTimePicker, Event, delegate (object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (VallaRel.EventArgs)e);
                });
            }
        }
		
        [DispId(532)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DateTimePicker, DelphiObject, FunctionPointer);
        }
		
        [DispId(533)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DateTimePicker, FunctionPointer);
        }
		
        [DispId(534)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DateTimePicker, DelphiObject, ADelegate);
        }
		
        [DispId(535)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DateTimePicker, ADelegate);
        }
		
        #endregion
		
        #endregion
		
        #region ToString
		
        /// <summary>
        /// base.ToString runs on the wrapper, so it describes the wrapper type, not the control's
        /// text or value.
        /// </summary>
        [DispId(536)]
        public override string ToString()
        {
            return base.ToString();
        }
        #endregion
		
        #region Public Methods
		
        /// <summary>
        /// Id 537 is the first in the method block, after ToString at 536.
        /// </summary>
        [DispId(537)]
        public void ResetBindings()
        {
            _DateTimePicker.ResetBindings();
        }
		
        /// <summary>
        /// proposedSize is the space the caller offers; the control answers with the size it wants
        /// within it. PreferredSize (id 89) is this call with an empty proposal.
        /// </summary>
        [DispId(538)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_DateTimePicker.GetPreferredSize((System.Drawing.Size)proposedSize);
        }
		
        /// <summary>
        /// Posts the delegate to the control's UI thread and returns at once. The result is
        /// wrapped; pass it back to EndInvoke to wait for completion and get the return value.
        /// </summary>
        [DispId(539)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(_DateTimePicker.BeginInvoke((System.Delegate)method));
        }
		
        /// <summary>
        /// Both BeginInvoke overloads need a window handle on this control or a parent; Windows
        /// Forms throws InvalidOperationException when none exists.
        /// </summary>
        [DispId(540)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The ObjectArray is converted to object[] to become the delegate's arguments, in
            // order.
            return ClrUtils.Wrap<IAsyncResult>(_DateTimePicker.BeginInvoke((System.Delegate)method, (object[])args));
        }
		
        /// <summary>
        /// Moves the control to the top of its parent's z-order, so it draws over overlapping
        /// siblings, and when docked it moves to a different edge slot.
        /// </summary>
        [DispId(541)]
        public void BringToFront()
        {
            _DateTimePicker.BringToFront();
        }
		
        /// <summary>
        /// True for children at any depth; false for the control itself and for null.
        /// </summary>
        [DispId(542)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return _DateTimePicker.Contains((System.Windows.Forms.Control)ctl);
        }
		
        /// <summary>
        /// The caller owns the returned Graphics and must dispose it. What it draws is lost at the
        /// next repaint, and the call creates the handle if none exists.
        /// </summary>
        [DispId(543)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_DateTimePicker.CreateGraphics();
        }
		
        /// <summary>
        /// Creates the handle and those of visible children, and does nothing while Visible is
        /// false.
        /// </summary>
        [DispId(544)]
        public void CreateControl()
        {
            _DateTimePicker.CreateControl();
        }
		
        [DispId(545)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // object and ClrObject overloads both unwrap before starting the drag, so the drop
            // target sees the underlying data. The call blocks until the drag ends and returns the
            // effect chosen.
            return _DateTimePicker.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
		
        /// <summary>
        /// ClrObject overload for hosts that hold only handles; it behaves like the object overload
        /// above.
        /// </summary>
        [DispId(546)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _DateTimePicker.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
		
        [DispId(547)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            // Draws the control into the bitmap at targetBounds; the bitmap stays owned by the
            // caller.
            _DateTimePicker.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }
		
        [DispId(548)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // Blocks until the matching BeginInvoke completes. The host's result handle is
            // unwrapped to the original IAsyncResult first.
            return _DateTimePicker.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
		
        [DispId(549)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Same as EndInvoke, but returns the result as a ClrObject. The name differs because
            // overloads cannot differ by return type alone.
            return ClrUtils.AsClrObject(_DateTimePicker.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
		
        [DispId(550)]
        public Form FindForm()
        {
            // Null when the control is not on a form.
            return (Form)_DateTimePicker.FindForm();
        }
		
        [DispId(551)]
        public bool Focus()
        {
            // Returns false when the control cannot take focus, for example while hidden or
            // disabled.
            return _DateTimePicker.Focus();
        }
		
        /// <summary>
        /// pt is in this control's client coordinates; skipValue can skip invisible, disabled or
        /// transparent children. The result is null when no child is at the point.
        /// </summary>
        [DispId(552)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)_DateTimePicker.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }
		
        /// <summary>
        /// The same lookup as the overload above, with no children skipped.
        /// </summary>
        [DispId(553)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (Control)_DateTimePicker.GetChildAtPoint((System.Drawing.Point)pt);
        }
		
        /// <summary>
        /// Walks up the parents to the nearest container control, such as the form, which tracks
        /// the active control.
        /// </summary>
        [DispId(554)]
        public IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_DateTimePicker.GetContainerControl());
        }
		
        /// <summary>
        /// Steps through tab order among this control's children starting from ctl, forward or
        /// back. It returns null past the last child.
        /// </summary>
        [DispId(555)]
        public Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return (Control)_DateTimePicker.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }
		
        /// <summary>
        /// Same as setting Visible (id 86) to false; VisibleChanged follows if the value changed.
        /// </summary>
        [DispId(556)]
        public void Hide()
        {
            _DateTimePicker.Hide();
        }
		
        /// <summary>
        /// Only queues a repaint of the region. Nothing is drawn until the message loop handles the
        /// paint, unless Update (id 592) forces it.
        /// </summary>
        [DispId(557)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _DateTimePicker.Invalidate((System.Drawing.Region)region);
        }
		
        /// <summary>
        /// invalidateChildren true also marks child controls in the area for repaint.
        /// </summary>
        [DispId(558)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _DateTimePicker.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }
		
        /// <summary>
        /// Marks the whole client area; Invalidated (ids 356 to 361) reports the rectangle.
        /// </summary>
        [DispId(559)]
        public void Invalidate()
        {
            _DateTimePicker.Invalidate();
        }
		
        [DispId(560)]
        public void Invalidate(bool invalidateChildren)
        {
            _DateTimePicker.Invalidate(invalidateChildren);
        }
		
        /// <summary>
        /// rc is in client coordinates; for example (0, 0, 20, 10) repaints only the top-left area,
        /// 20 pixels wide and 10 high.
        /// </summary>
        [DispId(561)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _DateTimePicker.Invalidate((System.Drawing.Rectangle)rc);
        }
		
        [DispId(562)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _DateTimePicker.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }
		
        [DispId(563)]
        public object Invoke(Delegate method)
        {
            // Runs the delegate synchronously on the UI thread and blocks the caller until it
            // returns.
            return _DateTimePicker.Invoke((System.Delegate)method);
        }
		
        [DispId(564)]
        public ClrObject Invoke_(Delegate method)
        {
            // The trailing underscore marks the ClrObject-returning twin of an object-returning
            // member; the same pattern applies to the other underscore methods.
            return ClrUtils.AsClrObject(_DateTimePicker.Invoke((System.Delegate)method));
        }
		
        /// <summary>
        /// args supply the delegate's parameters in order; a count or type mismatch surfaces as an
        /// exception from the call.
        /// </summary>
        [DispId(565)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _DateTimePicker.Invoke((System.Delegate)method, (object[])args);
        }
		
        [DispId(566)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_DateTimePicker.Invoke((System.Delegate)method, (object[])args));
        }
		
        /// <summary>
        /// Runs a layout pass now, unless layout is suspended by SuspendLayout (id 591).
        /// </summary>
        [DispId(567)]
        public void PerformLayout()
        {
            _DateTimePicker.PerformLayout();
        }
		
        /// <summary>
        /// The two arguments reach Layout handlers (ids 404 to 409) inside LayoutEventArgs, so the
        /// handlers can tell what prompted the pass.
        /// </summary>
        [DispId(568)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _DateTimePicker.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }
		
        /// <summary>
        /// Screen point to client point. If the client origin is at screen (100, 50), screen (130,
        /// 70) becomes client (30, 20).
        /// </summary>
        [DispId(569)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_DateTimePicker.PointToClient((System.Drawing.Point)p);
        }
		
        /// <summary>
        /// The reverse of PointToClient: with the same origin, client (30, 20) becomes screen (130,
        /// 70).
        /// </summary>
        [DispId(570)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_DateTimePicker.PointToScreen((System.Drawing.Point)p);
        }
		
        /// <summary>
        /// Used for keyboard messages before they are dispatched. True means the control consumed
        /// the message and it goes no further.
        /// </summary>
        [DispId(571)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The host's Message is copied into a Windows Forms Message, because the call needs
            // the Windows Forms type by reference.
            System.Windows.Forms.Message Ref_msg = (System.Windows.Forms.Message)(Message)msg;
            bool result = _DateTimePicker.PreProcessMessage(ref Ref_msg);
            // Copied back so that changes the control makes to the message, such as its Result,
            // reach the caller's ref argument.
            msg = (VallaRel.Windows.Forms.Message)(Ref_msg);
            return result;
        }
		
        /// <summary>
        /// The result tells the caller whether the message was processed, is needed by the control,
        /// or is not needed.
        /// </summary>
        [DispId(572)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same double cast as in PreProcessMessage: through the library Message to the Windows
            // Forms one, giving a local the call can take by ref.
            System.Windows.Forms.Message Ref_msg = (System.Windows.Forms.Message)(Message)msg;
            System.Windows.Forms.PreProcessControlState result = _DateTimePicker.PreProcessControlMessage(ref Ref_msg);
            // Copied back for the same reason as in PreProcessMessage.
            msg = (VallaRel.Windows.Forms.Message)(Ref_msg);
            return result;
        }
		
        /// <summary>
        /// Drops a locally set BackColor so the inherited color applies again; BackColorChanged
        /// follows if the visible color changes.
        /// </summary>
        [DispId(573)]
        public void ResetBackColor()
        {
            _DateTimePicker.ResetBackColor();
        }
		
        /// <summary>
        /// Clears a local Cursor so the parent's cursor applies again.
        /// </summary>
        [DispId(574)]
        public void ResetCursor()
        {
            _DateTimePicker.ResetCursor();
        }
		
        [DispId(575)]
        public void ResetFont()
        {
            _DateTimePicker.ResetFont();
        }
		
        /// <summary>
        /// Drops a locally set ForeColor so the inherited color applies again.
        /// </summary>
        [DispId(576)]
        public void ResetForeColor()
        {
            _DateTimePicker.ResetForeColor();
        }
		
        [DispId(577)]
        public void ResetRightToLeft()
        {
            _DateTimePicker.ResetRightToLeft();
        }
		
        /// <summary>
        /// Converts a screen rectangle to client coordinates. Only the position shifts and the size
        /// is kept, as in PointToClient.
        /// </summary>
        [DispId(578)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_DateTimePicker.RectangleToClient((System.Drawing.Rectangle)r);
        }
		
        /// <summary>
        /// Client rectangle to screen coordinates: with the client origin at screen (100, 50), (5,
        /// 5, 20, 10) becomes (105, 55, 20, 10).
        /// </summary>
        [DispId(579)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_DateTimePicker.RectangleToScreen((System.Drawing.Rectangle)r);
        }
		
        /// <summary>
        /// Invalidates the control and its children, then paints at once; the same as
        /// Invalidate(true) followed by Update.
        /// </summary>
        [DispId(580)]
        public void Refresh()
        {
            _DateTimePicker.Refresh();
        }
		
        [DispId(581)]
        public void ResetText()
        {
            _DateTimePicker.ResetText();
        }
		
        [DispId(582)]
        public void ResumeLayout()
        {
            // Pairs with SuspendLayout. The calls nest, and layout only resumes after the matching
            // number of resumes.
            _DateTimePicker.ResumeLayout();
        }
		
        /// <summary>
        /// With false, no layout pass runs now even if requests are pending; with true it behaves
        /// like the parameterless form.
        /// </summary>
        [DispId(583)]
        public void ResumeLayout(bool performLayout)
        {
            _DateTimePicker.ResumeLayout(performLayout);
        }
		
        [DispId(584)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // Scales location and size by the factor; for example (2, 2) doubles both.
            _DateTimePicker.Scale((System.Drawing.SizeF)factor);
        }
		
        /// <summary>
        /// Activates the control the way tabbing to it would, which raises Enter and the focus
        /// events; unlike Focus it returns nothing.
        /// </summary>
        [DispId(585)]
        public void Select()
        {
            _DateTimePicker.Select();
        }
		
        /// <summary>
        /// Moves focus from ctl in tab order. tabStopOnly skips controls with TabStop false, nested
        /// includes grandchildren, and wrap starts again at the first control after the last. It
        /// returns true when a control was selected.
        /// </summary>
        [DispId(586)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _DateTimePicker.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }
		
        /// <summary>
        /// Moves the control to the bottom of its parent's z-order, under overlapping siblings.
        /// </summary>
        [DispId(587)]
        public void SendToBack()
        {
            _DateTimePicker.SendToBack();
        }
		
        [DispId(588)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Applies all four values at once, which triggers fewer layout passes than setting
            // each property separately.
            _DateTimePicker.SetBounds(x, y, width, height);
        }
		
        /// <summary>
        /// For example, BoundsSpecified.Location moves the control to (x, y) and ignores width and
        /// height.
        /// </summary>
        [DispId(589)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts named in specified are applied; the other arguments are ignored.
            _DateTimePicker.SetBounds(x, y, width, height, specified);
        }
		
        /// <summary>
        /// Sets Visible to true; a hidden parent still keeps the control from showing.
        /// </summary>
        [DispId(590)]
        public void Show()
        {
            _DateTimePicker.Show();
        }
		
        [DispId(591)]
        public void SuspendLayout()
        {
            // Layout stays deferred until the matching ResumeLayout.
            _DateTimePicker.SuspendLayout();
        }
		
        /// <summary>
        /// Paints any invalid area at once instead of waiting. It does not invalidate anything
        /// itself, so without a prior Invalidate it draws nothing.
        /// </summary>
        [DispId(592)]
        public void Update()
        {
            _DateTimePicker.Update();
        }
		
        [DispId(593)]
        public void ResetImeMode()
        {
            _DateTimePicker.ResetImeMode();
        }
		
        [DispId(594)]
        public void Dispose()
        {
            // Disposes the wrapped control, even one passed in by the caller. Every wrapper over
            // that control then refers to a disposed object.
            _DateTimePicker.Dispose();
        }
		
        [DispId(595)]
        public object GetLifetimeService()
        {
            // These lifetime and ObjRef members forward to the control's remoting lifetime, since
            // Windows Forms controls derive from MarshalByRefObject.
            return _DateTimePicker.GetLifetimeService();
        }
		
        [DispId(596)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DateTimePicker.GetLifetimeService());
        }
		
        [DispId(597)]
        public object InitializeLifetimeService()
        {
            return _DateTimePicker.InitializeLifetimeService();
        }
		
        [DispId(598)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DateTimePicker.InitializeLifetimeService());
        }
		
        /// <summary>
        /// Builds the remoting reference for requestedType after the host's Type is cast to
        /// System.Type.
        /// </summary>
        [DispId(599)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_DateTimePicker.CreateObjRef((System.Type)requestedType);
        }
		
        [DispId(600)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument and compares it with the wrapped control, so two wrappers over
            // the same control are equal.
            return _DateTimePicker.Equals(ClrUtils.UnwrapObject(obj));
        }
		
        /// <summary>
        /// ClrObject overload: a handle around the same control compares equal, just as a wrapper
        /// does in the object overload.
        /// </summary>
        [DispId(601)]
        public bool Equals(ClrObject obj)
        {
            return _DateTimePicker.Equals(ClrUtils.UnwrapObject(obj));
        }
		
        [DispId(602)]
        public override int GetHashCode()
        {
            // Hashes the wrapped control to stay consistent with Equals.
            return _DateTimePicker.GetHashCode();
        }
		
        [DispId(603)]
        public Control AsControl()
        {
            // Each As* method returns the same control behind a different wrapper interface; no
            // new control is created.
            return ClrUtils.Wrap<Control>(_DateTimePicker);
        }
		
        [DispId(604)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DateTimePicker);
        }
		
        [DispId(605)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<VallaRel.IDisposable>(_DateTimePicker);
        }
		
        [DispId(606)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_DateTimePicker);
        }
		
        [DispId(607)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_DateTimePicker);
        }
		
        [DispId(608)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(_DateTimePicker);
        }
		
        [DispId(609)]
        public IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_DateTimePicker);
        }
		
        [DispId(610)]
        public Type GetType()
        {
            // Hides object.GetType with a new member, so dispatch callers get the wrapped
            // control's type.
            return (Type)_DateTimePicker.GetType();
        }
		
        [DispId(611)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
		
        [DispId(612)]
        public object Unwrap()
        {
            // Returns the wrapped control itself, not a copy.
            return (object)_DateTimePicker;
        }
		
        [DispId(613)]
        public IntPtr AsPointer()
        {
            // A pointer to the wrapped control for native code, as produced by ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_DateTimePicker);
        }
		
        /// <summary>
        /// Produces the same handle the implicit conversion to ClrObject gives for this wrapper.
        /// </summary>
        [DispId(614)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DateTimePicker);
        }
		
        #endregion
		
    }
	
	#endregion
}
