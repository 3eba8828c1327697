/*
 * Exposes a Windows Forms CheckedListBox to callers outside .NET through a wrapper that forwards
 * every property and event to one held control. Properties pass straight through to
 * _CheckedListBox. Values move between the WinForms or System.Drawing types and the VallaRel types
 * either by conversions defined on those types or by ClrUtils helpers, and the members ending in
 * an underscore carry the same value as a ClrObject. Events can be attached with a managed
 * handler, which is wrapped and cached per wrapper instance, or with a pointer or delegate pair
 * passed to the shared ClrEventCallbacks registry under the event's name. The implicit operators
 * let the wrapper and the bare control stand in for each other, but each conversion from a control
 * builds a new wrapper with empty handler caches.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.Windows.Forms;
using System.Drawing;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms.Layout;


namespace VallaRel.Windows.Forms
{
    public partial class CheckedListBox : IClrObject
    {
        /// <summary>
        /// The one control every member reads and writes; only the constructors assign it.
        /// </summary>
        private System.Windows.Forms.CheckedListBox _CheckedListBox;
        /// <summary>
        /// Maps each caller's handler to the System.EventHandler actually subscribed, so
        /// Remove_DataSourceChanged can find and detach that same wrapper. Lookup uses delegate
        /// equality, so a different delegate instance for the same target and method finds the same
        /// entry. Remove never deletes entries, so a later Add reuses the cached wrapper.
        /// </summary>
        private readonly Dictionary<EventHandler, System.EventHandler> _DataSourceChangedHandlers = new Dictionary<EventHandler, System.EventHandler>();
        /// <summary>
        /// Plays the same role for DisplayMemberChanged, kept apart from the map above, so a
        /// handler added to one event is unknown to the other event's Remove.
        /// </summary>
        private readonly Dictionary<EventHandler, System.EventHandler> _DisplayMemberChangedHandlers = new Dictionary<EventHandler, System.EventHandler>();
        /// <summary>
        /// Holds the given control rather than copying it, so changes made through the wrapper
        /// appear on that control and the reverse.
        /// </summary>
        public CheckedListBox(System.Windows.Forms.CheckedListBox checkedListBox) { _CheckedListBox = checkedListBox; }
        /// <summary>
        /// Creates a fresh control with no parent; it is not shown until Parent is set or it is
        /// added to another control's Controls.
        /// </summary>
        public CheckedListBox() { _CheckedListBox = new System.Windows.Forms.CheckedListBox(); }
        /// <summary>
        /// Chains to the wrapping constructor with the CheckedListBox that ClrUtils.UnWrap yields
        /// for listbox, so no new control is created here.
        /// </summary>
        public CheckedListBox(ListBox listbox) : this(ClrUtils.UnWrap<System.Windows.Forms.CheckedListBox>(listbox)) { }
        /// <summary>
        /// Null maps to null; otherwise a new wrapper is built on every call. Two conversions of
        /// one control therefore give distinct wrappers with independent handler maps, and a
        /// handler added through one cannot be removed through the other by the EventHandler
        /// overloads.
        /// </summary>
        public static implicit operator CheckedListBox(System.Windows.Forms.CheckedListBox checkedListBox){ return checkedListBox == null ? null : new CheckedListBox(checkedListBox); }
        public static implicit operator System.Windows.Forms.CheckedListBox(CheckedListBox checkedListBox) { return checkedListBox == null ? null : checkedListBox._CheckedListBox; }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// CheckedListBox throws InvalidCastException here.
        /// </summary>
        public static implicit operator CheckedListBox(ClrObject rObject) { return rObject == null ? null : new CheckedListBox((System.Windows.Forms.CheckedListBox)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CheckedListBox checkedListBox) { return checkedListBox == null ? null : ClrUtils.AsClrObject(checkedListBox._CheckedListBox); }
        /// <summary>
        /// Dispatch ids start at 0 and rise by one per member in declaration order, overloads
        /// included. Late-bound callers can bind by these numbers, so inserting a member or
        /// renumbering changes what existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CheckOnClick
        {
            // When false, the first click on an unselected item only selects it and a second click
            // toggles its check; when true, one click does both.
            get { return _CheckedListBox.CheckOnClick; }
            set { _CheckedListBox.CheckOnClick = value; }
        }
        /// <summary>
        /// The cast relies on a conversion defined for CheckedListBox_CheckedIndexCollection. The
        /// underlying collection lists items that are checked or indeterminate, not only checked
        /// ones; the same holds for CheckedItems below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public CheckedListBox_CheckedIndexCollection CheckedIndices { get { return (CheckedListBox_CheckedIndexCollection)_CheckedListBox.CheckedIndices; } }
        [System.Runtime.InteropServices.DispId(2)]
        public CheckedListBox_CheckedItemCollection CheckedItems { get { return (CheckedListBox_CheckedItemCollection)_CheckedListBox.CheckedItems; } }
        [System.Runtime.InteropServices.DispId(3)]
        public object DataSource
        {
            // The control accepts only an IList or IListSource here and throws ArgumentException
            // otherwise. While a source is set, Items mirrors it and editing Items directly
            // throws.
            get{ return _CheckedListBox.DataSource; }
            set { _CheckedListBox.DataSource = value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject DataSource_
        {
            // Reads and writes the same underlying DataSource as the plain property; the value is
            // wrapped on the way out and unwrapped before it is assigned.
            get { return ClrUtils.AsClrObject(_CheckedListBox.DataSource); }
            set { _CheckedListBox.DataSource = ClrUtils.UnwrapObject(value); }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string DisplayMember
        {
            // Names the property of each data item that is shown; when empty, items are shown by
            // their ToString. Changing it raises DisplayMemberChanged, which reaches handlers
            // attached by Add_DisplayMemberChanged.
            get { return _CheckedListBox.DisplayMember; }
            set { _CheckedListBox.DisplayMember = value; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Windows.Forms.DrawMode DrawMode
        {
            // A WinForms CheckedListBox reports DrawMode.Normal whatever is assigned and ignores
            // the setter, so owner drawing cannot be turned on through this property.
            get { return _CheckedListBox.DrawMode; }
            set { _CheckedListBox.DrawMode = value; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public int ItemHeight
        {
            // On this control the height comes from the font and setting it has no effect, as with
            // DrawMode above.
            get { return _CheckedListBox.ItemHeight; }
            set { _CheckedListBox.ItemHeight = value; }
        }
        /// <summary>
        /// The cast relies on a conversion defined for CheckedListBox_ObjectCollection; while
        /// DataSource is set, adding or removing through this collection throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public CheckedListBox_ObjectCollection Items { get { return (CheckedListBox_ObjectCollection)_CheckedListBox.Items; } }
        [System.Runtime.InteropServices.DispId(9)]
        public System.Windows.Forms.SelectionMode SelectionMode
        {
            // A CheckedListBox accepts only None and One; assigning MultiSimple or MultiExtended
            // throws ArgumentException.
            get { return _CheckedListBox.SelectionMode; }
            set { _CheckedListBox.SelectionMode = value; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool ThreeDCheckBoxes
        {
            get { return _CheckedListBox.ThreeDCheckBoxes; }
            set { _CheckedListBox.ThreeDCheckBoxes = value; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool UseCompatibleTextRendering
        {
            get { return _CheckedListBox.UseCompatibleTextRendering; }
            set { _CheckedListBox.UseCompatibleTextRendering = value; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public string ValueMember
        {
            get { return _CheckedListBox.ValueMember; }
            set { _CheckedListBox.ValueMember = value; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            // No cast appears, so both accessors depend on implicit conversions between
            // VallaRel.Windows.Forms.Padding and the WinForms Padding. The VallaRel.Drawing
            // members below depend on the same kind of conversion.
            get { return _CheckedListBox.Padding; }
            set { _CheckedListBox.Padding = value; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return _CheckedListBox.BackColor; }
            set { _CheckedListBox.BackColor = value; }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return _CheckedListBox.BackgroundImage; }
            set { _CheckedListBox.BackgroundImage = value; }
        }
        [System.Runtime.InteropServices.DispId(16)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _CheckedListBox.BackgroundImageLayout; }
            set { _CheckedListBox.BackgroundImageLayout = value; }
        }
        [System.Runtime.InteropServices.DispId(17)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return _CheckedListBox.BorderStyle; }
            set { _CheckedListBox.BorderStyle = value; }
        }
        [System.Runtime.InteropServices.DispId(18)]
        public int ColumnWidth
        {
            // Used only when MultiColumn is true. A value of 0 lets the control pick the default
            // width.
            get { return _CheckedListBox.ColumnWidth; }
            set { _CheckedListBox.ColumnWidth = value; }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public bool UseCustomTabOffsets
        {
            // Only with UseTabStops also true are the offsets in CustomTabOffsets applied in place
            // of the default tab positions.
            get { return _CheckedListBox.UseCustomTabOffsets; }
            set { _CheckedListBox.UseCustomTabOffsets = value; }
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Drawing.Font Font
        {
            get { return _CheckedListBox.Font; }
            set { _CheckedListBox.Font = value; }
        }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return _CheckedListBox.ForeColor; }
            set { _CheckedListBox.ForeColor = value; }
        }
        [System.Runtime.InteropServices.DispId(22)]
        public int HorizontalExtent
        {
            // Takes effect only when HorizontalScrollbar is true; it sets the scrollable width in
            // pixels.
            get { return _CheckedListBox.HorizontalExtent; }
            set { _CheckedListBox.HorizontalExtent = value; }
        }
        [System.Runtime.InteropServices.DispId(23)]
        public bool HorizontalScrollbar
        {
            get { return _CheckedListBox.HorizontalScrollbar; }
            set { _CheckedListBox.HorizontalScrollbar = value; }
        }
        [System.Runtime.InteropServices.DispId(24)]
        public bool IntegralHeight
        {
            // When true, the control shrinks its height to a whole number of items, so the Height
            // that is read back can be smaller than the value assigned.
            get { return _CheckedListBox.IntegralHeight; }
            set { _CheckedListBox.IntegralHeight = value; }
        }
        [System.Runtime.InteropServices.DispId(25)]
        public bool MultiColumn
        {
            get { return _CheckedListBox.MultiColumn; }
            set { _CheckedListBox.MultiColumn = value; }
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int PreferredHeight { get { return _CheckedListBox.PreferredHeight; } }
        [System.Runtime.InteropServices.DispId(27)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return _CheckedListBox.RightToLeft; }
            set { _CheckedListBox.RightToLeft = value; }
        }
        [System.Runtime.InteropServices.DispId(28)]
        public bool ScrollAlwaysVisible
        {
            get { return _CheckedListBox.ScrollAlwaysVisible; }
            set { _CheckedListBox.ScrollAlwaysVisible = value; }
        }
        [System.Runtime.InteropServices.DispId(29)]
        public int SelectedIndex
        {
            // -1 means no selection. Assigning a value outside -1 to Items.Count - 1 throws
            // ArgumentOutOfRangeException; for example, with 3 items the valid range is -1 to 2.
            get { return _CheckedListBox.SelectedIndex; }
            set { _CheckedListBox.SelectedIndex = value; }
        }
        /// <summary>
        /// This is ListBox's selection collection, distinct from CheckedIndices: selecting an item
        /// does not check it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public ListBox_SelectedIndexCollection SelectedIndices { get { return (ListBox_SelectedIndexCollection)_CheckedListBox.SelectedIndices; } }
        [System.Runtime.InteropServices.DispId(31)]
        public object SelectedItem
        {
            get { return _CheckedListBox.SelectedItem; }
            set { _CheckedListBox.SelectedItem = value; }
        }
        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject SelectedItem_
        {
            // Accesses the same SelectedItem as the plain property, wrapped as a ClrObject on read
            // and unwrapped before assignment.
            get { return ClrUtils.AsClrObject(_CheckedListBox.SelectedItem); }
            set { _CheckedListBox.SelectedItem = ClrUtils.UnwrapObject(value); }
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ListBox_SelectedObjectCollection SelectedItems { get { return (ListBox_SelectedObjectCollection)_CheckedListBox.SelectedItems; } }
        [System.Runtime.InteropServices.DispId(34)]
        public bool Sorted
        {
            // Setting this to true while DataSource is set throws ArgumentException, since a bound
            // list keeps its source's order.
            get { return _CheckedListBox.Sorted; }
            set { _CheckedListBox.Sorted = value; }
        }
        [System.Runtime.InteropServices.DispId(35)]
        public string Text
        {
            get { return _CheckedListBox.Text; }
            set { _CheckedListBox.Text = value; }
        }
        [System.Runtime.InteropServices.DispId(36)]
        public int TopIndex
        {
            // The index of the first visible item; changing it scrolls the list.
            get { return _CheckedListBox.TopIndex; }
            set { _CheckedListBox.TopIndex = value; }
        }
        [System.Runtime.InteropServices.DispId(37)]
        public bool UseTabStops
        {
            get { return _CheckedListBox.UseTabStops; }
            set { _CheckedListBox.UseTabStops = value; }
        }
        [System.Runtime.InteropServices.DispId(38)]
        public ListBox_IntegerCollection CustomTabOffsets { get { return (ListBox_IntegerCollection)_CheckedListBox.CustomTabOffsets; } }
        [System.Runtime.InteropServices.DispId(39)]
        public IFormatProvider FormatInfo
        {
            // Crosses the boundary through ClrUtils.Wrap and UnWrap rather than a conversion
            // operator. The provider is used only when FormattingEnabled is true.
            get { return ClrUtils.Wrap<IFormatProvider>(_CheckedListBox.FormatInfo); }
            set { _CheckedListBox.FormatInfo = ClrUtils.UnWrap<System.IFormatProvider>(value); }
        }
        [System.Runtime.InteropServices.DispId(40)]
        public string FormatString
        {
            get { return _CheckedListBox.FormatString; }
            set { _CheckedListBox.FormatString = value; }
        }
        [System.Runtime.InteropServices.DispId(41)]
        public bool FormattingEnabled
        {
            get { return _CheckedListBox.FormattingEnabled; }
            set { _CheckedListBox.FormattingEnabled = value; }
        }
        [System.Runtime.InteropServices.DispId(42)]
        public object SelectedValue
        {
            // The value comes from the selected item through ValueMember. Assigning it while
            // ValueMember is empty throws InvalidOperationException.
            get { return _CheckedListBox.SelectedValue; }
            set { _CheckedListBox.SelectedValue = value; }
        }
        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject SelectedValue_
        {
            // Reads and writes the same underlying SelectedValue as the plain property, in
            // ClrObject form.
            get { return ClrUtils.AsClrObject(_CheckedListBox.SelectedValue); }
            set { _CheckedListBox.SelectedValue = ClrUtils.UnwrapObject(value); }
        }
        [System.Runtime.InteropServices.DispId(44)]
        public AccessibleObject AccessibilityObject { get { return _CheckedListBox.AccessibilityObject; } }
        [System.Runtime.InteropServices.DispId(45)]
        public string AccessibleDefaultActionDescription
        {
            get { return _CheckedListBox.AccessibleDefaultActionDescription; }
            set { _CheckedListBox.AccessibleDefaultActionDescription = value; }
        }
        [System.Runtime.InteropServices.DispId(46)]
        public string AccessibleDescription
        {
            get { return _CheckedListBox.AccessibleDescription; }
            set { _CheckedListBox.AccessibleDescription = value; }
        }
        [System.Runtime.InteropServices.DispId(47)]
        public string AccessibleName
        {
            get { return _CheckedListBox.AccessibleName; }
            set { _CheckedListBox.AccessibleName = value; }
        }
        [System.Runtime.InteropServices.DispId(48)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _CheckedListBox.AccessibleRole; }
            set { _CheckedListBox.AccessibleRole = value; }
        }
        [System.Runtime.InteropServices.DispId(49)]
        public bool AllowDrop
        {
            get { return _CheckedListBox.AllowDrop; }
            set { _CheckedListBox.AllowDrop = value; }
        }
        [System.Runtime.InteropServices.DispId(50)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _CheckedListBox.Anchor; }
            set { _CheckedListBox.Anchor = value; }
        }
        [System.Runtime.InteropServices.DispId(51)]
        public bool AutoSize
        {
            get { return _CheckedListBox.AutoSize; }
            set { _CheckedListBox.AutoSize = value; }
        }
        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return _CheckedListBox.AutoScrollOffset; }
            set { _CheckedListBox.AutoScrollOffset = value; }
        }
        [System.Runtime.InteropServices.DispId(53)]
        public LayoutEngine LayoutEngine { get { return _CheckedListBox.LayoutEngine; } }
        [System.Runtime.InteropServices.DispId(54)]
        public BindingContext BindingContext
        {
            get { return _CheckedListBox.BindingContext; }
            set { _CheckedListBox.BindingContext = value; }
        }
        [System.Runtime.InteropServices.DispId(55)]
        public int Bottom { get { return _CheckedListBox.Bottom; } }
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get { return _CheckedListBox.Bounds; }
            set { _CheckedListBox.Bounds = value; }
        }
        [System.Runtime.InteropServices.DispId(57)]
        public bool CanFocus { get { return _CheckedListBox.CanFocus; } }
        [System.Runtime.InteropServices.DispId(58)]
        public bool CanSelect { get { return _CheckedListBox.CanSelect; } }
        [System.Runtime.InteropServices.DispId(59)]
        public bool Capture
        {
            get { return _CheckedListBox.Capture; }
            set { _CheckedListBox.Capture = value; }
        }
        [System.Runtime.InteropServices.DispId(60)]
        public bool CausesValidation
        {
            get { return _CheckedListBox.CausesValidation; }
            set { _CheckedListBox.CausesValidation = value; }
        }
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Drawing.Rectangle ClientRectangle { get { return _CheckedListBox.ClientRectangle; } }
        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return _CheckedListBox.ClientSize; }
            set { _CheckedListBox.ClientSize = value; }
        }
        [System.Runtime.InteropServices.DispId(63)]
        public string CompanyName { get { return _CheckedListBox.CompanyName; } }
        [System.Runtime.InteropServices.DispId(64)]
        public bool ContainsFocus { get { return _CheckedListBox.ContainsFocus; } }
        [System.Runtime.InteropServices.DispId(65)]
        public ContextMenu ContextMenu
        {
            get { return _CheckedListBox.ContextMenu; }
            set { _CheckedListBox.ContextMenu = value; }
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return _CheckedListBox.ContextMenuStrip; }
            set { _CheckedListBox.ContextMenuStrip = value; }
        }
        [System.Runtime.InteropServices.DispId(67)]
        public Control_ControlCollection Controls { get { return (Control_ControlCollection)_CheckedListBox.Controls; } }
        [System.Runtime.InteropServices.DispId(68)]
        public bool Created { get { return _CheckedListBox.Created; } }
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            // The getter uses an explicit cast while the setter converts implicitly, so the two
            // directions depend on different conversion operators of
            // VallaRel.Windows.Forms.Cursor.
            get { return (VallaRel.Windows.Forms.Cursor)_CheckedListBox.Cursor; }
            set { _CheckedListBox.Cursor = value; }
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings { get { return _CheckedListBox.DataBindings; } }
        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.Drawing.Rectangle DisplayRectangle { get { return _CheckedListBox.DisplayRectangle; } }
        [System.Runtime.InteropServices.DispId(72)]
        public bool IsDisposed { get { return _CheckedListBox.IsDisposed; } }
        [System.Runtime.InteropServices.DispId(73)]
        public bool Disposing { get { return _CheckedListBox.Disposing; } }
        [System.Runtime.InteropServices.DispId(74)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _CheckedListBox.Dock; }
            set { _CheckedListBox.Dock = value; }
        }
        [System.Runtime.InteropServices.DispId(75)]
        public bool Enabled
        {
            get { return _CheckedListBox.Enabled; }
            set { _CheckedListBox.Enabled = value; }
        }
        [System.Runtime.InteropServices.DispId(76)]
        public bool Focused { get { return _CheckedListBox.Focused; } }
        /// <summary>
        /// Reading this creates the native window if it does not exist yet; IsHandleCreated checks
        /// without that side effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public IntPtr Handle { get { return _CheckedListBox.Handle; } }
        [System.Runtime.InteropServices.DispId(78)]
        public bool HasChildren { get { return _CheckedListBox.HasChildren; } }
        [System.Runtime.InteropServices.DispId(79)]
        public int Height
        {
            get { return _CheckedListBox.Height; }
            set { _CheckedListBox.Height = value; }
        }
        [System.Runtime.InteropServices.DispId(80)]
        public bool IsHandleCreated { get { return _CheckedListBox.IsHandleCreated; } }
        /// <summary>
        /// True when the calling thread is not the one that created the handle. Every member here
        /// forwards directly with no marshaling, so callers on other threads must check this first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public bool InvokeRequired { get { return _CheckedListBox.InvokeRequired; } }
        [System.Runtime.InteropServices.DispId(82)]
        public bool IsAccessible
        {
            get { return _CheckedListBox.IsAccessible; }
            set { _CheckedListBox.IsAccessible = value; }
        }
        [System.Runtime.InteropServices.DispId(83)]
        public bool IsMirrored { get { return _CheckedListBox.IsMirrored; } }
        [System.Runtime.InteropServices.DispId(84)]
        public int Left
        {
            get { return _CheckedListBox.Left; }
            set { _CheckedListBox.Left = value; }
        }
        [System.Runtime.InteropServices.DispId(85)]
        public VallaRel.Drawing.Point Location
        {
            get { return _CheckedListBox.Location; }
            set { _CheckedListBox.Location = value; }
        }
        [System.Runtime.InteropServices.DispId(86)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get { return _CheckedListBox.Margin; }
            set { _CheckedListBox.Margin = value; }
        }
        [System.Runtime.InteropServices.DispId(87)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get { return _CheckedListBox.MaximumSize; }
            set { _CheckedListBox.MaximumSize = value; }
        }
        [System.Runtime.InteropServices.DispId(88)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return _CheckedListBox.MinimumSize; }
            set { _CheckedListBox.MinimumSize = value; }
        }
        [System.Runtime.InteropServices.DispId(89)]
        public string Name
        {
            get { return _CheckedListBox.Name; }
            set { _CheckedListBox.Name = value; }
        }
        [System.Runtime.InteropServices.DispId(90)]
        public Control Parent
        {
            // Assigning a parent adds the control to that parent's Controls; assigning null takes
            // it out.
            get { return _CheckedListBox.Parent; }
            set { _CheckedListBox.Parent = value; }
        }
        [System.Runtime.InteropServices.DispId(91)]
        public string ProductName { get { return _CheckedListBox.ProductName; } }
        [System.Runtime.InteropServices.DispId(92)]
        public string ProductVersion { get { return _CheckedListBox.ProductVersion; } }
        [System.Runtime.InteropServices.DispId(93)]
        public bool RecreatingHandle { get { return _CheckedListBox.RecreatingHandle; } }
        [System.Runtime.InteropServices.DispId(94)]
        public VallaRel.Drawing.Region Region
        {
            get { return _CheckedListBox.Region; }
            set { _CheckedListBox.Region = value; }
        }
        [System.Runtime.InteropServices.DispId(95)]
        public int Right { get { return _CheckedListBox.Right; } }
        [System.Runtime.InteropServices.DispId(96)]
        public ISite Site
        {
            // Goes through ClrUtils.Wrap and UnWrap like FormatInfo, so the VallaRel ISite is a
            // separate interface from the ComponentModel one.
            get { return ClrUtils.Wrap<ISite>(_CheckedListBox.Site); }
            set { _CheckedListBox.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }
        [System.Runtime.InteropServices.DispId(97)]
        public VallaRel.Drawing.Size Size
        {
            get { return _CheckedListBox.Size; }
            set { _CheckedListBox.Size = value; }
        }
        [System.Runtime.InteropServices.DispId(98)]
        public int TabIndex
        {
            get { return _CheckedListBox.TabIndex; }
            set { _CheckedListBox.TabIndex = value; }
        }
        [System.Runtime.InteropServices.DispId(99)]
        public bool TabStop
        {
            get { return _CheckedListBox.TabStop; }
            set { _CheckedListBox.TabStop = value; }
        }
        [System.Runtime.InteropServices.DispId(100)]
        public object Tag
        {
            get { return _CheckedListBox.Tag; }
            set { _CheckedListBox.Tag = value; }
        }
        [System.Runtime.InteropServices.DispId(101)]
        public ClrObject Tag_
        {
            // Reads and writes the same underlying Tag as the plain property, in ClrObject form.
            get { return ClrUtils.AsClrObject(_CheckedListBox.Tag); }
            set { _CheckedListBox.Tag = ClrUtils.UnwrapObject(value); }
        }
        [System.Runtime.InteropServices.DispId(102)]
        public int Top
        {
            get { return _CheckedListBox.Top; }
            set { _CheckedListBox.Top = value; }
        }
        [System.Runtime.InteropServices.DispId(103)]
        public Control TopLevelControl { get { return _CheckedListBox.TopLevelControl; } }
        [System.Runtime.InteropServices.DispId(104)]
        public bool UseWaitCursor
        {
            get { return _CheckedListBox.UseWaitCursor; }
            set { _CheckedListBox.UseWaitCursor = value; }
        }
        [System.Runtime.InteropServices.DispId(105)]
        public bool Visible
        {
            get { return _CheckedListBox.Visible; }
            set { _CheckedListBox.Visible = value; }
        }
        [System.Runtime.InteropServices.DispId(106)]
        public int Width
        {
            get { return _CheckedListBox.Width; }
            set { _CheckedListBox.Width = value; }
        }
        [System.Runtime.InteropServices.DispId(107)]
        public IWindowTarget WindowTarget
        {
            get { return ClrUtils.Wrap<IWindowTarget>(_CheckedListBox.WindowTarget); }
            set { _CheckedListBox.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }
        [System.Runtime.InteropServices.DispId(108)]
        public VallaRel.Drawing.Size PreferredSize { get { return _CheckedListBox.PreferredSize; } }
        [System.Runtime.InteropServices.DispId(109)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get { return _CheckedListBox.ImeMode; }
            set { _CheckedListBox.ImeMode = value; }
        }
        [System.Runtime.InteropServices.DispId(110)]
        public IContainer Container { get { return ClrUtils.Wrap<IContainer>(_CheckedListBox.Container); } }
        /// <summary>
        /// Null is ignored. The first Add for a handler builds a forwarding wrapper and caches it.
        /// Every Add, repeated ones included, subscribes that cached wrapper again, so adding one
        /// handler twice makes it run twice per change; one Remove then drops only one of the two
        /// subscriptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Add_DataSourceChanged(EventHandler Event)
        {
            if ( Event != null)
            {
                System.EventHandler handler;
                if (!_DataSourceChangedHandlers.TryGetValue(Event, out handler))
                {
                    // The lambda captures Event and passes the sender and arguments through
                    // unchanged.
                    handler = new System.EventHandler((sender, e) => Event(sender, e));
                    _DataSourceChangedHandlers[Event] = handler;
                }
                // Subscribing happens outside the cache check on purpose, so a repeated Add still
                // attaches the wrapper and Add and Remove calls stay paired one to one.
                _CheckedListBox.DataSourceChanged += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(112)]
        public void Remove_DataSourceChanged(EventHandler Event)
        {
            System.EventHandler handler;
            // Null or never-added handlers are ignored. The map entry stays, so a later Add finds
            // and reuses the same wrapper.
            if (Event != null && _DataSourceChangedHandlers.TryGetValue(Event, out handler))
                _CheckedListBox.DataSourceChanged -= handler;
        }
        [System.Runtime.InteropServices.DispId(113)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Goes to the shared ClrEventCallbacks registry under the event name string and the
            // held control, not to the per-instance map. Handlers added this way and those added
            // with an EventHandler do not see each other's entries, and the name must match the
            // control's event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(114)]
        public void Remove_DataSourceChanged(IntPtr FunctionPointer)
        {
            // Removal is identified by the function pointer together with the event name and
            // control; the object pointer given at registration is not needed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _CheckedListBox, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(115)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registry path as the pointer overload, but the callback is a managed delegate
            // paired with the object pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _CheckedListBox, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(116)]
        public void Remove_DataSourceChanged(Delegate ADelegate)
        {
            // Removes by the delegate alone, with the event name and the held control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _CheckedListBox, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(117)]
        public void Add_DisplayMemberChanged(EventHandler Event)
        {
            // Null is ignored. It follows the same pattern as Add_DataSourceChanged: the wrapper
            // is cached in _DisplayMemberChangedHandlers and every call subscribes it again.
            if (Event != null)
            {
                System.EventHandler handler;
                if (!_DisplayMemberChangedHandlers.TryGetValue(Event, out handler))
                {
                    handler = new System.EventHandler((sender, e) => Event(sender, e));
                    _DisplayMemberChangedHandlers[Event] = handler;
                }
                _CheckedListBox.DisplayMemberChanged += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(118)]
        public void Remove_DisplayMemberChanged(EventHandler Event)
        {
            System.EventHandler handler;
            // Ignores null and handlers never added to this instance; the cache entry is kept for
            // reuse.
            if (Event != null && _DisplayMemberChangedHandlers.TryGetValue(Event, out handler))
                _CheckedListBox.DisplayMemberChanged -= handler;
        }
        [System.Runtime.InteropServices.DispId(119)]
        public void Add_DisplayMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers under "DisplayMemberChanged" in the shared registry, apart from the
            // EventHandler map above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(120)]
        public void Remove_DisplayMemberChanged(IntPtr FunctionPointer)
        {
            // Removes the registration identified by the function pointer for this event name and
            // control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _CheckedListBox, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(121)]
        public void Add_DisplayMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the registry registration for DisplayMemberChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _CheckedListBox, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(122)]
        public void Remove_DisplayMemberChanged(Delegate ADelegate)
        {
            // Removes the delegate registration for this event name and control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Null is ignored. Unlike the two events above, no per-instance map is used: the value
        /// returned by ClrEventCallbacks.KeepHandler is what gets subscribed. ItemCheck fires
        /// before the check state changes, so CheckedItems and CheckedIndices still show the old
        /// state inside the handler, and the new state is in the event arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Add_ItemCheck(VallaRel.Windows.Forms.ItemCheckEventHandler Event)
        {
            // Each call attaches a fresh wrapper, which ClrEventCallbacks keeps for
            // Remove_ItemCheck.
            if (Event != null)
                _CheckedListBox.ItemCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemCheckEventHandler>("ItemCheck", _CheckedListBox, Event, new System.Windows.Forms.ItemCheckEventHandler((sender, e) => Event(sender, e)));
        }
    }
}
