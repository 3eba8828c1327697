/*
 * Exposes one Windows Forms month calendar to a host that reaches each member by its DispId
 * number. Properties, event subscriptions and most methods forward to the single control held in
 * _MonthCalendar. Values cross the boundary in one of two ways. Structs and classes go through the
 * explicit cast operators of the VallaRel types, and interface-typed or untyped values go through
 * ClrUtils, which wraps what goes out and unwraps what comes in. Each event has three ways to
 * subscribe: a managed VallaRel handler attached through KeepHandler and detached through
 * TakeHandler, and host callbacks given as a function pointer or a Delegate, which
 * RegisterEventCallBack stores under the event's name. The wrapper keeps no state besides that one
 * field, so several wrappers over the same control act as one.
 */
using System;
using System.Linq;


using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using System.Runtime.InteropServices;
using EventArgs = System.EventArgs;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one System.Windows.Forms.MonthCalendar and exposes its members to the host by fixed
    /// DispId numbers. Every member forwards to the wrapped control, so its state lives only in
    /// that control. The DispIds are how the host finds each member, so inserting, removing or
    /// reordering members must keep every existing number unchanged.
    /// </summary>
    public class MonthCalendar :  IClrObject
    {
        /// <summary>
        /// The one wrapped control. Every member reads it without a null check, so a wrapper built
        /// around a null control throws on first use.
        /// </summary>
        private System.Windows.Forms.MonthCalendar _MonthCalendar;
        
        
        
        #region ***Constructor***
        /// <summary>
        /// Takes the given control as is, without copying it. Several wrappers can share one
        /// control, and changes made through any of them show in all.
        /// </summary>
        public MonthCalendar(System.Windows.Forms.MonthCalendar monthCalendar){ _MonthCalendar = monthCalendar; }
        /// <summary>
        /// Creates a new control that this wrapper holds from then on. The control has no parent
        /// and no window handle until the host places or creates it.
        /// </summary>
        public MonthCalendar()
        { 
            // Nothing is assigned after creation. Every value the host reads first is the
            // control's own default until the host sets it through the properties below, for
            // example the selection the control starts with or its default MaxSelectionCount.
            _MonthCalendar = new System.Windows.Forms.MonthCalendar(); 
        }
       
        /// <summary>
        /// Pulls the native MonthCalendar out of a generic control wrapper through ClrUtils.UnWrap,
        /// then chains to the wrapping constructor above.
        /// </summary>
        public MonthCalendar(VallaRel.Windows.Forms.Control control)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.MonthCalendar>(control)) { }
        #endregion
       
        #region ***Overriden Operators***
        /// <summary>
        /// Each conversion makes a new wrapper around the same control. Two conversions of one
        /// control therefore give two distinct wrapper objects, and Equals below compares them by
        /// the wrapped control. A null control maps to null.
        /// </summary>
        public static implicit operator MonthCalendar(System.Windows.Forms.MonthCalendar monthCalendar)
        {
            // Returning null here, instead of wrapping a null control, keeps the rule that a live
            // wrapper always has a control. A wrapper built around null would throw a
            // NullReferenceException from the first property or method the host touched.
            return (monthCalendar == null ? null : new MonthCalendar(monthCalendar));
        }
        /// <summary>
        /// Gives back the wrapped control itself, not a copy. A null wrapper maps to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.MonthCalendar(MonthCalendar monthCalendar)
        {
            // The operator reads the argument's private field directly, which is allowed because
            // it is declared inside the class. No ClrUtils call is needed, since the field already
            // holds the native control and not a wrapper.
            return (monthCalendar == null ? null : monthCalendar._MonthCalendar);
        }
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject unwraps to something other than a
        /// MonthCalendar. A null ClrObject maps to null.
        /// </summary>
        public static implicit operator MonthCalendar(ClrObject rObject)
        {
            // The steps run in the order unwrap, cast, wrap. A ClrObject that holds some other
            // control, such as a Button, fails at the cast, so no wrapper is built around the
            // wrong type of control.
            return (rObject == null ? null : new MonthCalendar((System.Windows.Forms.MonthCalendar)ClrUtils.UnwrapObject(rObject)));
        }
        /// <summary>
        /// Goes the other way from the conversion above, so a value can round-trip through
        /// ClrObject and come back around the same control.
        /// </summary>
        public static implicit operator ClrObject(MonthCalendar monthCalendar)
        {
            // The ClrObject is built from the native control, not from this wrapper. Converting it
            // back and calling Equals against the first wrapper therefore compares two references
            // to the same control.
            return (monthCalendar == null ? null : ClrUtils.AsClrObject(monthCalendar._MonthCalendar));
        }
      #endregion

#region ***Properties***      
        
        /// <summary>
        /// Array properties convert in both directions through DateTimeArray. The getter converts
        /// the control's current array, and the setter passes in a converted DateTime[] for the
        /// control to use.
        /// </summary>
        [DispId(0)]
public VallaRel.DateTimeArray AnnuallyBoldedDates
{get{ return (VallaRel.DateTimeArray)_MonthCalendar.AnnuallyBoldedDates; } set{ _MonthCalendar.AnnuallyBoldedDates = (DateTime[])value; } }

/// <summary>
/// Conversion runs on every read and every write through the explicit cast operators of
/// VallaRel.Drawing.Color, and the wrapper caches nothing. A read right after a write shows the
/// value the control actually stored, which can differ from the value assigned.
/// </summary>
[DispId(1)]
public VallaRel.Drawing.Color BackColor
{get{ return (VallaRel.Drawing.Color)_MonthCalendar.BackColor; } set{ _MonthCalendar.BackColor = (System.Drawing.Color)value; } }

/// <summary>
/// The control keeps the image assigned here and uses it on every later paint. The host should not
/// dispose an image while it is still set, and should assign null or another image first.
/// </summary>
[DispId(2)]
public VallaRel.Drawing.Image BackgroundImage
{get{ return (VallaRel.Drawing.Image)_MonthCalendar.BackgroundImage; } set{ _MonthCalendar.BackgroundImage = (System.Drawing.Image)value; } }

/// <summary>
/// Enum-typed properties such as this one pass straight through with no conversion, because the
/// wrapper exposes the native System.Windows.Forms enum type itself. Values the enum does not
/// define are checked by the control's setter, not here.
/// </summary>
[DispId(3)]
public System.Windows.Forms.ImageLayout BackgroundImageLayout
{get{ return _MonthCalendar.BackgroundImageLayout; } set{ _MonthCalendar.BackgroundImageLayout = value; } }

/// <summary>
/// Holds one-off bolded dates, matched by full date. Assigning an array replaces the whole previous
/// list. To add one date without rebuilding the array, call AddBoldedDate at DispId 530 and then
/// UpdateBoldedDates at DispId 545.
/// </summary>
[DispId(4)]
public VallaRel.DateTimeArray BoldedDates
{get{ return (VallaRel.DateTimeArray)_MonthCalendar.BoldedDates; } set{ _MonthCalendar.BoldedDates = (DateTime[])value; } }

/// <summary>
/// Width is the number of month columns and Height the number of rows. A size of 3 by 2 asks the
/// control for six months at once. The control limits the total number of months it shows and may
/// reduce the request.
/// </summary>
[DispId(5)]
public VallaRel.Drawing.Size CalendarDimensions
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.CalendarDimensions; } set{ _MonthCalendar.CalendarDimensions = (System.Drawing.Size)value; } }

/// <summary>
/// Day.Default leaves the first weekday to the current culture, while any other Day value fixes it
/// regardless of culture. The value goes to the control unconverted.
/// </summary>
[DispId(6)]
public System.Windows.Forms.Day FirstDayOfWeek
{get{ return _MonthCalendar.FirstDayOfWeek; } set{ _MonthCalendar.FirstDayOfWeek = value; } }

/// <summary>
/// Converted the same way as BackColor, on each get and each set. Setting it to an empty colour
/// lets the control fall back to its default or inherited foreground.
/// </summary>
[DispId(7)]
public VallaRel.Drawing.Color ForeColor
{get{ return (VallaRel.Drawing.Color)_MonthCalendar.ForeColor; } set{ _MonthCalendar.ForeColor = (System.Drawing.Color)value; } }

/// <summary>
/// The value is forwarded unconverted. ResetImeMode at DispId 602 returns it to the default, and
/// ImeModeChanged at DispIds 109 to 114 reports changes.
/// </summary>
[DispId(8)]
public System.Windows.Forms.ImeMode ImeMode
{get{ return _MonthCalendar.ImeMode; } set{ _MonthCalendar.ImeMode = value; } }

/// <summary>
/// MaxDate and MinDate are forwarded unchanged. The control's own range checks and its exceptions
/// reach the host as they are.
/// </summary>
[DispId(9)]
public DateTime MaxDate
{get{ return _MonthCalendar.MaxDate; } set{ _MonthCalendar.MaxDate = value; } }

/// <summary>
/// Counts days and includes both ends. With a value of 7, a drag from the 1st to the 7th of a month
/// fits, while a drag from the 1st to the 8th is limited by the control to seven days. Values below
/// 1 make the control's setter throw.
/// </summary>
[DispId(10)]
public int MaxSelectionCount
{get{ return _MonthCalendar.MaxSelectionCount; } set{ _MonthCalendar.MaxSelectionCount = value; } }

/// <summary>
/// A MinDate above the current MaxDate is rejected by the control, not swapped, and the same holds
/// the other way round. To shift the whole range later, set MaxDate before MinDate. To shift it
/// earlier, set MinDate first.
/// </summary>
[DispId(11)]
public DateTime MinDate
{get{ return _MonthCalendar.MinDate; } set{ _MonthCalendar.MinDate = value; } }

/// <summary>
/// Only the day of the month of each entry counts. An entry whose day is 15 bolds the 15th of every
/// month shown, whatever its month and year.
/// </summary>
[DispId(12)]
public VallaRel.DateTimeArray MonthlyBoldedDates
{get{ return (VallaRel.DateTimeArray)_MonthCalendar.MonthlyBoldedDates; } set{ _MonthCalendar.MonthlyBoldedDates = (DateTime[])value; } }

/// <summary>
/// Space inside the control's edges, cast as a struct in both directions. Margin at DispId 73 is
/// the space kept outside. PaddingChanged at DispIds 115 to 120 reports changes to this one only.
/// </summary>
[DispId(13)]
public VallaRel.Windows.Forms.Padding Padding
{get{ return (VallaRel.Windows.Forms.Padding)_MonthCalendar.Padding; } set{ _MonthCalendar.Padding = (System.Windows.Forms.Padding)value; } }

/// <summary>
/// Mirrors the layout only when RightToLeft at DispId 83 is Yes. Set to true on its own, it leaves
/// the calendar laid out left to right.
/// </summary>
[DispId(14)]
public bool RightToLeftLayout
{get{ return _MonthCalendar.RightToLeftLayout; } set{ _MonthCalendar.RightToLeftLayout = value; } }

/// <summary>
/// The number of months one click of the scroll buttons moves the view. It is an int passed through
/// unchanged, and the control checks its range.
/// </summary>
[DispId(15)]
public int ScrollChange
{get{ return _MonthCalendar.ScrollChange; } set{ _MonthCalendar.ScrollChange = value; } }

/// <summary>
/// SelectionEnd and SelectionStart map straight to the control's setters. Any adjustment the
/// control makes to keep the selection valid happens there and nowhere in this wrapper.
/// </summary>
[DispId(16)]
public DateTime SelectionEnd
{get{ return _MonthCalendar.SelectionEnd; } set{ _MonthCalendar.SelectionEnd = value; } }

[DispId(17)]
public DateTime SelectionStart
{get{ return _MonthCalendar.SelectionStart; } set{ _MonthCalendar.SelectionStart = value; } }

/// <summary>
/// Sets start and end in one step. That avoids the in-between state that two separate writes to
/// SelectionStart and SelectionEnd pass through, in which the control may adjust the second bound
/// before the host sets it.
/// </summary>
[DispId(18)]
public VallaRel.Windows.Forms.SelectionRange SelectionRange
{get{ return (VallaRel.Windows.Forms.SelectionRange)_MonthCalendar.SelectionRange; } set{ _MonthCalendar.SelectionRange = (System.Windows.Forms.SelectionRange)value; } }

/// <summary>
/// Controls the today caption shown below the months. ShowTodayCircle at DispId 20 separately
/// controls the marker drawn on today's date inside the grid.
/// </summary>
[DispId(19)]
public bool ShowToday
{get{ return _MonthCalendar.ShowToday; } set{ _MonthCalendar.ShowToday = value; } }

[DispId(20)]
public bool ShowTodayCircle
{get{ return _MonthCalendar.ShowTodayCircle; } set{ _MonthCalendar.ShowTodayCircle = value; } }

/// <summary>
/// Adds a week-number column to each month, which makes each month wider. SingleMonthSize at DispId
/// 22 then reports the larger size.
/// </summary>
[DispId(21)]
public bool ShowWeekNumbers
{get{ return _MonthCalendar.ShowWeekNumbers; } set{ _MonthCalendar.ShowWeekNumbers = value; } }

/// <summary>
/// Read-only, because the wrapper exposes only a getter.
/// </summary>
[DispId(22)]
public VallaRel.Drawing.Size SingleMonthSize
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.SingleMonthSize; }}

/// <summary>
/// The month calendar sizes itself to whole months. Reading Size right after a write can therefore
/// return a different value from the one assigned, so read it back rather than assume it.
/// </summary>
[DispId(23)]
public VallaRel.Drawing.Size Size
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.Size; } set{ _MonthCalendar.Size = (System.Drawing.Size)value; } }

/// <summary>
/// A null string passes through to the control's setter unchanged, and the getter returns whatever
/// the control reports. No conversion takes place.
/// </summary>
[DispId(24)]
public string Text
{get{ return _MonthCalendar.Text; } set{ _MonthCalendar.Text = value; } }

/// <summary>
/// Assigning a value makes TodayDateSet at DispId 26 report true. From then on the today marker
/// stays on the assigned date instead of following the system clock.
/// </summary>
[DispId(25)]
public DateTime TodayDate
{get{ return _MonthCalendar.TodayDate; } set{ _MonthCalendar.TodayDate = value; } }

/// <summary>
/// Read-only, because the wrapper exposes only a getter.
/// </summary>
[DispId(26)]
public bool TodayDateSet
{get{ return _MonthCalendar.TodayDateSet; }}

/// <summary>
/// Converted like BackColor. The title colours and TrailingForeColor are separate values on the
/// control, and setting one leaves the others unchanged.
/// </summary>
[DispId(27)]
public VallaRel.Drawing.Color TitleBackColor
{get{ return (VallaRel.Drawing.Color)_MonthCalendar.TitleBackColor; } set{ _MonthCalendar.TitleBackColor = (System.Drawing.Color)value; } }

[DispId(28)]
public VallaRel.Drawing.Color TitleForeColor
{get{ return (VallaRel.Drawing.Color)_MonthCalendar.TitleForeColor; } set{ _MonthCalendar.TitleForeColor = (System.Drawing.Color)value; } }

/// <summary>
/// The colour of the days from neighbouring months that fill the edges of a month grid. These are
/// the same extra days that GetDisplayRange(false) at DispId 532 includes.
/// </summary>
[DispId(29)]
public VallaRel.Drawing.Color TrailingForeColor
{get{ return (VallaRel.Drawing.Color)_MonthCalendar.TrailingForeColor; } set{ _MonthCalendar.TrailingForeColor = (System.Drawing.Color)value; } }

/// <summary>
/// The control creates its accessible object when first asked, and the getter casts whatever it
/// returns into the wrapper type. Read-only, because the wrapper exposes only a getter.
/// </summary>
[DispId(30)]
public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
{get{ return (VallaRel.Windows.Forms.AccessibleObject)_MonthCalendar.AccessibilityObject; }}

/// <summary>
/// These accessibility strings and the role below are plain values passed through unchanged. They
/// describe the control to accessibility tools through the object returned by AccessibilityObject.
/// </summary>
[DispId(31)]
public string AccessibleDefaultActionDescription
{get{ return _MonthCalendar.AccessibleDefaultActionDescription; } set{ _MonthCalendar.AccessibleDefaultActionDescription = value; } }

[DispId(32)]
public string AccessibleDescription
{get{ return _MonthCalendar.AccessibleDescription; } set{ _MonthCalendar.AccessibleDescription = value; } }

[DispId(33)]
public string AccessibleName
{get{ return _MonthCalendar.AccessibleName; } set{ _MonthCalendar.AccessibleName = value; } }

[DispId(34)]
public System.Windows.Forms.AccessibleRole AccessibleRole
{get{ return _MonthCalendar.AccessibleRole; } set{ _MonthCalendar.AccessibleRole = value; } }

/// <summary>
/// Must be true for the DragEnter, DragOver, DragDrop and DragLeave subscriptions further down,
/// DispIds 307 to 330, to receive any calls when something is dragged over the control.
/// </summary>
[DispId(35)]
public bool AllowDrop
{get{ return _MonthCalendar.AllowDrop; } set{ _MonthCalendar.AllowDrop = value; } }

/// <summary>
/// Anchor and Dock at DispId 60 exclude each other. Setting a Dock other than None resets Anchor,
/// and setting Anchor sets Dock back to None, inside the control's own setters.
/// </summary>
[DispId(36)]
public System.Windows.Forms.AnchorStyles Anchor
{get{ return _MonthCalendar.Anchor; } set{ _MonthCalendar.Anchor = value; } }

/// <summary>
/// Forwarded unchanged. AutoSizeChanged at DispIds 175 to 180 reports changes.
/// </summary>
[DispId(37)]
public bool AutoSize
{get{ return _MonthCalendar.AutoSize; } set{ _MonthCalendar.AutoSize = value; } }

/// <summary>
/// Cast as a Point struct both ways, like Location.
/// </summary>
[DispId(38)]
public VallaRel.Drawing.Point AutoScrollOffset
{get{ return (VallaRel.Drawing.Point)_MonthCalendar.AutoScrollOffset; } set{ _MonthCalendar.AutoScrollOffset = (System.Drawing.Point)value; } }

/// <summary>
/// Read-only. The layout engine the control returns is cast into the wrapper type on each read.
/// </summary>
[DispId(39)]
public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
{get{ return (VallaRel.Windows.Forms.Layout.LayoutEngine)_MonthCalendar.LayoutEngine; }}

/// <summary>
/// When none was assigned, the getter returns the one inherited from the parent. Two reads, one
/// before parenting and one after, can therefore give different objects.
/// </summary>
[DispId(40)]
public VallaRel.Windows.Forms.BindingContext BindingContext
{get{ return (VallaRel.Windows.Forms.BindingContext)_MonthCalendar.BindingContext; } set{ _MonthCalendar.BindingContext = (System.Windows.Forms.BindingContext)value; } }

/// <summary>
/// Derived by the control as Top plus Height. A control at Top 20 with Height 160 reports 180.
/// There is no setter, so move the control through Top, Location or SetBounds.
/// </summary>
[DispId(41)]
public int Bottom
{get{ return _MonthCalendar.Bottom; }}

/// <summary>
/// One struct holding Location and Size. Setting it moves and resizes in one write, and it is
/// subject to the same whole-month sizing as Size.
/// </summary>
[DispId(42)]
public VallaRel.Drawing.Rectangle Bounds
{get{ return (VallaRel.Drawing.Rectangle)_MonthCalendar.Bounds; } set{ _MonthCalendar.Bounds = (System.Drawing.Rectangle)value; } }

/// <summary>
/// True only when the control has a window handle and it and all its parents are visible and
/// enabled. Reading it before the handle exists gives false.
/// </summary>
[DispId(43)]
public bool CanFocus
{get{ return _MonthCalendar.CanFocus; }}

/// <summary>
/// Like CanFocus, it depends on the control being visible and enabled. The control's own selectable
/// flag also counts.
/// </summary>
[DispId(44)]
public bool CanSelect
{get{ return _MonthCalendar.CanSelect; }}

/// <summary>
/// True while the control holds the mouse capture. Setting it to false releases the capture, and
/// MouseCaptureChanged at DispIds 421 to 426 reports the change.
/// </summary>
[DispId(45)]
public bool Capture
{get{ return _MonthCalendar.Capture; } set{ _MonthCalendar.Capture = value; } }

/// <summary>
/// When false, moving focus into this control does not raise Validating and Validated on the
/// control that is losing focus.
/// </summary>
[DispId(46)]
public bool CausesValidation
{get{ return _MonthCalendar.CausesValidation; } set{ _MonthCalendar.CausesValidation = value; } }

/// <summary>
/// Always starts at 0, 0 and has the ClientSize dimensions, so it leaves out any border that Size
/// includes.
/// </summary>
[DispId(47)]
public VallaRel.Drawing.Rectangle ClientRectangle
{get{ return (VallaRel.Drawing.Rectangle)_MonthCalendar.ClientRectangle; }}

/// <summary>
/// The inner size, without borders. Setting it changes Size by the border width, and
/// ClientSizeChanged at DispIds 199 to 204 reports it.
/// </summary>
[DispId(48)]
public VallaRel.Drawing.Size ClientSize
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.ClientSize; } set{ _MonthCalendar.ClientSize = (System.Drawing.Size)value; } }

/// <summary>
/// Read from the attributes of the assembly that defines the control's runtime type, not from the
/// host application. ProductName and ProductVersion at DispIds 78 and 79 work the same way.
/// </summary>
[DispId(49)]
public string CompanyName
{get{ return _MonthCalendar.CompanyName; }}

/// <summary>
/// True when this control or any child has focus. Focused at DispId 62 is true only when the
/// control itself has it.
/// </summary>
[DispId(50)]
public bool ContainsFocus
{get{ return _MonthCalendar.ContainsFocus; }}

[DispId(51)]
public VallaRel.Windows.Forms.ContextMenu ContextMenu
{get{ return (VallaRel.Windows.Forms.ContextMenu)_MonthCalendar.ContextMenu; } set{ _MonthCalendar.ContextMenu = (System.Windows.Forms.ContextMenu)value; } }

[DispId(52)]
public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
{get{ return (VallaRel.Windows.Forms.ContextMenuStrip)_MonthCalendar.ContextMenuStrip; } set{ _MonthCalendar.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; } }

/// <summary>
/// Read-only reference to the live child collection. Adding to or removing from it changes the
/// control's children and raises ControlAdded or ControlRemoved at DispIds 295 to 306.
/// </summary>
[DispId(53)]
public VallaRel.Windows.Forms.Control_ControlCollection Controls
{get{ return (VallaRel.Windows.Forms.Control_ControlCollection)_MonthCalendar.Controls; }}

/// <summary>
/// True once the control has been created and has a handle. It turns false again after disposal.
/// </summary>
[DispId(54)]
public bool Created
{get{ return _MonthCalendar.Created; }}

/// <summary>
/// Cast in both directions. ResetCursor at DispId 583 returns it to the default or inherited
/// cursor, and UseWaitCursor at DispId 91 overrides it for display while true.
/// </summary>
[DispId(55)]
public VallaRel.Windows.Forms.Cursor Cursor
{get{ return (VallaRel.Windows.Forms.Cursor)_MonthCalendar.Cursor; } set{ _MonthCalendar.Cursor = (System.Windows.Forms.Cursor)value; } }

/// <summary>
/// Read-only reference. Bindings are added to and removed from the returned collection itself,
/// because the property has no setter.
/// </summary>
[DispId(56)]
public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
{get{ return (VallaRel.Windows.Forms.ControlBindingsCollection)_MonthCalendar.DataBindings; }}

/// <summary>
/// The area the control uses for laying out children, cast to the wrapper rectangle on each read.
/// </summary>
[DispId(57)]
public VallaRel.Drawing.Rectangle DisplayRectangle
{get{ return (VallaRel.Drawing.Rectangle)_MonthCalendar.DisplayRectangle; }}

/// <summary>
/// Turns true once Dispose at DispId 603 has finished. Disposing at DispId 59 is true only while
/// that disposal is still running.
/// </summary>
[DispId(58)]
public bool IsDisposed
{get{ return _MonthCalendar.IsDisposed; }}

[DispId(59)]
public bool Disposing
{get{ return _MonthCalendar.Disposing; }}

/// <summary>
/// Forwarded unchanged. See Anchor at DispId 36 for how the two reset each other.
/// </summary>
[DispId(60)]
public System.Windows.Forms.DockStyle Dock
{get{ return _MonthCalendar.Dock; } set{ _MonthCalendar.Dock = value; } }

/// <summary>
/// Disabling this control also makes CanFocus and CanSelect read false. It also disables the
/// children in Controls for as long as it stays false.
/// </summary>
[DispId(61)]
public bool Enabled
{get{ return _MonthCalendar.Enabled; } set{ _MonthCalendar.Enabled = value; } }

/// <summary>
/// True only for this control. See ContainsFocus at DispId 50 for the form that also counts
/// children.
/// </summary>
[DispId(62)]
public bool Focused
{get{ return _MonthCalendar.Focused; }}

/// <summary>
/// When no font was assigned, the getter returns the one inherited from the parent. ResetFont at
/// DispId 584 returns to that inherited state.
/// </summary>
[DispId(63)]
public VallaRel.Drawing.Font Font
{get{ return (VallaRel.Drawing.Font)_MonthCalendar.Font; } set{ _MonthCalendar.Font = (System.Drawing.Font)value; } }

/// <summary>
/// Reading Handle creates the native window if none exists yet, and IsHandleCreated turns true as a
/// result. Read IsHandleCreated at DispId 67 to check without that side effect. The cast has no
/// effect, since the value already is a System IntPtr, unlike AsPointer at DispId 622.
/// </summary>
[DispId(64)]
public IntPtr Handle
{get{ return (IntPtr)_MonthCalendar.Handle; }}

/// <summary>
/// True when Controls holds at least one child.
/// </summary>
[DispId(65)]
public bool HasChildren
{get{ return _MonthCalendar.HasChildren; }}

/// <summary>
/// Forwarded as an int. Setting it alone keeps Top, so Bottom moves by the same amount.
/// </summary>
[DispId(66)]
public int Height
{get{ return _MonthCalendar.Height; } set{ _MonthCalendar.Height = value; } }

[DispId(67)]
public bool IsHandleCreated
{get{ return _MonthCalendar.IsHandleCreated; }}

/// <summary>
/// True when the caller runs on a thread other than the one that owns the handle. The host should
/// then use Invoke or BeginInvoke below instead of touching the members directly.
/// </summary>
[DispId(68)]
public bool InvokeRequired
{get{ return _MonthCalendar.InvokeRequired; }}

/// <summary>
/// Forwarded unchanged. It marks the control as visible to accessibility tools.
/// </summary>
[DispId(69)]
public bool IsAccessible
{get{ return _MonthCalendar.IsAccessible; } set{ _MonthCalendar.IsAccessible = value; } }

/// <summary>
/// Read-only. It reports whether the window is mirrored, which follows from RightToLeft and
/// RightToLeftLayout.
/// </summary>
[DispId(70)]
public bool IsMirrored
{get{ return _MonthCalendar.IsMirrored; }}

/// <summary>
/// Setting it keeps Width, so Right moves by the same amount.
/// </summary>
[DispId(71)]
public int Left
{get{ return _MonthCalendar.Left; } set{ _MonthCalendar.Left = value; } }

/// <summary>
/// Cast as a Point both ways. It is relative to the parent's client area, or to the screen when
/// there is no parent.
/// </summary>
[DispId(72)]
public VallaRel.Drawing.Point Location
{get{ return (VallaRel.Drawing.Point)_MonthCalendar.Location; } set{ _MonthCalendar.Location = (System.Drawing.Point)value; } }

[DispId(73)]
public VallaRel.Windows.Forms.Padding Margin
{get{ return (VallaRel.Windows.Forms.Padding)_MonthCalendar.Margin; } set{ _MonthCalendar.Margin = (System.Windows.Forms.Padding)value; } }

/// <summary>
/// A zero width or height means no limit on that side. A maximum of 0 by 300 therefore caps only
/// the height.
/// </summary>
[DispId(74)]
public VallaRel.Drawing.Size MaximumSize
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.MaximumSize; } set{ _MonthCalendar.MaximumSize = (System.Drawing.Size)value; } }

/// <summary>
/// A zero value on either side means no lower limit there. The control never reports a Size below
/// the non-zero parts.
/// </summary>
[DispId(75)]
public VallaRel.Drawing.Size MinimumSize
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.MinimumSize; } set{ _MonthCalendar.MinimumSize = (System.Drawing.Size)value; } }

/// <summary>
/// Forwarded as a string. It has no effect on the display.
/// </summary>
[DispId(76)]
public string Name
{get{ return _MonthCalendar.Name; } set{ _MonthCalendar.Name = value; } }

/// <summary>
/// Assigning a parent adds the control to that parent's Controls collection and raises
/// ParentChanged at DispIds 517 to 522. Assigning null removes the control from its parent.
/// </summary>
[DispId(77)]
public VallaRel.Windows.Forms.Control Parent
{get{ return (VallaRel.Windows.Forms.Control)_MonthCalendar.Parent; } set{ _MonthCalendar.Parent = (System.Windows.Forms.Control)value; } }

[DispId(78)]
public string ProductName
{get{ return _MonthCalendar.ProductName; }}

[DispId(79)]
public string ProductVersion
{get{ return _MonthCalendar.ProductVersion; }}

/// <summary>
/// True only while the control destroys and recreates its window. Between HandleDestroyed and the
/// next HandleCreated, a handle read earlier is no longer valid.
/// </summary>
[DispId(80)]
public bool RecreatingHandle
{get{ return _MonthCalendar.RecreatingHandle; }}

/// <summary>
/// Cast in both directions. The region limits the window's visible shape, and RegionChanged at
/// DispIds 259 to 264 reports changes.
/// </summary>
[DispId(81)]
public VallaRel.Drawing.Region Region
{get{ return (VallaRel.Drawing.Region)_MonthCalendar.Region; } set{ _MonthCalendar.Region = (System.Drawing.Region)value; } }

/// <summary>
/// Derived as Left plus Width. Left 10 and Width 200 give 210. There is no setter.
/// </summary>
[DispId(82)]
public int Right
{get{ return _MonthCalendar.Right; }}

/// <summary>
/// Inherit takes the parent's value. ResetRightToLeft at DispId 586 goes back to that.
/// </summary>
[DispId(83)]
public System.Windows.Forms.RightToLeft RightToLeft
{get{ return _MonthCalendar.RightToLeft; } set{ _MonthCalendar.RightToLeft = value; } }

/// <summary>
/// Interface-typed values go through ClrUtils.Wrap and UnWrap rather than a cast, because they need
/// not be concrete types that this library converts.
/// </summary>
[DispId(84)]
public VallaRel.ComponentModel.ISite Site
{get{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_MonthCalendar.Site); } set{ _MonthCalendar.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

/// <summary>
/// The order in tab navigation among siblings. GetNextControl and SelectNextControl below follow
/// it.
/// </summary>
[DispId(85)]
public int TabIndex
{get{ return _MonthCalendar.TabIndex; } set{ _MonthCalendar.TabIndex = value; } }

/// <summary>
/// When false, tabbing skips this control, though it can still take focus by mouse or through
/// Focus.
/// </summary>
[DispId(86)]
public bool TabStop
{get{ return _MonthCalendar.TabStop; } set{ _MonthCalendar.TabStop = value; } }

/// <summary>
/// The raw object form of Tag. The host receives whatever object is stored there.
/// </summary>
[DispId(87)]
public object Tag
{get{ return _MonthCalendar.Tag; } set{ _MonthCalendar.Tag = value; } }

/// <summary>
/// The ClrObject form of the same Tag storage. A value set through either DispId 87 or DispId 88
/// can be read through the other.
/// </summary>
[DispId(88)]
public VallaRel.ClrObject Tag_
{get{ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar.Tag); } set{ _MonthCalendar.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

/// <summary>
/// Setting it keeps Height, so Bottom moves by the same amount.
/// </summary>
[DispId(89)]
public int Top
{get{ return _MonthCalendar.Top; } set{ _MonthCalendar.Top = value; } }

/// <summary>
/// Walks up the parent chain to the top-level window. It is null while the control has no top-level
/// ancestor, and the result is cast into the wrapper type.
/// </summary>
[DispId(90)]
public VallaRel.Windows.Forms.Control TopLevelControl
{get{ return (VallaRel.Windows.Forms.Control)_MonthCalendar.TopLevelControl; }}

/// <summary>
/// When true, the control shows the wait cursor in place of Cursor without changing Cursor itself.
/// </summary>
[DispId(91)]
public bool UseWaitCursor
{get{ return _MonthCalendar.UseWaitCursor; } set{ _MonthCalendar.UseWaitCursor = value; } }

/// <summary>
/// Reading returns false when any parent is hidden, even if true was last assigned here. The value
/// read is the effective visibility, not the stored flag.
/// </summary>
[DispId(92)]
public bool Visible
{get{ return _MonthCalendar.Visible; } set{ _MonthCalendar.Visible = value; } }

/// <summary>
/// Setting it keeps Left, so Right moves by the same amount.
/// </summary>
[DispId(93)]
public int Width
{get{ return _MonthCalendar.Width; } set{ _MonthCalendar.Width = value; } }

/// <summary>
/// Wrapped through ClrUtils in both directions, the same way as Site.
/// </summary>
[DispId(94)]
public VallaRel.Windows.Forms.IWindowTarget WindowTarget
{get{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_MonthCalendar.WindowTarget); } set{ _MonthCalendar.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); } }

/// <summary>
/// Equal to GetPreferredSize at DispId 547 called with an empty proposed size.
/// </summary>
[DispId(95)]
public VallaRel.Drawing.Size PreferredSize
{get{ return (VallaRel.Drawing.Size)_MonthCalendar.PreferredSize; }}

/// <summary>
/// Read-only and interface-typed, so it goes through ClrUtils.Wrap like Site. It comes from the
/// control's site and is null when the control has no site.
/// </summary>
[DispId(96)]
public VallaRel.ComponentModel.IContainer Container
{get{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_MonthCalendar.Container); }}
#endregion

#region ***Events***
/// <summary>
/// Each managed Add wraps the handler in a new anonymous delegate that converts the event arguments
/// to the wrapper type. A null handler is ignored, and adding the same handler twice subscribes it
/// twice.
/// </summary>
[DispId(97)]
public void Add_BackgroundImageChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BackgroundImageChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// ClrEventCallbacks hands back the delegate that Add_BackgroundImageChanged subscribed for this
/// handler, so this detaches it.
/// </summary>
[DispId(98)]
public void Remove_BackgroundImageChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BackgroundImageChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// Registers a host callback under the event name "BackgroundImageChanged" for this control. The
/// name must match the control's event name exactly, because it is passed to ClrEventCallbacks as a
/// string.
/// </summary>
[DispId(99)]
public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
/// <summary>
/// Unregistration passes only the function pointer, not the host object, along with the event name
/// and this control.
/// </summary>
[DispId(100)]
public void Remove_BackgroundImageChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _MonthCalendar, FunctionPointer); }
     
/// <summary>
/// Same as the pointer form, but the callback is given as a managed Delegate.
/// </summary>
[DispId(101)]
public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
/// <summary>
/// Removes the Delegate-based registration, identified by the delegate, the event name and this
/// control.
/// </summary>
[DispId(102)]
public void Remove_BackgroundImageChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised after BackgroundImageLayout at DispId 3 changes. The sender reaches the handler as the
/// native control object and is not wrapped, because only the event arguments are converted.
/// </summary>
[DispId(103)]
public void Add_BackgroundImageLayoutChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BackgroundImageLayoutChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// A null handler makes this a no-op, matching the guard in the Add form. The event name string
/// here has to stay identical to the one in the Add, since it is what the two calls share.
/// </summary>
[DispId(104)]
public void Remove_BackgroundImageLayoutChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BackgroundImageLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// Each event's six members sit on consecutive DispIds in this order: managed Add, managed Remove,
/// pointer Add, pointer Remove, Delegate Add, Delegate Remove. For this event that runs from 103 to
/// 108, so this pointer Add is 103 plus 2.
/// </summary>
[DispId(105)]
public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
/// <summary>
/// The pointer and Delegate forms have no null check here, unlike the managed forms. Whatever the
/// host passes goes to ClrEventCallbacks as is.
/// </summary>
[DispId(106)]
public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _MonthCalendar, FunctionPointer); }
     
/// <summary>
/// This method never touches the control's event with += itself. Registration happens inside
/// RegisterEventCallBack, while the managed Add above attaches to the event directly.
/// </summary>
[DispId(107)]
public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(108)]
public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when ImeMode at DispId 8 changes, including a change made through ResetImeMode at DispId
/// 602.
/// </summary>
[DispId(109)]
public void Add_ImeModeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ImeModeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(110)]
public void Remove_ImeModeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ImeModeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// The ImeModeChanged forms take DispIds 109 to 114, directly after the
/// BackgroundImageLayoutChanged block. The pointer Add is the third of the six.
/// </summary>
[DispId(111)]
public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(112)]
public void Remove_ImeModeChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(113)]
public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(114)]
public void Remove_ImeModeChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised for changes to Padding at DispId 13 only. Margin has its own MarginChanged block at
/// DispIds 253 to 258.
/// </summary>
[DispId(115)]
public void Add_PaddingChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.PaddingChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(116)]
public void Remove_PaddingChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.PaddingChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(117)]
public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(118)]
public void Remove_PaddingChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(119)]
public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(120)]
public void Remove_PaddingChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when the value read by Text at DispId 24 changes, including a change made through
/// ResetText at DispId 590.
/// </summary>
[DispId(121)]
public void Add_TextChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(122)]
public void Remove_TextChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// The TextChanged forms take DispIds 121 to 126. The host pointer and the function pointer passed
/// here are the pair that Remove_TextChanged later identifies by the function pointer alone.
/// </summary>
[DispId(123)]
public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(124)]
public void Remove_TextChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(125)]
public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(126)]
public void Remove_TextChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Click comes with plain EventArgs and no position. For coordinates and the mouse button, use
/// MouseClick at DispId 151, whose arguments carry both.
/// </summary>
[DispId(127)]
public void Add_Click(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(128)]
public void Remove_Click(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// The string "Click" is passed to RegisterEventCallBack exactly as the control names its event. A
/// misspelled name here would register under a name the control never raises.
/// </summary>
[DispId(129)]
public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(130)]
public void Remove_Click(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _MonthCalendar, FunctionPointer); }
     
[DispId(131)]
public void Add_Click(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(132)]
public void Remove_Click(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Forwarding follows the same pattern as above. The only difference is that DateRangeEventArgs is
/// converted to the wrapper type before the handler runs.
/// </summary>
[DispId(133)]
public void Add_DateChanged(VallaRel.Windows.Forms.DateRangeEventHandler Event){ if (Event != null) {_MonthCalendar.DateChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DateRangeEventHandler>("DateChanged", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DateRangeEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DateRangeEventArgs)e); }); } }

/// <summary>
/// Start and End in the event arguments are the new selection bounds, the same values that
/// SelectionStart and SelectionEnd read while the handler runs.
/// </summary>
[DispId(134)]
public void Remove_DateChanged(VallaRel.Windows.Forms.DateRangeEventHandler Event){ if (Event != null) {_MonthCalendar.DateChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DateRangeEventHandler>("DateChanged", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DateRangeEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DateRangeEventArgs)e); }); } }

/// <summary>
/// Like every host registration, the string must equal the event name on the control.
/// </summary>
[DispId(135)]
public void Add_DateChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DateChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(136)]
public void Remove_DateChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DateChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(137)]
public void Add_DateChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DateChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(138)]
public void Remove_DateChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DateChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// DateSelected fires when the user picks dates with the mouse. DateChanged at DispId 133 also
/// fires for keyboard moves and for changes made through SelectionStart, SetDate and the other
/// setters.
/// </summary>
[DispId(139)]
public void Add_DateSelected(VallaRel.Windows.Forms.DateRangeEventHandler Event){ if (Event != null) {_MonthCalendar.DateSelected += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DateRangeEventHandler>("DateSelected", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DateRangeEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DateRangeEventArgs)e); }); } }

[DispId(140)]
public void Remove_DateSelected(VallaRel.Windows.Forms.DateRangeEventHandler Event){ if (Event != null) {_MonthCalendar.DateSelected -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DateRangeEventHandler>("DateSelected", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DateRangeEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DateRangeEventArgs)e); }); } }

/// <summary>
/// The DateSelected forms take DispIds 139 to 144, directly after the DateChanged block. Both
/// events use DateRangeEventArgs in their managed forms.
/// </summary>
[DispId(141)]
public void Add_DateSelected(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DateSelected", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(142)]
public void Remove_DateSelected(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DateSelected", _MonthCalendar, FunctionPointer); }
     
[DispId(143)]
public void Add_DateSelected(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DateSelected", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(144)]
public void Remove_DateSelected(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DateSelected", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Uses plain EventArgs like Click. MouseDoubleClick at DispId 157 gives the position and button of
/// the second click.
/// </summary>
[DispId(145)]
public void Add_DoubleClick(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(146)]
public void Remove_DoubleClick(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(147)]
public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(148)]
public void Remove_DoubleClick(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _MonthCalendar, FunctionPointer); }
     
[DispId(149)]
public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(150)]
public void Remove_DoubleClick(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The Location in the arguments can be passed to HitTest at DispId 534 to find which date or which
/// part of the calendar was clicked.
/// </summary>
[DispId(151)]
public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(152)]
public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(153)]
public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(154)]
public void Remove_MouseClick(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _MonthCalendar, FunctionPointer); }
     
[DispId(155)]
public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(156)]
public void Remove_MouseClick(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Carries the same MouseEventArgs as MouseClick. A double click can also raise the single-click
/// events before this one.
/// </summary>
[DispId(157)]
public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseDoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(158)]
public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseDoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(159)]
public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(160)]
public void Remove_MouseDoubleClick(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _MonthCalendar, FunctionPointer); }
     
[DispId(161)]
public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(162)]
public void Remove_MouseDoubleClick(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The Graphics in the arguments is valid only while the control raises the event. A handler should
/// not keep it, or anything drawn with it, after returning.
/// </summary>
[DispId(163)]
public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event){ if (Event != null) {_MonthCalendar.Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e); }); } }

[DispId(164)]
public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event){ if (Event != null) {_MonthCalendar.Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e); }); } }

[DispId(165)]
public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(166)]
public void Remove_Paint(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _MonthCalendar, FunctionPointer); }
     
[DispId(167)]
public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(168)]
public void Remove_Paint(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when RightToLeftLayout at DispId 14 changes, whether or not the layout actually mirrors
/// as a result.
/// </summary>
[DispId(169)]
public void Add_RightToLeftLayoutChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.RightToLeftLayoutChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(170)]
public void Remove_RightToLeftLayoutChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.RightToLeftLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(171)]
public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(172)]
public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(173)]
public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(174)]
public void Remove_RightToLeftLayoutChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when AutoSize at DispId 37 changes.
/// </summary>
[DispId(175)]
public void Add_AutoSizeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.AutoSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(176)]
public void Remove_AutoSizeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.AutoSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(177)]
public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(178)]
public void Remove_AutoSizeChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(179)]
public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(180)]
public void Remove_AutoSizeChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Also raised when the effective colour changes through ResetBackColor at DispId 582, or through a
/// parent whose BackColor the control inherits.
/// </summary>
[DispId(181)]
public void Add_BackColorChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(182)]
public void Remove_BackColorChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(183)]
public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(184)]
public void Remove_BackColorChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(185)]
public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(186)]
public void Remove_BackColorChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Can fire when the control is parented, because the BindingContext at DispId 40 it inherits
/// changes with the parent.
/// </summary>
[DispId(187)]
public void Add_BindingContextChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BindingContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(188)]
public void Remove_BindingContextChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(189)]
public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(190)]
public void Remove_BindingContextChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(191)]
public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(192)]
public void Remove_BindingContextChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when CausesValidation at DispId 46 changes.
/// </summary>
[DispId(193)]
public void Add_CausesValidationChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.CausesValidationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(194)]
public void Remove_CausesValidationChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.CausesValidationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(195)]
public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(196)]
public void Remove_CausesValidationChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(197)]
public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(198)]
public void Remove_CausesValidationChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when the client area changes size. This can happen without a Size change if the border
/// changes.
/// </summary>
[DispId(199)]
public void Add_ClientSizeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(200)]
public void Remove_ClientSizeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(201)]
public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(202)]
public void Remove_ClientSizeChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(203)]
public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(204)]
public void Remove_ClientSizeChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when ContextMenu at DispId 51 is assigned a different menu.
/// </summary>
[DispId(205)]
public void Add_ContextMenuChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ContextMenuChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(206)]
public void Remove_ContextMenuChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(207)]
public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(208)]
public void Remove_ContextMenuChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(209)]
public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(210)]
public void Remove_ContextMenuChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when ContextMenuStrip at DispId 52 is assigned a different strip.
/// </summary>
[DispId(211)]
public void Add_ContextMenuStripChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ContextMenuStripChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(212)]
public void Remove_ContextMenuStripChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(213)]
public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(214)]
public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(215)]
public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(216)]
public void Remove_ContextMenuStripChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when Cursor at DispId 55 changes, including a change made through ResetCursor at DispId
/// 583.
/// </summary>
[DispId(217)]
public void Add_CursorChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(218)]
public void Remove_CursorChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(219)]
public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(220)]
public void Remove_CursorChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(221)]
public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(222)]
public void Remove_CursorChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when Dock at DispId 60 changes. This includes the reset to None caused by setting Anchor.
/// </summary>
[DispId(223)]
public void Add_DockChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.DockChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(224)]
public void Remove_DockChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(225)]
public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(226)]
public void Remove_DockChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(227)]
public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(228)]
public void Remove_DockChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Also fires when a parent's Enabled change alters this control's effective enabled state, not
/// only when Enabled is assigned here.
/// </summary>
[DispId(229)]
public void Add_EnabledChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(230)]
public void Remove_EnabledChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(231)]
public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(232)]
public void Remove_EnabledChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(233)]
public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(234)]
public void Remove_EnabledChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Also fires when the inherited font changes through the parent, and on ResetFont at DispId 584
/// when that changes the effective font.
/// </summary>
[DispId(235)]
public void Add_FontChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(236)]
public void Remove_FontChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(237)]
public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(238)]
public void Remove_FontChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(239)]
public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(240)]
public void Remove_FontChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Also fires on ResetForeColor at DispId 585 and on inherited changes from the parent.
/// </summary>
[DispId(241)]
public void Add_ForeColorChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(242)]
public void Remove_ForeColorChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(243)]
public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(244)]
public void Remove_ForeColorChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(245)]
public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(246)]
public void Remove_ForeColorChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Reports the same position changes as Move at DispId 469. SetBounds and Bounds raise it together
/// with the size events when both change.
/// </summary>
[DispId(247)]
public void Add_LocationChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(248)]
public void Remove_LocationChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(249)]
public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(250)]
public void Remove_LocationChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(251)]
public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(252)]
public void Remove_LocationChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when Margin at DispId 73 changes.
/// </summary>
[DispId(253)]
public void Add_MarginChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(254)]
public void Remove_MarginChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(255)]
public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(256)]
public void Remove_MarginChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(257)]
public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(258)]
public void Remove_MarginChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when Region at DispId 81 is assigned.
/// </summary>
[DispId(259)]
public void Add_RegionChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(260)]
public void Remove_RegionChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(261)]
public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(262)]
public void Remove_RegionChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(263)]
public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(264)]
public void Remove_RegionChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when the effective RightToLeft changes, including through the parent when the value is
/// Inherit.
/// </summary>
[DispId(265)]
public void Add_RightToLeftChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(266)]
public void Remove_RightToLeftChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(267)]
public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(268)]
public void Remove_RightToLeftChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(269)]
public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(270)]
public void Remove_RightToLeftChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// SizeChanged and Resize at DispId 481 both follow a change in size. ClientSizeChanged at DispId
/// 199 covers the inner area.
/// </summary>
[DispId(271)]
public void Add_SizeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(272)]
public void Remove_SizeChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(273)]
public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(274)]
public void Remove_SizeChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(275)]
public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(276)]
public void Remove_SizeChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when TabIndex at DispId 85 changes.
/// </summary>
[DispId(277)]
public void Add_TabIndexChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(278)]
public void Remove_TabIndexChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(279)]
public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(280)]
public void Remove_TabIndexChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(281)]
public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(282)]
public void Remove_TabIndexChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when TabStop at DispId 86 changes.
/// </summary>
[DispId(283)]
public void Add_TabStopChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.TabStopChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(284)]
public void Remove_TabStopChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(285)]
public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(286)]
public void Remove_TabStopChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(287)]
public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(288)]
public void Remove_TabStopChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Also fires when a parent's visibility change alters whether this control is effectively visible,
/// which Visible at DispId 92 reports.
/// </summary>
[DispId(289)]
public void Add_VisibleChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(290)]
public void Remove_VisibleChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(291)]
public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(292)]
public void Remove_VisibleChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(293)]
public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(294)]
public void Remove_VisibleChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The ControlEventArgs name the child that was added to Controls at DispId 53. ControlRemoved
/// below uses the same argument type for removals.
/// </summary>
[DispId(295)]
public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event){ if (Event != null) {_MonthCalendar.ControlAdded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); }); } }

[DispId(296)]
public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event){ if (Event != null) {_MonthCalendar.ControlAdded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); }); } }

[DispId(297)]
public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(298)]
public void Remove_ControlAdded(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _MonthCalendar, FunctionPointer); }
     
[DispId(299)]
public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(300)]
public void Remove_ControlAdded(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _MonthCalendar, ADelegate); }
     
[DispId(301)]
public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event){ if (Event != null) {_MonthCalendar.ControlRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); }); } }

[DispId(302)]
public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event){ if (Event != null) {_MonthCalendar.ControlRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); }); } }

[DispId(303)]
public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(304)]
public void Remove_ControlRemoved(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _MonthCalendar, FunctionPointer); }
     
[DispId(305)]
public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(306)]
public void Remove_ControlRemoved(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The _Forms suffix on the handler and argument types is how these wrapper types are named, and is
/// used as it stands.
/// </summary>
[DispId(307)]
public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }); } }

/// <summary>
/// DragEnter, DragOver and DragDrop share this handler type and this argument conversion. DragLeave
/// uses plain EventArgs, since no data position is involved.
/// </summary>
[DispId(308)]
public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }); } }

[DispId(309)]
public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(310)]
public void Remove_DragDrop(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _MonthCalendar, FunctionPointer); }
     
[DispId(311)]
public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(312)]
public void Remove_DragDrop(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _MonthCalendar, ADelegate); }
     
/// <summary>
/// During one drag over the control the order is DragEnter, then DragOver repeatedly, then either
/// DragDrop or DragLeave. None of these fire unless AllowDrop at DispId 35 is true.
/// </summary>
[DispId(313)]
public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }); } }

[DispId(314)]
public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }); } }

[DispId(315)]
public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(316)]
public void Remove_DragEnter(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _MonthCalendar, FunctionPointer); }
     
[DispId(317)]
public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(318)]
public void Remove_DragEnter(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Fires repeatedly while the pointer moves over the control during a drag, so handlers here run
/// often and should return quickly.
/// </summary>
[DispId(319)]
public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }); } }

[DispId(320)]
public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }); } }

[DispId(321)]
public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(322)]
public void Remove_DragOver(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _MonthCalendar, FunctionPointer); }
     
[DispId(323)]
public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(324)]
public void Remove_DragOver(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Fires when a drag leaves the control without dropping. It ends the sequence that DragEnter
/// started.
/// </summary>
[DispId(325)]
public void Add_DragLeave(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(326)]
public void Remove_DragLeave(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(327)]
public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(328)]
public void Remove_DragLeave(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MonthCalendar, FunctionPointer); }
     
[DispId(329)]
public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(330)]
public void Remove_DragLeave(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised on the drag source, during DoDragDrop at DispIds 554 and 555, not on the drop target.
/// </summary>
[DispId(331)]
public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e); }); } }

[DispId(332)]
public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e); }); } }

[DispId(333)]
public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(334)]
public void Remove_GiveFeedback(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _MonthCalendar, FunctionPointer); }
     
[DispId(335)]
public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(336)]
public void Remove_GiveFeedback(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Fires when the native window is created, for example on the first read of Handle at DispId 64 or
/// through CreateControl at DispId 553.
/// </summary>
[DispId(337)]
public void Add_HandleCreated(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.HandleCreated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(338)]
public void Remove_HandleCreated(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.HandleCreated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(339)]
public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(340)]
public void Remove_HandleCreated(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _MonthCalendar, FunctionPointer); }
     
[DispId(341)]
public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(342)]
public void Remove_HandleCreated(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _MonthCalendar, ADelegate); }
     
/// <summary>
/// When the handle is recreated, HandleDestroyed fires before a new HandleCreated, and
/// RecreatingHandle at DispId 80 is true in between. Code that stored Handle must read it again
/// afterwards.
/// </summary>
[DispId(343)]
public void Add_HandleDestroyed(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.HandleDestroyed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(344)]
public void Remove_HandleDestroyed(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.HandleDestroyed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(345)]
public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(346)]
public void Remove_HandleDestroyed(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _MonthCalendar, FunctionPointer); }
     
[DispId(347)]
public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(348)]
public void Remove_HandleDestroyed(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The lambda parameter is named hlpevent, which differs from e in the other handlers. The argument
/// conversion is the same.
/// </summary>
[DispId(349)]
public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event){ if (Event != null) {_MonthCalendar.HelpRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent); }); } }

/// <summary>
/// Uses the same hlpevent parameter name as the Add form. The name has no effect on matching or on
/// the call.
/// </summary>
[DispId(350)]
public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event){ if (Event != null) {_MonthCalendar.HelpRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent); }); } }

[DispId(351)]
public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(352)]
public void Remove_HelpRequested(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _MonthCalendar, FunctionPointer); }
     
[DispId(353)]
public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(354)]
public void Remove_HelpRequested(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised by each Invalidate overload at DispIds 566 to 571. The InvalidateEventArgs carry the
/// rectangle that was invalidated.
/// </summary>
[DispId(355)]
public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event){ if (Event != null) {_MonthCalendar.Invalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e); }); } }

[DispId(356)]
public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event){ if (Event != null) {_MonthCalendar.Invalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e); }); } }

[DispId(357)]
public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(358)]
public void Remove_Invalidated(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _MonthCalendar, FunctionPointer); }
     
[DispId(359)]
public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(360)]
public void Remove_Invalidated(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised on the drag source during DoDragDrop. The arguments let a handler continue, drop or
/// cancel based on the key and mouse state.
/// </summary>
[DispId(361)]
public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e); }); } }

[DispId(362)]
public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event){ if (Event != null) {_MonthCalendar.QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e); }); } }

[DispId(363)]
public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(364)]
public void Remove_QueryContinueDrag(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _MonthCalendar, FunctionPointer); }
     
[DispId(365)]
public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(366)]
public void Remove_QueryContinueDrag(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when an accessibility tool asks for help on the control.
/// </summary>
[DispId(367)]
public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event){ if (Event != null) {_MonthCalendar.QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e); }); } }

[DispId(368)]
public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event){ if (Event != null) {_MonthCalendar.QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e); }); } }

[DispId(369)]
public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(370)]
public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _MonthCalendar, FunctionPointer); }
     
[DispId(371)]
public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(372)]
public void Remove_QueryAccessibilityHelp(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _MonthCalendar, ADelegate); }
     
/// <summary>
/// When focus moves by keyboard, the focus events come in the order Enter, GotFocus, then later
/// Leave, Validating, Validated and LostFocus.
/// </summary>
[DispId(373)]
public void Add_Enter(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Enter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(374)]
public void Remove_Enter(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Enter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(375)]
public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(376)]
public void Remove_Enter(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _MonthCalendar, FunctionPointer); }
     
[DispId(377)]
public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(378)]
public void Remove_Enter(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _MonthCalendar, ADelegate); }
     
/// <summary>
/// A lower-level focus event than Enter. Its place in the order is given at Add_Enter, DispId 373.
/// </summary>
[DispId(379)]
public void Add_GotFocus(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(380)]
public void Remove_GotFocus(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(381)]
public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(382)]
public void Remove_GotFocus(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _MonthCalendar, FunctionPointer); }
     
[DispId(383)]
public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(384)]
public void Remove_GotFocus(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _MonthCalendar, ADelegate); }
     
/// <summary>
/// For a character key the handlers run in the order KeyDown, KeyPress, KeyUp. PreviewKeyDown at
/// DispId 475 comes before KeyDown.
/// </summary>
[DispId(385)]
public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event){ if (Event != null) {_MonthCalendar.KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e); }); } }

[DispId(386)]
public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event){ if (Event != null) {_MonthCalendar.KeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e); }); } }

[DispId(387)]
public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(388)]
public void Remove_KeyDown(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MonthCalendar, FunctionPointer); }
     
[DispId(389)]
public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(390)]
public void Remove_KeyDown(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised only for keys that produce a character. Arrow keys and function keys go only through
/// KeyDown and KeyUp.
/// </summary>
[DispId(391)]
public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event){ if (Event != null) {_MonthCalendar.KeyPress += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) { Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e); }); } }

[DispId(392)]
public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event){ if (Event != null) {_MonthCalendar.KeyPress -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) { Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e); }); } }

[DispId(393)]
public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(394)]
public void Remove_KeyPress(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _MonthCalendar, FunctionPointer); }
     
[DispId(395)]
public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(396)]
public void Remove_KeyPress(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _MonthCalendar, ADelegate); }
     
[DispId(397)]
public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event){ if (Event != null) {_MonthCalendar.KeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e); }); } }

[DispId(398)]
public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event){ if (Event != null) {_MonthCalendar.KeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e); }); } }

[DispId(399)]
public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(400)]
public void Remove_KeyUp(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MonthCalendar, FunctionPointer); }
     
[DispId(401)]
public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(402)]
public void Remove_KeyUp(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The LayoutEventArgs name the affected control and property, as given to PerformLayout at DispId
/// 577. While SuspendLayout at DispId 600 is in effect, layout and this event are deferred.
/// </summary>
[DispId(403)]
public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event){ if (Event != null) {_MonthCalendar.Layout += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) { Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e); }); } }

[DispId(404)]
public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event){ if (Event != null) {_MonthCalendar.Layout -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) { Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e); }); } }

[DispId(405)]
public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(406)]
public void Remove_Layout(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _MonthCalendar, FunctionPointer); }
     
[DispId(407)]
public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(408)]
public void Remove_Layout(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when focus leaves the control, before Validating, as in the order given at Add_Enter,
/// DispId 373.
/// </summary>
[DispId(409)]
public void Add_Leave(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Leave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(410)]
public void Remove_Leave(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Leave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(411)]
public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(412)]
public void Remove_Leave(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _MonthCalendar, FunctionPointer); }
     
[DispId(413)]
public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(414)]
public void Remove_Leave(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The last of the focus-loss events, after Leave and validation.
/// </summary>
[DispId(415)]
public void Add_LostFocus(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.LostFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(416)]
public void Remove_LostFocus(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.LostFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(417)]
public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(418)]
public void Remove_LostFocus(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _MonthCalendar, FunctionPointer); }
     
[DispId(419)]
public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(420)]
public void Remove_LostFocus(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when Capture at DispId 45 is taken or lost, including when another window takes the
/// mouse.
/// </summary>
[DispId(421)]
public void Add_MouseCaptureChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseCaptureChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(422)]
public void Remove_MouseCaptureChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseCaptureChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(423)]
public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(424)]
public void Remove_MouseCaptureChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(425)]
public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(426)]
public void Remove_MouseCaptureChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Comes before MouseUp and the click events for the same press. The arguments give the button and
/// the client position.
/// </summary>
[DispId(427)]
public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(428)]
public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(429)]
public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(430)]
public void Remove_MouseDown(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _MonthCalendar, FunctionPointer); }
     
[DispId(431)]
public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(432)]
public void Remove_MouseDown(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Marks the pointer entering the client area. MouseLeave at DispId 439 marks it leaving.
/// </summary>
[DispId(433)]
public void Add_MouseEnter(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(434)]
public void Remove_MouseEnter(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(435)]
public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(436)]
public void Remove_MouseEnter(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MonthCalendar, FunctionPointer); }
     
[DispId(437)]
public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(438)]
public void Remove_MouseEnter(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MonthCalendar, ADelegate); }
     
[DispId(439)]
public void Add_MouseLeave(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(440)]
public void Remove_MouseLeave(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(441)]
public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(442)]
public void Remove_MouseLeave(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MonthCalendar, FunctionPointer); }
     
[DispId(443)]
public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(444)]
public void Remove_MouseLeave(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Fires once after the pointer rests over the control, and not again until the pointer leaves and
/// enters again.
/// </summary>
[DispId(445)]
public void Add_MouseHover(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(446)]
public void Remove_MouseHover(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.MouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(447)]
public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(448)]
public void Remove_MouseHover(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _MonthCalendar, FunctionPointer); }
     
[DispId(449)]
public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(450)]
public void Remove_MouseHover(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Fires often while the pointer moves, so a handler here should do little work per call.
/// </summary>
[DispId(451)]
public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(452)]
public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(453)]
public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(454)]
public void Remove_MouseMove(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MonthCalendar, FunctionPointer); }
     
[DispId(455)]
public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(456)]
public void Remove_MouseMove(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MonthCalendar, ADelegate); }
     
[DispId(457)]
public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(458)]
public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(459)]
public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(460)]
public void Remove_MouseUp(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MonthCalendar, FunctionPointer); }
     
[DispId(461)]
public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(462)]
public void Remove_MouseUp(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Delta in the arguments counts in multiples of 120 per wheel notch. One notch away from the user
/// gives 120, and two notches towards the user give minus 240.
/// </summary>
[DispId(463)]
public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseWheel += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(464)]
public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event){ if (Event != null) {_MonthCalendar.MouseWheel -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); }); } }

[DispId(465)]
public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(466)]
public void Remove_MouseWheel(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MonthCalendar, FunctionPointer); }
     
[DispId(467)]
public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(468)]
public void Remove_MouseWheel(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Reports the same position changes as LocationChanged at DispId 247.
/// </summary>
[DispId(469)]
public void Add_Move(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Move += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(470)]
public void Remove_Move(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Move -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(471)]
public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(472)]
public void Remove_Move(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _MonthCalendar, FunctionPointer); }
     
[DispId(473)]
public void Add_Move(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(474)]
public void Remove_Move(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised before KeyDown, and also for keys such as arrows that the control may treat as navigation
/// rather than input.
/// </summary>
[DispId(475)]
public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event){ if (Event != null) {_MonthCalendar.PreviewKeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) { Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e); }); } }

[DispId(476)]
public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event){ if (Event != null) {_MonthCalendar.PreviewKeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) { Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e); }); } }

[DispId(477)]
public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(478)]
public void Remove_PreviewKeyDown(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MonthCalendar, FunctionPointer); }
     
[DispId(479)]
public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(480)]
public void Remove_PreviewKeyDown(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised together with SizeChanged at DispId 271 when the size changes.
/// </summary>
[DispId(481)]
public void Add_Resize(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Resize += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(482)]
public void Remove_Resize(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Resize -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(483)]
public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(484)]
public void Remove_Resize(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _MonthCalendar, FunctionPointer); }
     
[DispId(485)]
public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(486)]
public void Remove_Resize(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when the display of focus cues or keyboard cues changes, for example after the first
/// keyboard use shows focus rectangles.
/// </summary>
[DispId(487)]
public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event){ if (Event != null) {_MonthCalendar.ChangeUICues += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) { Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e); }); } }

[DispId(488)]
public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event){ if (Event != null) {_MonthCalendar.ChangeUICues -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _MonthCalendar, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) { Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e); }); } }

[DispId(489)]
public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(490)]
public void Remove_ChangeUICues(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _MonthCalendar, FunctionPointer); }
     
[DispId(491)]
public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(492)]
public void Remove_ChangeUICues(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when the control's window style changes.
/// </summary>
[DispId(493)]
public void Add_StyleChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.StyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(494)]
public void Remove_StyleChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.StyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(495)]
public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(496)]
public void Remove_StyleChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(497)]
public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(498)]
public void Remove_StyleChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when the system colours change. Colours left at their defaults can follow the new system
/// values.
/// </summary>
[DispId(499)]
public void Add_SystemColorsChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.SystemColorsChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(500)]
public void Remove_SystemColorsChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.SystemColorsChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(501)]
public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(502)]
public void Remove_SystemColorsChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(503)]
public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(504)]
public void Remove_SystemColorsChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// The converted CancelEventArgs is what the handler receives. Whether a Cancel set on it reaches
/// the control depends on the conversion, which this code does not do.
/// </summary>
[DispId(505)]
public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event){ if (Event != null) {_MonthCalendar.Validating += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _MonthCalendar, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); }); } }

/// <summary>
/// Removes a handler given to Add_Validating. The same Remove pattern applies here, with
/// CancelEventArgs as the converted argument type.
/// </summary>
[DispId(506)]
public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event){ if (Event != null) {_MonthCalendar.Validating -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _MonthCalendar, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); }); } }

[DispId(507)]
public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(508)]
public void Remove_Validating(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _MonthCalendar, FunctionPointer); }
     
[DispId(509)]
public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(510)]
public void Remove_Validating(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Follows a Validating in which no handler cancelled. It fires only when the control gaining focus
/// has CausesValidation true.
/// </summary>
[DispId(511)]
public void Add_Validated(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Validated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(512)]
public void Remove_Validated(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Validated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(513)]
public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(514)]
public void Remove_Validated(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _MonthCalendar, FunctionPointer); }
     
[DispId(515)]
public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(516)]
public void Remove_Validated(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Raised when Parent at DispId 77 changes, including when the control is removed from a parent.
/// </summary>
[DispId(517)]
public void Add_ParentChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ParentChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(518)]
public void Remove_ParentChanged(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.ParentChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(519)]
public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(520)]
public void Remove_ParentChanged(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _MonthCalendar, FunctionPointer); }
     
[DispId(521)]
public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(522)]
public void Remove_ParentChanged(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _MonthCalendar, ADelegate); }
     
/// <summary>
/// Disposed can be subscribed through any of the three forms, like the other events.
/// </summary>
[DispId(523)]
public void Add_Disposed(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

/// <summary>
/// A Disposed handler stays registered until this Remove runs. Dispose at DispId 603 raises the
/// event once the control has been disposed.
/// </summary>
[DispId(524)]
public void Remove_Disposed(VallaRel.EventHandler Event){ if (Event != null) {_MonthCalendar.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _MonthCalendar, Event, delegate(object sender, System.EventArgs e) { Event(sender, (VallaRel.EventArgs)e); }); } }

[DispId(525)]
public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MonthCalendar, DelphiObject, FunctionPointer); }
     
[DispId(526)]
public void Remove_Disposed(IntPtr FunctionPointer){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MonthCalendar, FunctionPointer); }
     
[DispId(527)]
public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MonthCalendar, DelphiObject, ADelegate); }
     
[DispId(528)]
public void Remove_Disposed(Delegate ADelegate){ VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MonthCalendar, ADelegate); }
     
#endregion
     
#region ***Methods*** 
/// <summary>
/// Only the month and day of the argument are used, so a date in month 2 with day 14 bolds that day
/// in every year. The display changes only after UpdateBoldedDates at DispId 545.
/// </summary>
[DispId(529)]
public  void AddAnnuallyBoldedDate(DateTime date){ _MonthCalendar.AddAnnuallyBoldedDate(date); }

/// <summary>
/// Adds to the list that BoldedDates at DispId 4 reads. No duplicate check takes place in this
/// wrapper, and repainting waits for UpdateBoldedDates.
/// </summary>
[DispId(530)]
public  void AddBoldedDate(DateTime date){ _MonthCalendar.AddBoldedDate(date); }

/// <summary>
/// Only the day of the month is used, as with MonthlyBoldedDates. The change shows after
/// UpdateBoldedDates.
/// </summary>
[DispId(531)]
public  void AddMonthlyBoldedDate(DateTime date){ _MonthCalendar.AddMonthlyBoldedDate(date); }

/// <summary>
/// When visible is true, the range covers only the fully shown months. When it is false, it also
/// includes the trailing days shown from the months on either side.
/// </summary>
[DispId(532)]
public VallaRel.Windows.Forms.SelectionRange GetDisplayRange(bool visible){ return (VallaRel.Windows.Forms.SelectionRange)_MonthCalendar.GetDisplayRange(visible); }

/// <summary>
/// Coordinates are in client space for the control.
/// </summary>
[DispId(533)]
public VallaRel.Windows.Forms.MonthCalendar_HitTestInfo HitTest(int x, int y){ return (VallaRel.Windows.Forms.MonthCalendar_HitTestInfo)_MonthCalendar.HitTest(x, y); }

/// <summary>
/// Converts the point and calls the native overload. Both HitTest forms give the same result for
/// equal coordinates, for example x 40 and y 60, or the point 40, 60.
/// </summary>
[DispId(534)]
public VallaRel.Windows.Forms.MonthCalendar_HitTestInfo HitTest(VallaRel.Drawing.Point point){ return (VallaRel.Windows.Forms.MonthCalendar_HitTestInfo)_MonthCalendar.HitTest((System.Drawing.Point)point); }

/// <summary>
/// Clears the list that AnnuallyBoldedDates reads. As with the Add methods, UpdateBoldedDates must
/// follow before the calendar redraws.
/// </summary>
[DispId(535)]
public  void RemoveAllAnnuallyBoldedDates(){ _MonthCalendar.RemoveAllAnnuallyBoldedDates(); }

/// <summary>
/// Clears the one-off list. It takes effect on screen after UpdateBoldedDates.
/// </summary>
[DispId(536)]
public  void RemoveAllBoldedDates(){ _MonthCalendar.RemoveAllBoldedDates(); }

/// <summary>
/// Clears the monthly list. It takes effect on screen after UpdateBoldedDates.
/// </summary>
[DispId(537)]
public  void RemoveAllMonthlyBoldedDates(){ _MonthCalendar.RemoveAllMonthlyBoldedDates(); }

/// <summary>
/// Removes an entry matching the argument in the way the control compares annual dates. A date not
/// in the list leaves the list unchanged.
/// </summary>
[DispId(538)]
public  void RemoveAnnuallyBoldedDate(DateTime date){ _MonthCalendar.RemoveAnnuallyBoldedDate(date); }

/// <summary>
/// Removes a matching one-off date. The repaint still needs UpdateBoldedDates.
/// </summary>
[DispId(539)]
public  void RemoveBoldedDate(DateTime date){ _MonthCalendar.RemoveBoldedDate(date); }

/// <summary>
/// Removes a matching monthly date. The repaint still needs UpdateBoldedDates.
/// </summary>
[DispId(540)]
public  void RemoveMonthlyBoldedDate(DateTime date){ _MonthCalendar.RemoveMonthlyBoldedDate(date); }

/// <summary>
/// Forwards x columns and y rows to the control, which applies its own limits to the values.
/// </summary>
[DispId(541)]
public  void SetCalendarDimensions(int x, int y){ _MonthCalendar.SetCalendarDimensions(x, y); }

/// <summary>
/// Sets SelectionStart and SelectionEnd to the same date, so SelectionRange then spans one day. A
/// date outside MinDate and MaxDate is rejected by the control.
/// </summary>
[DispId(542)]
public  void SetDate(DateTime date){ _MonthCalendar.SetDate(date); }

/// <summary>
/// Passes the two dates in the given order. Any swapping or clamping is left to the control.
/// </summary>
[DispId(543)]
public  void SetSelectionRange(DateTime date1, DateTime date2){ _MonthCalendar.SetSelectionRange(date1, date2); }
        
/// <summary>
/// Returns the wrapper's own ToString, not the control's.
/// </summary>
[DispId(544)]
public override string ToString(){ return base.ToString(); }

/// <summary>
/// Repaints using the three bolded-date lists. Call it once after a batch of Add and Remove calls
/// rather than after each one.
/// </summary>
[DispId(545)]
public  void UpdateBoldedDates(){ _MonthCalendar.UpdateBoldedDates(); }

[DispId(546)]
public  void ResetBindings(){ _MonthCalendar.ResetBindings(); }

/// <summary>
/// Cast both ways. A proposed size of 0 by 0 gives the same answer as PreferredSize at DispId 95.
/// </summary>
[DispId(547)]
public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize){ return (VallaRel.Drawing.Size)_MonthCalendar.GetPreferredSize((System.Drawing.Size)proposedSize); }

/// <summary>
/// The returned async result is wrapped through ClrUtils. Pass that wrapper to EndInvoke below,
/// which unwraps it again.
/// </summary>
[DispId(548)]
public VallaRel.IAsyncResult BeginInvoke(Delegate method){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_MonthCalendar.BeginInvoke((Delegate)method)); }

/// <summary>
/// The ObjectArray is converted to object[] before being passed to BeginInvoke.
/// </summary>
[DispId(549)]
public VallaRel.IAsyncResult BeginInvoke(Delegate method, VallaRel.ObjectArray args){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_MonthCalendar.BeginInvoke((Delegate)method, (object[])args)); }

/// <summary>
/// Moves the control to the front of its parent's z-order, which also moves it to the front of the
/// parent's Controls collection.
/// </summary>
[DispId(550)]
public  void BringToFront(){ _MonthCalendar.BringToFront(); }

/// <summary>
/// True only for descendants. Passing the control wrapped here, converted to a Control, gives
/// false, since the check starts from the argument's parent.
/// </summary>
[DispId(551)]
public bool Contains(VallaRel.Windows.Forms.Control ctl){ return _MonthCalendar.Contains((System.Windows.Forms.Control)ctl); }

/// <summary>
/// The caller must dispose the returned Graphics after drawing. Anything drawn with it is lost at
/// the next Paint.
/// </summary>
[DispId(552)]
public VallaRel.Drawing.Graphics CreateGraphics(){ return (VallaRel.Drawing.Graphics)_MonthCalendar.CreateGraphics(); }

/// <summary>
/// Forces creation of the control and its handle if it is visible. HandleCreated fires when that
/// happens.
/// </summary>
[DispId(553)]
public  void CreateControl(){ _MonthCalendar.CreateControl(); }

/// <summary>
/// This object form still goes through UnwrapObject, so a wrapped value reaches the control as its
/// underlying object.
/// </summary>
[DispId(554)]
public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects){ return _MonthCalendar.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects); }

/// <summary>
/// Blocks until the drag ends, and returns the effect the target chose, such as Copy or None.
/// GiveFeedback and QueryContinueDrag fire on this control during the call.
/// </summary>
[DispId(555)]
public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects){ return _MonthCalendar.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects); }

/// <summary>
/// Draws the control into targetBounds on the given bitmap. A bitmap sized to Width by Height, with
/// bounds at 0, 0, captures the whole control.
/// </summary>
[DispId(556)]
public  void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds){ _MonthCalendar.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds); }

/// <summary>
/// Unwraps the async result with ClrUtils.UnWrap. It returns the raw object, while EndInvoke_
/// returns the same result as a ClrObject.
/// </summary>
[DispId(557)]
public object EndInvoke(VallaRel.IAsyncResult asyncResult){ return _MonthCalendar.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)); }

/// <summary>
/// Blocks until the call started by BeginInvoke has finished, then returns its result wrapped as a
/// ClrObject.
/// </summary>
[DispId(558)]
public VallaRel.ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult){ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult))); }

/// <summary>
/// Returns null when no form is an ancestor, for example before Parent is assigned.
/// </summary>
[DispId(559)]
public VallaRel.Windows.Forms.Form FindForm(){ return (VallaRel.Windows.Forms.Form)_MonthCalendar.FindForm(); }

/// <summary>
/// Returns false when CanFocus is false, such as while the control is hidden, disabled or without a
/// handle.
/// </summary>
[DispId(560)]
public bool Focus(){ return _MonthCalendar.Focus(); }

/// <summary>
/// The point is in client coordinates. The skip flags leave invisible, disabled or transparent
/// children out of the search.
/// </summary>
[DispId(561)]
public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue){ return (VallaRel.Windows.Forms.Control)_MonthCalendar.GetChildAtPoint((System.Drawing.Point)pt, skipValue); }

/// <summary>
/// Searches all children at the point, with no skip flags.
/// </summary>
[DispId(562)]
public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt){ return (VallaRel.Windows.Forms.Control)_MonthCalendar.GetChildAtPoint((System.Drawing.Point)pt); }

/// <summary>
/// Interface-typed, so wrapped through ClrUtils like Site. It is null when no container control is
/// found.
/// </summary>
[DispId(563)]
public VallaRel.Windows.Forms.IContainerControl GetContainerControl(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_MonthCalendar.GetContainerControl()); }

/// <summary>
/// Walks the tab order among descendants, starting after ctl. Passing false for forward walks
/// backwards. Null is returned past the end.
/// </summary>
[DispId(564)]
public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward){ return (VallaRel.Windows.Forms.Control)_MonthCalendar.GetNextControl((System.Windows.Forms.Control)ctl, forward); }

/// <summary>
/// Same as setting Visible to false, so VisibleChanged at DispId 289 fires.
/// </summary>
[DispId(565)]
public void Hide(){ _MonthCalendar.Hide(); }

/// <summary>
/// Marks the region for repaint without painting now. Update or Refresh below forces the paint, and
/// Invalidated at DispId 355 reports the area.
/// </summary>
[DispId(566)]
public  void Invalidate(VallaRel.Drawing.Region region){ _MonthCalendar.Invalidate((System.Drawing.Region)region); }

/// <summary>
/// With invalidateChildren true, child controls inside the region are repainted as well.
/// </summary>
[DispId(567)]
public  void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren){ _MonthCalendar.Invalidate((System.Drawing.Region)region, invalidateChildren); }

/// <summary>
/// Marks the whole client area for repaint. The paint happens later, when the message loop
/// processes it.
/// </summary>
[DispId(568)]
public  void Invalidate(){ _MonthCalendar.Invalidate(); }

[DispId(569)]
public  void Invalidate(bool invalidateChildren){ _MonthCalendar.Invalidate(invalidateChildren); }

/// <summary>
/// Marks one rectangle, in client coordinates, for repaint. The rectangle is cast to the native
/// type first.
/// </summary>
[DispId(570)]
public  void Invalidate(VallaRel.Drawing.Rectangle rc){ _MonthCalendar.Invalidate((System.Drawing.Rectangle)rc); }

[DispId(571)]
public  void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren){ _MonthCalendar.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren); }

/// <summary>
/// Both Invoke forms run the delegate through the control. The forms with a trailing underscore
/// wrap the result as a ClrObject.
/// </summary>
[DispId(572)]
public object Invoke(Delegate method){ return _MonthCalendar.Invoke((Delegate)method); }

/// <summary>
/// Blocks until the delegate has run on the control's thread. When called on that thread it runs
/// directly.
/// </summary>
[DispId(573)]
public VallaRel.ClrObject Invoke_(Delegate method){ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar.Invoke((Delegate)method)); }

/// <summary>
/// The ObjectArray becomes object[], and its items go to the delegate as parameters in order. A
/// count that does not match the delegate's parameters makes the call fail.
/// </summary>
[DispId(574)]
public object Invoke(Delegate method, VallaRel.ObjectArray args){ return _MonthCalendar.Invoke((Delegate)method, (object[])args); }

[DispId(575)]
public VallaRel.ClrObject Invoke_(Delegate method, VallaRel.ObjectArray args){ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar.Invoke((Delegate)method, (object[])args)); }

/// <summary>
/// Runs layout now unless SuspendLayout is in effect, in which case it is deferred.
/// </summary>
[DispId(576)]
public  void PerformLayout(){ _MonthCalendar.PerformLayout(); }

/// <summary>
/// The affected control and property are passed on to the Layout event arguments at DispId 403.
/// </summary>
[DispId(577)]
public  void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty){ _MonthCalendar.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty); }

/// <summary>
/// Subtracts the client area's screen position. With the client origin at screen 100, 50, the
/// screen point 130, 70 becomes 30, 20.
/// </summary>
[DispId(578)]
public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p){ return (VallaRel.Drawing.Point)_MonthCalendar.PointToClient((System.Drawing.Point)p); }

/// <summary>
/// The inverse of PointToClient. With the same origin, the client point 30, 20 becomes 130, 70.
/// </summary>
[DispId(579)]
public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p){ return (VallaRel.Drawing.Point)_MonthCalendar.PointToScreen((System.Drawing.Point)p); }

/// <summary>
/// A ref parameter cannot be converted in place. The message is copied into the native type, handed
/// to the control, and then copied back so the host sees any change the control made.
/// </summary>
[DispId(580)]
public  bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
{
    // Converts the host's message to the native form before the call.
    System.Windows.Forms.Message NTV_msg_ = (System.Windows.Forms.Message)msg;
    // The native call sees only the copy. Any change it makes stays in NTV_msg_ until the
    // assignment below.
    bool NTV_ret_ = _MonthCalendar.PreProcessMessage(ref NTV_msg_);
    // Copies the message back after the call, which is required for ref semantics to reach the
    // host.
    msg = (VallaRel.Windows.Forms.Message)NTV_msg_;
    // The result was taken from the native call before the copy-back, so the copy-back cannot
    // change it.
    return NTV_ret_;
}
        
[DispId(581)]
public  System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
{
    // Uses the same copy-in, copy-out steps as PreProcessMessage.
    System.Windows.Forms.Message NTV_msg_ = (System.Windows.Forms.Message)msg;
    // The returned state is a native enum, so it needs no conversion on the way out.
    System.Windows.Forms.PreProcessControlState NTV_ret_ = _MonthCalendar.PreProcessControlMessage(ref NTV_msg_);
    // Copies the message back after the call, as in PreProcessMessage.
    msg = (VallaRel.Windows.Forms.Message)NTV_msg_;
    return NTV_ret_;
}
        
/// <summary>
/// Clears any assigned BackColor, so the control goes back to its default or inherited colour.
/// </summary>
[DispId(582)]
public  void ResetBackColor(){ _MonthCalendar.ResetBackColor(); }

/// <summary>
/// Clears the assigned cursor, so the control goes back to the inherited one.
/// </summary>
[DispId(583)]
public  void ResetCursor(){ _MonthCalendar.ResetCursor(); }

/// <summary>
/// Clears the assigned font, so Font reads the inherited font again.
/// </summary>
[DispId(584)]
public  void ResetFont(){ _MonthCalendar.ResetFont(); }

/// <summary>
/// Clears the assigned ForeColor, the same way ResetBackColor works.
/// </summary>
[DispId(585)]
public  void ResetForeColor(){ _MonthCalendar.ResetForeColor(); }

/// <summary>
/// Sets RightToLeft back to Inherit.
/// </summary>
[DispId(586)]
public  void ResetRightToLeft(){ _MonthCalendar.ResetRightToLeft(); }

/// <summary>
/// Moves the rectangle by the same offset as PointToClient. Its size is kept.
/// </summary>
[DispId(587)]
public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r){ return (VallaRel.Drawing.Rectangle)_MonthCalendar.RectangleToClient((System.Drawing.Rectangle)r); }

/// <summary>
/// Moves the rectangle by the same offset as PointToScreen. Its size is kept.
/// </summary>
[DispId(588)]
public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r){ return (VallaRel.Drawing.Rectangle)_MonthCalendar.RectangleToScreen((System.Drawing.Rectangle)r); }

/// <summary>
/// Invalidates the control and its children and paints them at once, unlike Invalidate, which only
/// queues the paint.
/// </summary>
[DispId(589)]
public  void Refresh(){ _MonthCalendar.Refresh(); }

/// <summary>
/// Returns Text to its default, which raises TextChanged if the value changes.
/// </summary>
[DispId(590)]
public  void ResetText(){ _MonthCalendar.ResetText(); }

/// <summary>
/// Ends one SuspendLayout. Suspends nest, so two SuspendLayout calls need two ResumeLayout calls
/// before layout runs again.
/// </summary>
[DispId(591)]
public  void ResumeLayout(){ _MonthCalendar.ResumeLayout(); }

/// <summary>
/// With false, layout is only re-enabled and the pending layout does not run now. A later
/// PerformLayout is needed to apply it.
/// </summary>
[DispId(592)]
public  void ResumeLayout(bool performLayout){ _MonthCalendar.ResumeLayout(performLayout); }

/// <summary>
/// Multiplies location and size by the factor. A factor of 2 by 1 turns a 200 by 160 control at 10,
/// 10 into 400 by 160 at 20, 10, before the calendar's own whole-month sizing applies.
/// </summary>
[DispId(593)]
public  void Scale(VallaRel.Drawing.SizeF factor){ _MonthCalendar.Scale((System.Drawing.SizeF)factor); }

/// <summary>
/// Activates the control within its container, subject to CanSelect.
/// </summary>
[DispId(594)]
public  void Select(){ _MonthCalendar.Select(); }

/// <summary>
/// Moves focus to the next control in tab order among this control's children. With wrap true it
/// goes back to the first after the last. The result tells whether a control was selected.
/// </summary>
[DispId(595)]
public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap){ return _MonthCalendar.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap); }

/// <summary>
/// Moves the control to the back of its parent's z-order and to the end of the parent's Controls
/// collection.
/// </summary>
[DispId(596)]
public  void SendToBack(){ _MonthCalendar.SendToBack(); }

/// <summary>
/// Sets all four values in one call instead of four separate property writes, which also means one
/// combined round of move and size events.
/// </summary>
[DispId(597)]
public  void SetBounds(int x, int y, int width, int height){ _MonthCalendar.SetBounds(x, y, width, height); }

/// <summary>
/// Only the parts named in specified are applied. With BoundsSpecified.Location, width and height
/// are ignored.
/// </summary>
[DispId(598)]
public  void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified){ _MonthCalendar.SetBounds(x, y, width, height, specified); }

/// <summary>
/// Same as setting Visible to true.
/// </summary>
[DispId(599)]
public  void Show(){ _MonthCalendar.Show(); }

/// <summary>
/// Must be paired with a later ResumeLayout. Until then, Layout events and PerformLayout are
/// deferred.
/// </summary>
[DispId(600)]
public  void SuspendLayout(){ _MonthCalendar.SuspendLayout(); }

/// <summary>
/// Paints any invalid area right away without invalidating more. After Invalidate, Update makes the
/// paint happen now.
/// </summary>
[DispId(601)]
public  void Update(){ _MonthCalendar.Update(); }

/// <summary>
/// Returns ImeMode to its default, which raises ImeModeChanged if the value changes.
/// </summary>
[DispId(602)]
public  void ResetImeMode(){ _MonthCalendar.ResetImeMode(); }

/// <summary>
/// Disposes the wrapped control itself. Any other wrapper that shares this control sees it as
/// disposed afterwards.
/// </summary>
[DispId(603)]
public  void Dispose(){ _MonthCalendar.Dispose(); }

/// <summary>
/// Forwarded to the control's remoting lifetime methods. The plain forms return the raw object, and
/// the underscore forms wrap it as a ClrObject, as Invoke_ does.
/// </summary>
[DispId(604)]
public  object GetLifetimeService(){ return _MonthCalendar.GetLifetimeService(); }

[DispId(605)]
public  VallaRel.ClrObject GetLifetimeService_(){ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar.GetLifetimeService()); }

[DispId(606)]
public  object InitializeLifetimeService(){ return _MonthCalendar.InitializeLifetimeService(); }

[DispId(607)]
public  VallaRel.ClrObject InitializeLifetimeService_(){ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar.InitializeLifetimeService()); }

/// <summary>
/// The Type argument is passed unchanged. The cast on it does nothing.
/// </summary>
[DispId(608)]
public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType){ return (VallaRel.Runtime.Remoting.ObjRef)_MonthCalendar.CreateObjRef((Type)requestedType); }

/// <summary>
/// Compares against the wrapped control after unwrapping the argument. A wrapper, a ClrObject or
/// the raw control all compare equal when they hold the same control.
/// </summary>
[DispId(609)]
public  override bool Equals(object obj){ return _MonthCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

/// <summary>
/// The overload chosen when the argument is statically a ClrObject. It unwraps and compares in the
/// same way as the object form.
/// </summary>
[DispId(610)]
public  bool Equals(VallaRel.ClrObject obj){ return _MonthCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

/// <summary>
/// Uses the control's hash code, which keeps it consistent with Equals above.
/// </summary>
[DispId(611)]
public  override int GetHashCode(){ return _MonthCalendar.GetHashCode(); }

/// <summary>
/// The As* methods each rewrap the same control as a different interface or base view, without
/// copying it.
/// </summary>
[DispId(612)]
public VallaRel.Windows.Forms.Control AsControl(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Control>(_MonthCalendar); }

[DispId(613)]
public VallaRel.ComponentModel.IComponent AsIComponent(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MonthCalendar); }

[DispId(614)]
public IDisposable AsIDisposable(){ return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_MonthCalendar); }

[DispId(615)]
public VallaRel.Windows.Forms.IDropTarget AsIDropTarget(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_MonthCalendar); }

[DispId(616)]
public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_MonthCalendar); }

[DispId(617)]
public VallaRel.Windows.Forms.IWin32Window AsIWin32Window(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_MonthCalendar); }

[DispId(618)]
public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent(){ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_MonthCalendar); }

/// <summary>
/// Hides object.GetType and returns the type of the wrapped control.
/// </summary>
[DispId(619)]
public Type GetType(){ return (Type)_MonthCalendar.GetType(); }

/// <summary>
/// Returns the type of this wrapper class, taken through base.GetType.
/// </summary>
[DispId(620)]
public Type GetWrappedType(){ return base.GetType(); }

/// <summary>
/// Returns the control itself, the same instance held in _MonthCalendar.
/// </summary>
[DispId(621)]
public  object Unwrap(){ return _MonthCalendar; }

/// <summary>
/// Returns the pointer that ClrUtils produces for the wrapped control, not for this wrapper.
/// </summary>
[DispId(622)]
public VallaRel.IntPtr AsPointer(){ return VallaRel.Common.ClrUtils.AsPointer(_MonthCalendar); }

/// <summary>
/// For a non-null wrapper this gives the same result as the implicit conversion to ClrObject. 623
/// is the highest DispId in the class, so a new member takes 624 or later, which leaves every
/// earlier number unchanged.
/// </summary>
[DispId(623)]
public VallaRel.ClrObject AsClrObject(){ return VallaRel.Common.ClrUtils.AsClrObject(_MonthCalendar); }
#endregion
        
    }
}
