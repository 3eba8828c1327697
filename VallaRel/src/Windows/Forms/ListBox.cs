/*
 * Exposes one Windows Forms list box to a native host through numbered dispatch members.
 * Properties and methods pass straight to the control held in _ListBox. On the way they convert
 * values between the control's own types and the library's VallaRel types, and use ClrUtils to
 * wrap or unwrap objects that cross as interfaces or as ClrObject. Events are reached through Add_
 * and Remove_ method pairs in three forms: a library handler that ClrEventCallbacks.Instance
 * stores and adapts, a raw function pointer with a DelphiObject pointer, and a Delegate with a
 * DelphiObject pointer. Members whose names end in an underscore repeat an object-typed member
 * with ClrObject in its place.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps one Windows Forms list box so a native host can drive it through COM dispatch. Every
	/// member forwards to the wrapped control held in _ListBox, so state lives only in that control
	/// and any number of wrappers over the same control see the same values.
	/// </summary>
	public class ListBox: IClrObject
	{
		#region ".ctor"
		/// <summary>
		/// The given control is stored as is, with no null check. A null here only shows up later,
		/// when the first member touches _ListBox.
		/// </summary>
		public ListBox(System.Windows.Forms.ListBox listBox)
		{
			// The reference itself is kept, so the caller and this wrapper act on one control from
			// here on. Nothing is created or duplicated.
			_ListBox = listBox;
		}

		/// <summary>
		/// Creates a fresh list box. Nothing disposes it unless the host calls Dispose or the
		/// control is later parented and disposed with its container.
		/// </summary>
		public ListBox()
		{
			// A list box made here has no parent and no native window yet. It shows on screen only
			// after the host sets Parent or adds it to a container and the window gets created.
			_ListBox = new System.Windows.Forms.ListBox();
		}

		/// <summary>
		/// Takes the library's ListControl wrapper and unwraps it to the list box it holds. The
		/// unwrapped object must really be a list box for the typed unwrap to succeed.
		/// </summary>
		public ListBox(ListControl listcontrol)
			: this(ClrUtils.UnWrap<System.Windows.Forms.ListBox>(listcontrol))
		{
		}
		#endregion

		#region "Implicit casting"
		/// <summary>
		/// A null control gives a null wrapper rather than a wrapper around null. Each conversion
		/// builds a new wrapper, so two conversions of one control give distinct wrapper objects
		/// that still compare equal through Equals.
		/// </summary>
		public static implicit operator ListBox(System.Windows.Forms.ListBox listBox)
		{
			// The null test runs before the constructor, so this operator never reaches the public
			// constructor with null. Example: converting a live control gives a new wrapper whose
			// _ListBox is that control.
			if (listBox != null)
				return new ListBox(listBox);
			return null;
		}

		/// <summary>
		/// Hands back the very control held, not a copy, so changes made through the result show in
		/// this wrapper too.
		/// </summary>
		public static implicit operator System.Windows.Forms.ListBox(ListBox listBox)
		{
			// Reads the private field directly rather than calling Unwrap or ClrUtils, so this is
			// the cheapest way back to the raw control on the managed side.
			if (listBox != null)
				return listBox._ListBox;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast straight to a list box, so a ClrObject holding anything
		/// else throws InvalidCastException here.
		/// </summary>
		public static implicit operator ListBox(ClrObject rObject)
		{
			// UnwrapObject yields an object and the explicit cast narrows it. The cast is checked
			// before the constructor runs, so a failed cast leaves no half-built wrapper behind.
			if (rObject != null)
				return new ListBox((System.Windows.Forms.ListBox)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper maps to null instead of a ClrObject around nothing.
		/// </summary>
		public static implicit operator ClrObject(ListBox listBox)
		{
			// The ClrObject is built from the control itself, not from this wrapper. A later
			// conversion back through the operator above therefore builds a new wrapper around the
			// same control.
			if (listBox != null)
				return ClrUtils.AsClrObject(listBox._ListBox);
			return null;
		}
		#endregion

		#region "Properties
		/// <summary>
		/// Dispatch numbers are what native callers bind to. Renumbering or reusing a number breaks
		/// hosts already built against these numbers, so new members need new numbers.
		/// </summary>
		[DispId(0)]
		public VallaRel.Drawing.Color BackColor
		{
			// The getter hands the control's color out through an implicit conversion into
			// VallaRel.Drawing.Color, and the setter converts back. Both conversions must exist
			// for these two lines to compile, and the same pattern holds for every
			// VallaRel.Drawing property below.
			get { return _ListBox.BackColor; }
			// The control refuses any color with alpha below 255, because a list box does not
			// declare support for transparent backgrounds. Such a value makes this setter throw
			// ArgumentException.
			set { _ListBox.BackColor = value; }
		}

		[DispId(1)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get { return _ListBox.BackgroundImage; }
			set { _ListBox.BackgroundImage = value; }
		}

		/// <summary>
		/// An undefined ImageLayout value makes the control's setter throw
		/// InvalidEnumArgumentException, so a host sending raw integers must keep to the enum's
		/// defined values.
		/// </summary>
		[DispId(2)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get { return _ListBox.BackgroundImageLayout; }
			set { _ListBox.BackgroundImageLayout = value; }
		}

		/// <summary>
		/// Changing the border style makes the control rebuild its native window. HandleDestroyed
		/// and HandleCreated handlers run again as a result.
		/// </summary>
		[DispId(3)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get { return _ListBox.BorderStyle; }
			set { _ListBox.BorderStyle = value; }
		}

		/// <summary>
		/// Pixel width of each column while MultiColumn is true. Zero lets the control pick its
		/// default width, and a negative value makes the control's setter throw.
		/// </summary>
		[DispId(4)]
		public int ColumnWidth
		{
			get { return _ListBox.ColumnWidth; }
			set { _ListBox.ColumnWidth = value; }
		}

		/// <summary>
		/// The offsets only matter for item text that contains tab characters. Text without tabs
		/// draws the same either way.
		/// </summary>
		[DispId(5)]
		public bool UseCustomTabOffsets
		{
			get { return _ListBox.UseCustomTabOffsets; }
			set { _ListBox.UseCustomTabOffsets = value; }
		}

		/// <summary>
		/// Any owner draw setting hands item painting to DrawItem handlers. OwnerDrawVariable
		/// cannot be combined with MultiColumn: the control's setter throws ArgumentException if
		/// MultiColumn is already true.
		/// </summary>
		[DispId(6)]
		public System.Windows.Forms.DrawMode DrawMode
		{
			get { return _ListBox.DrawMode; }
			set { _ListBox.DrawMode = value; }
		}

		/// <summary>
		/// With DrawMode Normal the item height follows the font, so a larger font shows fewer
		/// items in the same Height and changes ItemHeight without ItemHeight being set.
		/// </summary>
		[DispId(7)]
		public VallaRel.Drawing.Font Font
		{
			get { return _ListBox.Font; }
			set { _ListBox.Font = value; }
		}

		/// <summary>
		/// Applies to item text only while the control draws items itself. Under an owner draw
		/// DrawMode the DrawItem handler picks its own text color.
		/// </summary>
		[DispId(8)]
		public VallaRel.Drawing.Color ForeColor
		{
			get { return _ListBox.ForeColor; }
			set { _ListBox.ForeColor = value; }
		}

		/// <summary>
		/// Pixel width the list can scroll to sideways. It only has an effect while
		/// HorizontalScrollbar is true and MultiColumn is false. For example, 500 on a list with a
		/// 200 pixel client width allows about 300 pixels of horizontal scrolling.
		/// </summary>
		[DispId(9)]
		public int HorizontalExtent
		{
			get { return _ListBox.HorizontalExtent; }
			set { _ListBox.HorizontalExtent = value; }
		}

		/// <summary>
		/// The bar only appears when item text or HorizontalExtent is wider than the client area.
		/// Changing this makes the control rebuild its native window.
		/// </summary>
		[DispId(10)]
		public bool HorizontalScrollbar
		{
			get { return _ListBox.HorizontalScrollbar; }
			set { _ListBox.HorizontalScrollbar = value; }
		}

		/// <summary>
		/// While true the control trims itself to show only whole items, so a size read back can be
		/// smaller than the one set. For example, with 13 pixel items, a client area asked for at
		/// 100 pixels settles at 91, which is seven whole items.
		/// </summary>
		[DispId(11)]
		public bool IntegralHeight
		{
			get { return _ListBox.IntegralHeight; }
			set { _ListBox.IntegralHeight = value; }
		}

		/// <summary>
		/// The control's setter accepts only 1 to 255 and throws outside that range. Under DrawMode
		/// Normal the read value comes from the font and the native window, not from what was last
		/// set here.
		/// </summary>
		[DispId(12)]
		public int ItemHeight
		{
			get { return _ListBox.ItemHeight; }
			set { _ListBox.ItemHeight = value; }
		}

		/// <summary>
		/// The collection is returned as the control's own live list, converted to the library's
		/// collection type, so adds and removes through it change the control.
		/// </summary>
		[DispId(13)]
		public ListBox_ObjectCollection Items
		{
			// While DataSource is set, the control refuses changes to this collection and throws
			// ArgumentException. Add and remove items only when no data source is bound.
			get { return _ListBox.Items; }
		}

		/// <summary>
		/// Items flow top to bottom and then into further columns of ColumnWidth, and the list
		/// scrolls sideways. The control's setter throws ArgumentException when DrawMode is
		/// OwnerDrawVariable.
		/// </summary>
		[DispId(14)]
		public bool MultiColumn
		{
			get { return _ListBox.MultiColumn; }
			set { _ListBox.MultiColumn = value; }
		}

		/// <summary>
		/// Computed by the control from item heights plus its frame, so it grows as items are
		/// added. For example, five 13 pixel items give 65 plus the frame height.
		/// </summary>
		[DispId(15)]
		public int PreferredHeight
		{
			get { return _ListBox.PreferredHeight; }
		}

		/// <summary>
		/// An Inherit setting reads back as the parent's resolved value. The value read can
		/// therefore change when Parent changes, with nothing set here.
		/// </summary>
		[DispId(16)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return _ListBox.RightToLeft; }
			set { _ListBox.RightToLeft = value; }
		}

		/// <summary>
		/// Shows the vertical bar even when every item fits. Changing it makes the control rebuild
		/// its native window.
		/// </summary>
		[DispId(17)]
		public bool ScrollAlwaysVisible
		{
			get { return _ListBox.ScrollAlwaysVisible; }
			set { _ListBox.ScrollAlwaysVisible = value; }
		}

		/// <summary>
		/// -1 means nothing is selected. The control throws for values below -1 or at or past the
		/// item count, and throws ArgumentException when SelectionMode is None. Example: with three
		/// items, 2 selects the last item and 3 throws.
		/// </summary>
		[DispId(18)]
		public int SelectedIndex
		{
			get { return _ListBox.SelectedIndex; }
			set { _ListBox.SelectedIndex = value; }
		}

		/// <summary>
		/// Live view of the selected positions. It changes as the selection changes rather than
		/// holding a snapshot.
		/// </summary>
		[DispId(19)]
		public ListBox_SelectedIndexCollection SelectedIndices
		{
			get { return _ListBox.SelectedIndices; }
		}

		/// <summary>
		/// Reads null when nothing is selected. Setting it looks the object up in Items and selects
		/// that index. An object that is not in the list leaves the selection as it was.
		/// </summary>
		[DispId(20)]
		public object SelectedItem
		{
			get { return _ListBox.SelectedItem; }
			set { _ListBox.SelectedItem = value; }
		}

		/// <summary>
		/// Same value as SelectedItem, but passed across as a ClrObject for callers that work
		/// through that wrapper. The setter unwraps before assigning, so the control stores the
		/// inner object, not the wrapper.
		/// </summary>
		[DispId(21)]
		public ClrObject SelectedItem_
		{
			get { return ClrUtils.AsClrObject(_ListBox.SelectedItem); }
			set { _ListBox.SelectedItem = ClrUtils.UnwrapObject(value); }
		}


		/// <summary>
		/// Live view of the selected items, like SelectedIndices.
		/// </summary>
		[DispId(22)]
		public ListBox_SelectedObjectCollection SelectedItems
		{
			get { return _ListBox.SelectedItems; }
		}

		/// <summary>
		/// None makes SelectedIndex and SetSelected throw. One allows a single item, MultiSimple
		/// toggles an item on each click, and MultiExtended uses Shift and Ctrl. An undefined value
		/// makes the setter throw InvalidEnumArgumentException.
		/// </summary>
		[DispId(23)]
		public System.Windows.Forms.SelectionMode SelectionMode
		{
			get { return _ListBox.SelectionMode; }
			set { _ListBox.SelectionMode = value; }
		}

		/// <summary>
		/// Setting true sorts the items already present and keeps later adds in order. While
		/// DataSource is set, the control throws ArgumentException when asked to sort.
		/// </summary>
		[DispId(24)]
		public bool Sorted
		{
			get { return _ListBox.Sorted; }
			set { _ListBox.Sorted = value; }
		}

		/// <summary>
		/// With an item selected, the read gives that item's display text. Setting it selects the
		/// first item whose text matches, ignoring case, when one exists, so it can change
		/// SelectedIndex and raise the selection events.
		/// </summary>
		[DispId(25)]
		public string Text
		{
			get { return _ListBox.Text; }
			set { _ListBox.Text = value; }
		}

		/// <summary>
		/// Setting it scrolls so that the given item heads the visible area. Near the end of the
		/// list, the item may sit lower, because the list cannot scroll past its last item.
		/// </summary>
		[DispId(26)]
		public int TopIndex
		{
			get { return _ListBox.TopIndex; }
			set { _ListBox.TopIndex = value; }
		}

		/// <summary>
		/// When true, tab characters in item text jump to tab stops; when false they draw as plain
		/// characters. Changing it makes the control rebuild its native window.
		/// </summary>
		[DispId(27)]
		public bool UseTabStops
		{
			get { return _ListBox.UseTabStops; }
			set { _ListBox.UseTabStops = value; }
		}

		/// <summary>
		/// Only used by the control when UseCustomTabOffsets is true.
		/// </summary>
		[DispId(28)]
		public ListBox_IntegerCollection CustomTabOffsets
		{
			get { return _ListBox.CustomTabOffsets; }
		}

		[DispId(29)]
		public Padding Padding
		{
			get { return _ListBox.Padding; }
			set { _ListBox.Padding = value; }
		}

		/// <summary>
		/// The control accepts only an IList or an IListSource and throws ArgumentException for
		/// anything else. Setting null drops the binding and empties Items.
		/// </summary>
		[DispId(30)]
		public object DataSource
		{
			get { return _ListBox.DataSource; }
			set { _ListBox.DataSource = value; }
		}

		/// <summary>
		/// ClrObject form of DataSource. The setter unwraps first so that binding sees the real
		/// source object.
		/// </summary>
		[DispId(31)]
		public ClrObject DataSource_
		{
			get { return ClrUtils.AsClrObject(_ListBox.DataSource); }
			set { _ListBox.DataSource = ClrUtils.UnwrapObject(value); }
		}


		/// <summary>
		/// Names the property shown for each item; empty shows each item's ToString. With a data
		/// source bound, a name the items lack makes the control throw ArgumentException.
		/// </summary>
		[DispId(32)]
		public string DisplayMember
		{
			get { return _ListBox.DisplayMember; }
			set { _ListBox.DisplayMember = value; }
		}

		/// <summary>
		/// The format provider crosses the boundary wrapped one way and is unwrapped on the way
		/// back in. A provider that did not come from this library's wrapper may not unwrap.
		/// </summary>
		[DispId(33)]
		public IFormatProvider FormatInfo
		{
			get { return ClrUtils.Wrap<IFormatProvider>(_ListBox.FormatInfo); }
			set { _ListBox.FormatInfo = ClrUtils.UnWrap<System.IFormatProvider>(value); }
		}

		/// <summary>
		/// Standard or custom format string applied to item values while FormattingEnabled is true.
		/// For example, "C2" shows 3.5 as a currency amount with two decimals under FormatInfo's
		/// culture.
		/// </summary>
		[DispId(34)]
		public string FormatString
		{
			get { return _ListBox.FormatString; }
			set { _ListBox.FormatString = value; }
		}

		/// <summary>
		/// When false, FormatString, FormatInfo and Format handlers are all skipped, and each item
		/// shows its plain text.
		/// </summary>
		[DispId(35)]
		public bool FormattingEnabled
		{
			get { return _ListBox.FormattingEnabled; }
			set { _ListBox.FormattingEnabled = value; }
		}

		/// <summary>
		/// With a data source bound, it names the property that SelectedValue reads from the
		/// selected item. Empty makes SelectedValue the item itself.
		/// </summary>
		[DispId(36)]
		public string ValueMember
		{
			get { return _ListBox.ValueMember; }
			set { _ListBox.ValueMember = value; }
		}

		/// <summary>
		/// Reads null when nothing is selected or no data source is bound. Setting it with a bound
		/// source but an empty ValueMember makes the control throw InvalidOperationException.
		/// </summary>
		[DispId(37)]
		public object SelectedValue
		{
			get { return _ListBox.SelectedValue; }
			set { _ListBox.SelectedValue = value; }
		}

		/// <summary>
		/// ClrObject form of SelectedValue. The setter unwraps before assigning, so matching
		/// against ValueMember uses the inner object.
		/// </summary>
		[DispId(38)]
		public ClrObject SelectedValue_
		{
			get { return ClrUtils.AsClrObject(_ListBox.SelectedValue); }
			set { _ListBox.SelectedValue = ClrUtils.UnwrapObject(value); }
		}


		/// <summary>
		/// The control creates this object on first read and keeps it, so repeated reads give the
		/// same accessible object.
		/// </summary>
		[DispId(39)]
		public AccessibleObject AccessibilityObject
		{
			get { return _ListBox.AccessibilityObject; }
		}

		[DispId(40)]
		public string AccessibleDefaultActionDescription
		{
			get { return _ListBox.AccessibleDefaultActionDescription; }
			set { _ListBox.AccessibleDefaultActionDescription = value; }
		}

		[DispId(41)]
		public string AccessibleDescription
		{
			get { return _ListBox.AccessibleDescription; }
			set { _ListBox.AccessibleDescription = value; }
		}

		[DispId(42)]
		public string AccessibleName
		{
			get { return _ListBox.AccessibleName; }
			set { _ListBox.AccessibleName = value; }
		}

		/// <summary>
		/// Default lets the control report its own role. Any other value replaces that role for
		/// accessibility clients.
		/// </summary>
		[DispId(43)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get { return _ListBox.AccessibleRole; }
			set { _ListBox.AccessibleRole = value; }
		}

		/// <summary>
		/// Setting true registers the control as a drop target. That registration needs a
		/// single-threaded apartment thread, and the control throws when it cannot register.
		/// </summary>
		[DispId(44)]
		public bool AllowDrop
		{
			get { return _ListBox.AllowDrop; }
			set { _ListBox.AllowDrop = value; }
		}

		/// <summary>
		/// Anchor and Dock exclude each other. Setting an Anchor puts Dock back to None, and
		/// setting Dock replaces the anchoring.
		/// </summary>
		[DispId(45)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get { return _ListBox.Anchor; }
			set { _ListBox.Anchor = value; }
		}

		[DispId(46)]
		public bool AutoSize
		{
			get { return _ListBox.AutoSize; }
			set { _ListBox.AutoSize = value; }
		}

		[DispId(47)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get { return _ListBox.AutoScrollOffset; }
			set { _ListBox.AutoScrollOffset = value; }
		}

		[DispId(48)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get { return _ListBox.LayoutEngine; }
		}

		/// <summary>
		/// A read with nothing set here falls back to the parent's context. Bindings on a control
		/// without a parent may therefore have no context until it is parented.
		/// </summary>
		[DispId(49)]
		public BindingContext BindingContext
		{
			get { return _ListBox.BindingContext; }
			set { _ListBox.BindingContext = value; }
		}

		/// <summary>
		/// Equals Top plus Height in the parent's coordinates. For example, Top 20 and Height 100
		/// give 120. It is read only, so move the list through Top or Location.
		/// </summary>
		[DispId(50)]
		public int Bottom
		{
			get { return _ListBox.Bottom; }
		}

		/// <summary>
		/// Moves and sizes in one call. With IntegralHeight true, the height read back may still be
		/// trimmed to whole items.
		/// </summary>
		[DispId(51)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get { return _ListBox.Bounds; }
			set { _ListBox.Bounds = value; }
		}

		/// <summary>
		/// True only when the control has a native window that is visible and enabled, which takes
		/// in its parents too. Reading it does not create the window.
		/// </summary>
		[DispId(52)]
		public bool CanFocus
		{
			get { return _ListBox.CanFocus; }
		}

		/// <summary>
		/// Checks the selectable style and the visible and enabled chain of parents. Unlike
		/// CanFocus, it does not need a native window.
		/// </summary>
		[DispId(53)]
		public bool CanSelect
		{
			get { return _ListBox.CanSelect; }
		}

		/// <summary>
		/// True while this control receives all mouse input. Setting true uses Handle, so it
		/// creates the native window if there is none.
		/// </summary>
		[DispId(54)]
		public bool Capture
		{
			get { return _ListBox.Capture; }
			set { _ListBox.Capture = value; }
		}

		/// <summary>
		/// When true, moving focus into this control first validates the control losing focus and
		/// raises its Validating and Validated events.
		/// </summary>
		[DispId(55)]
		public bool CausesValidation
		{
			get { return _ListBox.CausesValidation; }
			set { _ListBox.CausesValidation = value; }
		}

		/// <summary>
		/// Always starts at 0,0 and leaves out the border, so its size equals ClientSize.
		/// </summary>
		[DispId(56)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get { return _ListBox.ClientRectangle; }
		}

		/// <summary>
		/// Setting it recomputes Size from the border and window style, so Size ends up larger than
		/// the value given here.
		/// </summary>
		[DispId(57)]
		public VallaRel.Drawing.Size ClientSize
		{
			get { return _ListBox.ClientSize; }
			set { _ListBox.ClientSize = value; }
		}

		/// <summary>
		/// Read from the assembly that defines the wrapped control's runtime type. For a plain list
		/// box it describes the Windows Forms assembly, not the host or this library.
		/// </summary>
		[DispId(58)]
		public string CompanyName
		{
			get { return _ListBox.CompanyName; }
		}

		/// <summary>
		/// True when this control or any child of it has focus, unlike Focused, which covers only
		/// the control itself.
		/// </summary>
		[DispId(59)]
		public bool ContainsFocus
		{
			get { return _ListBox.ContainsFocus; }
		}

		/// <summary>
		/// ContextMenu and ContextMenuStrip are separate slots. When both are set, right-click
		/// shows ContextMenu.
		/// </summary>
		[DispId(60)]
		public ContextMenu ContextMenu
		{
			get { return _ListBox.ContextMenu; }
			set { _ListBox.ContextMenu = value; }
		}

		[DispId(61)]
		public ContextMenuStrip ContextMenuStrip
		{
			get { return _ListBox.ContextMenuStrip; }
			set { _ListBox.ContextMenuStrip = value; }
		}

		/// <summary>
		/// A list box normally has no children. ControlAdded and ControlRemoved fire only when
		/// something is put into this collection.
		/// </summary>
		[DispId(62)]
		public Control_ControlCollection Controls
		{
			get { return _ListBox.Controls; }
		}

		[DispId(63)]
		public bool Created
		{
			get { return _ListBox.Created; }
		}

		/// <summary>
		/// With no cursor set here, the read falls back to the control's default cursor or to the
		/// parent's cursor.
		/// </summary>
		[DispId(64)]
		public Cursor Cursor
		{
			get { return _ListBox.Cursor; }
			set { _ListBox.Cursor = value; }
		}

		/// <summary>
		/// Read only: bindings are added to the collection returned, not assigned as a whole.
		/// </summary>
		[DispId(65)]
		public ControlBindingsCollection DataBindings
		{
			get { return _ListBox.DataBindings; }
		}

		[DispId(66)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get { return _ListBox.DisplayRectangle; }
		}

		/// <summary>
		/// Once true, members that need the native window throw ObjectDisposedException, so the
		/// host can test this before calling them.
		/// </summary>
		[DispId(67)]
		public bool IsDisposed
		{
			get { return _ListBox.IsDisposed; }
		}

		/// <summary>
		/// True only while Dispose is running. Test IsDisposed after the call returns.
		/// </summary>
		[DispId(68)]
		public bool Disposing
		{
			get { return _ListBox.Disposing; }
		}

		[DispId(69)]
		public System.Windows.Forms.DockStyle Dock
		{
			get { return _ListBox.Dock; }
			set { _ListBox.Dock = value; }
		}

		/// <summary>
		/// Reads false whenever a parent is disabled, even after this property was set true. The
		/// setter changes only this control's own flag.
		/// </summary>
		[DispId(70)]
		public bool Enabled
		{
			get { return _ListBox.Enabled; }
			set { _ListBox.Enabled = value; }
		}

		[DispId(71)]
		public bool Focused
		{
			get { return _ListBox.Focused; }
		}

		/// <summary>
		/// Reading the handle forces the native window to be created if it does not exist yet. Take
		/// this into account when the host only means to query state.
		/// </summary>
		[DispId(72)]
		public IntPtr Handle
		{
			get { return _ListBox.Handle; }
		}

		[DispId(73)]
		public bool HasChildren
		{
			get { return _ListBox.HasChildren; }
		}

		[DispId(74)]
		public int Height
		{
			// With IntegralHeight true, the control can trim the height set here to whole items,
			// so read it back rather than assume it.
			get { return _ListBox.Height; }
			set { _ListBox.Height = value; }
		}

		[DispId(75)]
		public bool IsHandleCreated
		{
			// Lets the host check for a native window without forcing one, unlike Handle.
			get { return _ListBox.IsHandleCreated; }
		}

		[DispId(76)]
		public bool InvokeRequired
		{
			// True when called off the thread that owns the native window. If neither the control
			// nor any parent has a window yet, it reads false from any thread, so false does not
			// show the caller is on the control's thread.
			get { return _ListBox.InvokeRequired; }
		}

		[DispId(77)]
		public bool IsAccessible
		{
			get { return _ListBox.IsAccessible; }
			set { _ListBox.IsAccessible = value; }
		}

		[DispId(78)]
		public bool IsMirrored
		{
			get { return _ListBox.IsMirrored; }
		}

		[DispId(79)]
		public int Left
		{
			// Moves only horizontally and equals Location.X. Right follows it.
			get { return _ListBox.Left; }
			set { _ListBox.Left = value; }
		}

		[DispId(80)]
		public VallaRel.Drawing.Point Location
		{
			// Top-left corner in the parent's client coordinates. Setting it raises both
			// LocationChanged and Move.
			get { return _ListBox.Location; }
			set { _ListBox.Location = value; }
		}

		[DispId(81)]
		public Padding Margin
		{
			// Space that a parent's layout keeps outside the control. The list box does not draw
			// it.
			get { return _ListBox.Margin; }
			set { _ListBox.Margin = value; }
		}

		[DispId(82)]
		public VallaRel.Drawing.Size MaximumSize
		{
			// Zero in a dimension means no limit in that dimension. The Size set later is clipped
			// to this.
			get { return _ListBox.MaximumSize; }
			set { _ListBox.MaximumSize = value; }
		}

		[DispId(83)]
		public VallaRel.Drawing.Size MinimumSize
		{
			// Setting a minimum above a nonzero MaximumSize raises MaximumSize to match. Example:
			// with a maximum of 200x200, a minimum of 250x100 moves the maximum to 250x200.
			get { return _ListBox.MinimumSize; }
			set { _ListBox.MinimumSize = value; }
		}

		[DispId(84)]
		public string Name
		{
			// Empty for a list box made with the parameterless constructor. Nothing here requires
			// names to be unique.
			get { return _ListBox.Name; }
			set { _ListBox.Name = value; }
		}

		[DispId(85)]
		public Control Parent
		{
			// Setting a parent adds the control to that parent's Controls, and null removes it.
			// Once parented, the control is disposed along with the parent.
			get { return _ListBox.Parent; }
			set { _ListBox.Parent = value; }
		}

		[DispId(86)]
		public string ProductName
		{
			// Same source as CompanyName: the assembly of the wrapped control's type.
			get { return _ListBox.ProductName; }
		}

		[DispId(87)]
		public string ProductVersion
		{
			// Also taken from the wrapped control's assembly, not from the host application.
			get { return _ListBox.ProductVersion; }
		}

		[DispId(88)]
		public bool RecreatingHandle
		{
			// Several list box style setters, such as BorderStyle and ScrollAlwaysVisible, rebuild
			// the native window. This reads true while that happens.
			get { return _ListBox.RecreatingHandle; }
		}

		[DispId(89)]
		public VallaRel.Drawing.Region Region
		{
			// Clips the window to the region's shape. Input outside it does not reach the list.
			get { return _ListBox.Region; }
			set { _ListBox.Region = value; }
		}

		[DispId(90)]
		public int Right
		{
			// Equals Left plus Width. For example, Left 10 and Width 120 give 130.
			get { return _ListBox.Right; }
		}

		/// <summary>
		/// The site is wrapped and unwrapped across the boundary like FormatInfo.
		/// </summary>
		[DispId(91)]
		public VallaRel.ComponentModel.ISite Site
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ListBox.Site); }
			set { _ListBox.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		[DispId(92)]
		public VallaRel.Drawing.Size Size
		{
			// Width and Height together. MinimumSize and MaximumSize limit the value set.
			get { return _ListBox.Size; }
			set { _ListBox.Size = value; }
		}

		[DispId(93)]
		public int TabIndex
		{
			// A negative index makes the control's setter throw ArgumentOutOfRangeException. Equal
			// indexes among siblings are allowed, and then the order in Controls breaks the tie.
			get { return _ListBox.TabIndex; }
			set { _ListBox.TabIndex = value; }
		}

		[DispId(94)]
		public bool TabStop
		{
			// When false, Tab skips this control, though clicks and Focus can still give it focus.
			get { return _ListBox.TabStop; }
			set { _ListBox.TabStop = value; }
		}

		[DispId(95)]
		public object Tag
		{
			// The control never reads Tag. It only holds the object for the host.
			get { return _ListBox.Tag; }
			set { _ListBox.Tag = value; }
		}

		/// <summary>
		/// ClrObject form of Tag. What is stored is the unwrapped inner object, so a later read
		/// through Tag returns that object, not the ClrObject.
		/// </summary>
		[DispId(96)]
		public ClrObject Tag_
		{
			get { return ClrUtils.AsClrObject(_ListBox.Tag); }
			set { _ListBox.Tag = ClrUtils.UnwrapObject(value); }
		}


		[DispId(97)]
		public int Top
		{
			// Moves only vertically and equals Location.Y. Bottom follows it.
			get { return _ListBox.Top; }
			set { _ListBox.Top = value; }
		}

		[DispId(98)]
		public Control TopLevelControl
		{
			// Null until the control sits in a parent chain that ends at a top-level window.
			get { return _ListBox.TopLevelControl; }
		}

		[DispId(99)]
		public bool UseWaitCursor
		{
			// Applies to child controls as well, and takes effect without changing Cursor.
			get { return _ListBox.UseWaitCursor; }
			set { _ListBox.UseWaitCursor = value; }
		}

		[DispId(100)]
		public bool Visible
		{
			// Reads false whenever a parent is hidden, even after this was set true. The setter
			// changes only this control's own flag.
			get { return _ListBox.Visible; }
			set { _ListBox.Visible = value; }
		}

		[DispId(101)]
		public int Width
		{
			// Equals Size.Width. Setting it leaves the height and the position alone.
			get { return _ListBox.Width; }
			set { _ListBox.Width = value; }
		}

		/// <summary>
		/// The window target is wrapped and unwrapped like FormatInfo and Site.
		/// </summary>
		[DispId(102)]
		public IWindowTarget WindowTarget
		{
			get { return ClrUtils.Wrap<IWindowTarget>(_ListBox.WindowTarget); }
			set { _ListBox.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}

		[DispId(103)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get { return _ListBox.PreferredSize; }
		}

		[DispId(104)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			// Inherit takes the parent's input method mode.
			get { return _ListBox.ImeMode; }
			set { _ListBox.ImeMode = value; }
		}

		/// <summary>
		/// Read only. The container is wrapped for the host and is null when the control is not
		/// sited in one.
		/// </summary>
		[DispId(105)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ListBox.Container); }
		}

		#endregion

		#region "Events part 1"
		/// <summary>
		/// Managed handler variant. A null handler is ignored silently. Each call wraps the handler
		/// in a new lambda, so adding the same handler twice makes it fire twice.
		/// </summary>
		[DispId(106)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			// Each event takes six consecutive dispatch ids in the order handler add, handler
			// remove, pointer add, pointer remove, delegate add, delegate remove. This event uses
			// 106 to 111. The lambda casts the control's arguments to the handler's type before
			// calling it.
			if (Event != null)
				_ListBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// A null handler is ignored. ClrEventCallbacks hands back the delegate that
		/// Add_BackgroundImageChanged subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(107)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			// The lambda built here is a new delegate with its own capture of Event, so it never
			// equals the one subscribed. What is detached is whatever TakeHandler yields, not this
			// lambda.
			if (Event != null)
				_ListBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// Native callback variant. The event name string picks the event on the wrapped control,
		/// so it must stay spelled exactly as that event. The registry is keyed by this control, so
		/// callbacks on other list boxes are kept apart.
		/// </summary>
		[DispId(108)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Only _ListBox is passed, never this wrapper. A callback added through one wrapper is
			// therefore tied to the control, and another wrapper over that control addresses the
			// same registration.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregistering is by name, control and function pointer. It needs the same pointer that
		/// was passed when registering.
		/// </summary>
		[DispId(109)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ListBox, FunctionPointer);
		}

		/// <summary>
		/// Delegate variant of native registration. The host object pointer is passed along with
		/// the delegate, as with the function pointer form.
		/// </summary>
		[DispId(110)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ListBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removal matches on the delegate given, so the host must pass the same delegate it
		/// registered.
		/// </summary>
		[DispId(111)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Same pattern as BackgroundImageChanged: null handlers are ignored and each add wraps the
		/// handler anew.
		/// </summary>
		[DispId(112)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// Removing a handler that was never added still calls TakeHandler. Taking an unsubscribed
		/// or null delegate off an event changes nothing.
		/// </summary>
		[DispId(113)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// Removal for this registration goes through UnRegisterEventCallBack. The EventHandler
		/// overload goes through TakeHandler instead, so each form must be removed by its own
		/// overload.
		/// </summary>
		[DispId(114)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// The DelphiObject pointer given at registration is not passed here. Matching rests on the
		/// event name, _ListBox and the pointer alone.
		/// </summary>
		[DispId(115)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ListBox, FunctionPointer);
		}

		[DispId(116)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(117)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Text of a list box follows the selected item, so this also fires on selection changes,
		/// not only on direct Text assignment.
		/// </summary>
		[DispId(118)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(119)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		/// <summary>
		/// The event name string must match the control's event name exactly, for example
		/// "TextChanged", or the registration cannot attach to that event.
		/// </summary>
		[DispId(120)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(121)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ListBox, FunctionPointer);
		}

		[DispId(122)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(123)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Carries plain EventArgs with no position. Use MouseClick when the button or the point
		/// matters.
		/// </summary>
		[DispId(124)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(125)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(126)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(127)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ListBox, FunctionPointer);
		}

		[DispId(128)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(129)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ListBox, ADelegate);
		}

		/// <summary>
		/// The handler gets the button, the click count and client coordinates X and Y. Passing e.X
		/// and e.Y to IndexFromPoint turns the click into an item index, or -1 below the last item.
		/// </summary>
		[DispId(130)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(131)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(132)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(133)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ListBox, FunctionPointer);
		}

		[DispId(134)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(135)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when Padding is set to a different value. Setting the same value raises nothing.
		/// </summary>
		[DispId(136)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(137)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(138)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(139)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ListBox, FunctionPointer);
		}

		[DispId(140)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(141)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Paint only reaches the handler when the control paints itself in managed code. Default
		/// list box drawing is native.
		/// </summary>
		[DispId(142)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_ListBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ListBox, Event, (sender, e) => { Event((object)sender, (PaintEventArgs)e); });
		}

		[DispId(143)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_ListBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ListBox, Event, (sender, e) => { Event((object)sender, (PaintEventArgs)e); });
		}

		[DispId(144)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(145)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ListBox, FunctionPointer);
		}

		[DispId(146)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(147)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires only when DrawMode is an owner draw mode. With Normal, handlers here never run.
		/// </summary>
		[DispId(148)]
		public void Add_DrawItem(DrawItemEventHandler Event)
		{
			if (Event != null)
				_ListBox.DrawItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _ListBox, Event, (sender, e) => { Event((object)sender, (DrawItemEventArgs)e); });
		}

		[DispId(149)]
		public void Remove_DrawItem(DrawItemEventHandler Event)
		{
			if (Event != null)
				_ListBox.DrawItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _ListBox, Event, (sender, e) => { Event((object)sender, (DrawItemEventArgs)e); });
		}

		/// <summary>
		/// The pointer form of DrawItem still only fires under an owner draw DrawMode, like the
		/// handler form above it.
		/// </summary>
		[DispId(150)]
		public void Add_DrawItem(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(151)]
		public void Remove_DrawItem(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _ListBox, FunctionPointer);
		}

		[DispId(152)]
		public void Add_DrawItem(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(153)]
		public void Remove_DrawItem(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires only for OwnerDrawVariable, where each item's height is measured separately.
		/// </summary>
		[DispId(154)]
		public void Add_MeasureItem(MeasureItemEventHandler Event)
		{
			if (Event != null)
				_ListBox.MeasureItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _ListBox, Event, (sender, e) => { Event((object)sender, (MeasureItemEventArgs)e); });
		}

		[DispId(155)]
		public void Remove_MeasureItem(MeasureItemEventHandler Event)
		{
			if (Event != null)
				_ListBox.MeasureItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _ListBox, Event, (sender, e) => { Event((object)sender, (MeasureItemEventArgs)e); });
		}

		/// <summary>
		/// Callbacks for MeasureItem run when items are added or the list is refreshed under
		/// OwnerDrawVariable, not on every paint.
		/// </summary>
		[DispId(156)]
		public void Add_MeasureItem(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(157)]
		public void Remove_MeasureItem(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _ListBox, FunctionPointer);
		}

		[DispId(158)]
		public void Add_MeasureItem(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(159)]
		public void Remove_MeasureItem(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires for changes made through SelectedIndex, SelectedItem, Text, SetSelected or
		/// ClearSelected as well as by the user. A handler that sets the selection itself can
		/// therefore run again inside its own call.
		/// </summary>
		[DispId(160)]
		public void Add_SelectedIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SelectedIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedIndexChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(161)]
		public void Remove_SelectedIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SelectedIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedIndexChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(162)]
		public void Add_SelectedIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(163)]
		public void Remove_SelectedIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _ListBox, FunctionPointer);
		}

		[DispId(164)]
		public void Add_SelectedIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(165)]
		public void Remove_SelectedIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when DataSource is replaced, including when it is set to null, which also empties
		/// Items.
		/// </summary>
		[DispId(166)]
		public void Add_DataSourceChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(167)]
		public void Remove_DataSourceChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(168)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(169)]
		public void Remove_DataSourceChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _ListBox, FunctionPointer);
		}

		[DispId(170)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(171)]
		public void Remove_DataSourceChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when DisplayMember changes. Every item's shown text is rebuilt from the new
		/// member.
		/// </summary>
		[DispId(172)]
		public void Add_DisplayMemberChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DisplayMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayMemberChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(173)]
		public void Remove_DisplayMemberChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DisplayMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayMemberChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(174)]
		public void Add_DisplayMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(175)]
		public void Remove_DisplayMemberChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _ListBox, FunctionPointer);
		}

		[DispId(176)]
		public void Add_DisplayMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(177)]
		public void Remove_DisplayMemberChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Raised per item when its display text is built. It only applies while FormattingEnabled
		/// is true.
		/// </summary>
		[DispId(178)]
		public void Add_Format(ListControlConvertEventHandler Event)
		{
			if (Event != null)
				_ListBox.Format += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _ListBox, Event, (sender, e) => { Event((object)sender, (ListControlConvertEventArgs)e); });
		}

		[DispId(179)]
		public void Remove_Format(ListControlConvertEventHandler Event)
		{
			if (Event != null)
				_ListBox.Format -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _ListBox, Event, (sender, e) => { Event((object)sender, (ListControlConvertEventArgs)e); });
		}

		[DispId(180)]
		public void Add_Format(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(181)]
		public void Remove_Format(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _ListBox, FunctionPointer);
		}

		[DispId(182)]
		public void Add_Format(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(183)]
		public void Remove_Format(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when FormatInfo is replaced, since that changes how values are formatted under
		/// FormatString.
		/// </summary>
		[DispId(184)]
		public void Add_FormatInfoChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FormatInfoChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatInfoChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(185)]
		public void Remove_FormatInfoChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FormatInfoChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatInfoChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(186)]
		public void Add_FormatInfoChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(187)]
		public void Remove_FormatInfoChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _ListBox, FunctionPointer);
		}

		[DispId(188)]
		public void Add_FormatInfoChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(189)]
		public void Remove_FormatInfoChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when FormatString changes. Item text is re-formatted only while FormattingEnabled
		/// is true.
		/// </summary>
		[DispId(190)]
		public void Add_FormatStringChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FormatStringChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatStringChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(191)]
		public void Remove_FormatStringChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FormatStringChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatStringChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(192)]
		public void Add_FormatStringChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(193)]
		public void Remove_FormatStringChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _ListBox, FunctionPointer);
		}

		[DispId(194)]
		public void Add_FormatStringChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(195)]
		public void Remove_FormatStringChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when formatting is switched on or off, which changes every item's shown text.
		/// </summary>
		[DispId(196)]
		public void Add_FormattingEnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FormattingEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormattingEnabledChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(197)]
		public void Remove_FormattingEnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FormattingEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormattingEnabledChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(198)]
		public void Add_FormattingEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(199)]
		public void Remove_FormattingEnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _ListBox, FunctionPointer);
		}

		[DispId(200)]
		public void Add_FormattingEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(201)]
		public void Remove_FormattingEnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when ValueMember changes, which changes what SelectedValue reads for the same
		/// selection.
		/// </summary>
		[DispId(202)]
		public void Add_ValueMemberChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ValueMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueMemberChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(203)]
		public void Remove_ValueMemberChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ValueMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueMemberChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(204)]
		public void Add_ValueMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(205)]
		public void Remove_ValueMemberChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _ListBox, FunctionPointer);
		}

		[DispId(206)]
		public void Add_ValueMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(207)]
		public void Remove_ValueMemberChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Also fires together with SelectedIndexChanged whenever the selection moves, even with no
		/// data source bound.
		/// </summary>
		[DispId(208)]
		public void Add_SelectedValueChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SelectedValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedValueChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(209)]
		public void Remove_SelectedValueChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SelectedValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedValueChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(210)]
		public void Add_SelectedValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(211)]
		public void Remove_SelectedValueChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", _ListBox, FunctionPointer);
		}

		[DispId(212)]
		public void Add_SelectedValueChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(213)]
		public void Remove_SelectedValueChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when AutoSize is toggled.
		/// </summary>
		[DispId(214)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(215)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(216)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(217)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ListBox, FunctionPointer);
		}

		[DispId(218)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(219)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Also fires when an inherited back color changes through the parent, not only when
		/// BackColor is set here.
		/// </summary>
		[DispId(220)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(221)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(222)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(223)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ListBox, FunctionPointer);
		}

		[DispId(224)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(225)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when this control's binding context changes, including when it follows a new
		/// parent's context.
		/// </summary>
		[DispId(226)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(227)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(228)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(229)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ListBox, FunctionPointer);
		}

		[DispId(230)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(231)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when CausesValidation is toggled.
		/// </summary>
		[DispId(232)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(233)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(234)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(235)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ListBox, FunctionPointer);
		}

		[DispId(236)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(237)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when the client area changes size, which also happens when BorderStyle changes the
		/// frame.
		/// </summary>
		[DispId(238)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(239)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(240)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(241)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ListBox, FunctionPointer);
		}

		[DispId(242)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(243)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when the ContextMenu slot changes; ContextMenuStrip has its own event below.
		/// </summary>
		[DispId(244)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(245)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(246)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(247)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ListBox, FunctionPointer);
		}

		[DispId(248)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(249)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when the ContextMenuStrip slot changes.
		/// </summary>
		[DispId(250)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(251)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(252)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(253)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ListBox, FunctionPointer);
		}

		[DispId(254)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(255)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when Cursor changes, including through the parent when no cursor is set here.
		/// </summary>
		[DispId(256)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(257)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(258)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(259)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ListBox, FunctionPointer);
		}

		[DispId(260)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(261)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when Dock changes. Setting Anchor can also reset Dock and raise it.
		/// </summary>
		[DispId(262)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(263)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(264)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(265)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ListBox, FunctionPointer);
		}

		[DispId(266)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(267)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when the effective enabled state changes, including when a parent is disabled or
		/// enabled.
		/// </summary>
		[DispId(268)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(269)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(270)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(271)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ListBox, FunctionPointer);
		}

		[DispId(272)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(273)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Inherited font changes from the parent also raise it. Under DrawMode Normal, the item
		/// height changes with it.
		/// </summary>
		[DispId(274)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(275)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(276)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(277)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ListBox, FunctionPointer);
		}

		[DispId(278)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(279)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when ForeColor changes, directly or through the parent.
		/// </summary>
		[DispId(280)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(281)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(282)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(283)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ListBox, FunctionPointer);
		}

		[DispId(284)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(285)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Raised together with Move for the same change of position.
		/// </summary>
		[DispId(286)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(287)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(288)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(289)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ListBox, FunctionPointer);
		}

		[DispId(290)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(291)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when Margin changes, after which the parent may lay out again.
		/// </summary>
		[DispId(292)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(293)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(294)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(295)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ListBox, FunctionPointer);
		}

		[DispId(296)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(297)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when Region is replaced, including being set to null.
		/// </summary>
		[DispId(298)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(299)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(300)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(301)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ListBox, FunctionPointer);
		}

		[DispId(302)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(303)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when RightToLeft changes, including through an inherited value from the parent.
		/// </summary>
		[DispId(304)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(305)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(306)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(307)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ListBox, FunctionPointer);
		}

		[DispId(308)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(309)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Raised together with Resize. IntegralHeight trimming can change the size again after a
		/// set.
		/// </summary>
		[DispId(310)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(311)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(312)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(313)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ListBox, FunctionPointer);
		}

		[DispId(314)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(315)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when TabIndex changes.
		/// </summary>
		[DispId(316)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(317)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(318)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(319)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ListBox, FunctionPointer);
		}

		[DispId(320)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(321)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when TabStop is toggled.
		/// </summary>
		[DispId(322)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(323)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(324)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(325)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ListBox, FunctionPointer);
		}

		[DispId(326)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(327)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when the effective visibility changes, including when a parent is shown or hidden.
		/// </summary>
		[DispId(328)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(329)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(330)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(331)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ListBox, FunctionPointer);
		}

		[DispId(332)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(333)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires only when a child is put into Controls, which a list box normally does not have.
		/// </summary>
		[DispId(334)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				_ListBox.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ListBox, Event, (sender, e) => { Event((object)sender, (ControlEventArgs)e); });
		}

		[DispId(335)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				_ListBox.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ListBox, Event, (sender, e) => { Event((object)sender, (ControlEventArgs)e); });
		}

		[DispId(336)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(337)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ListBox, FunctionPointer);
		}

		[DispId(338)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(339)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ListBox, ADelegate);
		}

		/// <summary>
		/// Fires when a child leaves Controls, including during disposal of the children.
		/// </summary>
		[DispId(340)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				_ListBox.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ListBox, Event, (sender, e) => { Event((object)sender, (ControlEventArgs)e); });
		}

		[DispId(341)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				_ListBox.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ListBox, Event, (sender, e) => { Event((object)sender, (ControlEventArgs)e); });
		}

		[DispId(342)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(343)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ListBox, FunctionPointer);
		}

		[DispId(344)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(345)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ListBox, ADelegate);
		}

		/// <summary>
		/// Drag events only reach the handler when AllowDrop is true.
		/// </summary>
		[DispId(346)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ListBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ListBox, Event, (sender, e) => { Event((object)sender, (DragEventArgs_Forms)e); });
		}

		[DispId(347)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ListBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ListBox, Event, (sender, e) => { Event((object)sender, (DragEventArgs_Forms)e); });
		}

		[DispId(348)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(349)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ListBox, FunctionPointer);
		}

		[DispId(350)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(351)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ListBox, ADelegate);
		}

		[DispId(352)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			// A handler must set the arguments' Effect to one of the allowed effects. Left at
			// None, the drop is refused and DragDrop does not fire. Whether a value set on
			// DragEventArgs_Forms reaches the control's arguments depends on that conversion.
			if (Event != null)
				_ListBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ListBox, Event, (sender, e) => { Event((object)sender, (DragEventArgs_Forms)e); });
		}

		[DispId(353)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ListBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ListBox, Event, (sender, e) => { Event((object)sender, (DragEventArgs_Forms)e); });
		}

		[DispId(354)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(355)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ListBox, FunctionPointer);
		}

		[DispId(356)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(357)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ListBox, ADelegate);
		}

		[DispId(358)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			// Repeats while the pointer moves over the control, so Effect can change per position.
			// For example, pass the screen point through PointToClient and then IndexFromPoint to
			// decide per item.
			if (Event != null)
				_ListBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ListBox, Event, (sender, e) => { Event((object)sender, (DragEventArgs_Forms)e); });
		}

		[DispId(359)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ListBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ListBox, Event, (sender, e) => { Event((object)sender, (DragEventArgs_Forms)e); });
		}

		[DispId(360)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(361)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ListBox, FunctionPointer);
		}

		[DispId(362)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(363)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ListBox, ADelegate);
		}

		[DispId(364)]
		public void Add_DragLeave(EventHandler Event)
		{
			// Fires when a drag leaves the control without dropping, so any drop highlight drawn
			// during DragOver should be cleared here.
			if (Event != null)
				_ListBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(365)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(366)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(367)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ListBox, FunctionPointer);
		}

		[DispId(368)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(369)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ListBox, ADelegate);
		}

		[DispId(370)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			// Raised on the control that started the drag with DoDragDrop, not on the drop target.
			if (Event != null)
				_ListBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ListBox, Event, (sender, e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); });
		}

		[DispId(371)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_ListBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ListBox, Event, (sender, e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); });
		}

		[DispId(372)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(373)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ListBox, FunctionPointer);
		}

		[DispId(374)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(375)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ListBox, ADelegate);
		}

		[DispId(376)]
		public void Add_HandleCreated(EventHandler Event)
		{
			// Fires again each time the control rebuilds its native window. Setup that talks to
			// the window belongs here rather than right after construction.
			if (Event != null)
				_ListBox.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(377)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				_ListBox.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(378)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(379)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ListBox, FunctionPointer);
		}

		[DispId(380)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(381)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ListBox, ADelegate);
		}

		[DispId(382)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			// Fires before each rebuild of the native window as well as at disposal, so it does
			// not by itself mean the control is gone.
			if (Event != null)
				_ListBox.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(383)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				_ListBox.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(384)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(385)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ListBox, FunctionPointer);
		}

		[DispId(386)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(387)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ListBox, ADelegate);
		}

		/// <summary>
		/// The lambda's parameter is named hlpevent, but it forwards the same way as the other
		/// events.
		/// </summary>
		[DispId(388)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				_ListBox.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ListBox, Event, (sender, hlpevent) => { Event((object)sender, (HelpEventArgs)hlpevent); });
		}

		[DispId(389)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				_ListBox.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ListBox, Event, (sender, hlpevent) => { Event((object)sender, (HelpEventArgs)hlpevent); });
		}

		[DispId(390)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(391)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ListBox, FunctionPointer);
		}

		[DispId(392)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(393)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ListBox, ADelegate);
		}

		[DispId(394)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			// Carries the rectangle marked for repaint. It fires when the area is marked, before
			// any painting happens.
			if (Event != null)
				_ListBox.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ListBox, Event, (sender, e) => { Event((object)sender, (InvalidateEventArgs)e); });
		}

		[DispId(395)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				_ListBox.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ListBox, Event, (sender, e) => { Event((object)sender, (InvalidateEventArgs)e); });
		}

		[DispId(396)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(397)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ListBox, FunctionPointer);
		}

		[DispId(398)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(399)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ListBox, ADelegate);
		}

		[DispId(400)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			// Raised on the drag source during DoDragDrop. Setting Action to Cancel ends the drag.
			if (Event != null)
				_ListBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ListBox, Event, (sender, e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); });
		}

		[DispId(401)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_ListBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ListBox, Event, (sender, e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); });
		}

		[DispId(402)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(403)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ListBox, FunctionPointer);
		}

		[DispId(404)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(405)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ListBox, ADelegate);
		}

		[DispId(406)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			// Fires when an accessibility client asks for help text for this control.
			if (Event != null)
				_ListBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ListBox, Event, (sender, e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e); });
		}

		[DispId(407)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_ListBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ListBox, Event, (sender, e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e); });
		}

		[DispId(408)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(409)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ListBox, FunctionPointer);
		}

		[DispId(410)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(411)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ListBox, ADelegate);
		}

		[DispId(412)]
		public void Add_DoubleClick(EventHandler Event)
		{
			// Fires on a double click. Under SelectionMode One, the first click has already moved
			// the selection.
			if (Event != null)
				_ListBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(413)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_ListBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(414)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(415)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ListBox, FunctionPointer);
		}

		[DispId(416)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(417)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ListBox, ADelegate);
		}

		[DispId(418)]
		public void Add_Enter(EventHandler Event)
		{
			// Enter and Leave follow focus moving between controls in the form. GotFocus and
			// LostFocus follow the native focus.
			if (Event != null)
				_ListBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(419)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(420)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(421)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ListBox, FunctionPointer);
		}

		[DispId(422)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(423)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ListBox, ADelegate);
		}

		[DispId(424)]
		public void Add_GotFocus(EventHandler Event)
		{
			// Fires when the native window gains focus.
			if (Event != null)
				_ListBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(425)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_ListBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(426)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(427)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ListBox, FunctionPointer);
		}

		[DispId(428)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(429)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ListBox, ADelegate);
		}

		[DispId(430)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			// Fires before KeyPress. It carries key codes and modifiers rather than characters.
			if (Event != null)
				_ListBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
		}

		[DispId(431)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				_ListBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
		}

		[DispId(432)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(433)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ListBox, FunctionPointer);
		}

		[DispId(434)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(435)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ListBox, ADelegate);
		}

		[DispId(436)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			// Carries a character rather than a key. The list box uses typed characters to jump to
			// items starting with them.
			if (Event != null)
				_ListBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ListBox, Event, (sender, e) => { Event((object)sender, (KeyPressEventArgs)e); });
		}

		[DispId(437)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				_ListBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ListBox, Event, (sender, e) => { Event((object)sender, (KeyPressEventArgs)e); });
		}

		[DispId(438)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(439)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ListBox, FunctionPointer);
		}

		[DispId(440)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(441)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ListBox, ADelegate);
		}

		[DispId(442)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			// Fires when a key is released, after any KeyDown and KeyPress for it.
			if (Event != null)
				_ListBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
		}

		[DispId(443)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				_ListBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
		}

		[DispId(444)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(445)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ListBox, FunctionPointer);
		}

		[DispId(446)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(447)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ListBox, ADelegate);
		}

		[DispId(448)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			// Does not fire while layout is suspended by SuspendLayout. ResumeLayout(true) then
			// runs the pending pass.
			if (Event != null)
				_ListBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ListBox, Event, (sender, e) => { Event((object)sender, (LayoutEventArgs)e); });
		}

		[DispId(449)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				_ListBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ListBox, Event, (sender, e) => { Event((object)sender, (LayoutEventArgs)e); });
		}

		[DispId(450)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(451)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ListBox, FunctionPointer);
		}

		[DispId(452)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(453)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ListBox, ADelegate);
		}

		[DispId(454)]
		public void Add_Leave(EventHandler Event)
		{
			// Fires when focus moves from this control to another one in the form, before
			// validation runs.
			if (Event != null)
				_ListBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(455)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(456)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(457)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ListBox, FunctionPointer);
		}

		[DispId(458)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(459)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ListBox, ADelegate);
		}

		[DispId(460)]
		public void Add_LostFocus(EventHandler Event)
		{
			// Fires when the native window loses focus.
			if (Event != null)
				_ListBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(461)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_ListBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(462)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(463)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ListBox, FunctionPointer);
		}

		[DispId(464)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(465)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ListBox, ADelegate);
		}

		[DispId(466)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			// Carries button and position like MouseClick, so IndexFromPoint can find the item
			// that was double-clicked.
			if (Event != null)
				_ListBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(467)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(468)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(469)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ListBox, FunctionPointer);
		}

		[DispId(470)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(471)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ListBox, ADelegate);
		}

		[DispId(472)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			// Fires when mouse capture is lost as well as when it is taken, for example when
			// Capture is set false.
			if (Event != null)
				_ListBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(473)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(474)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(475)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ListBox, FunctionPointer);
		}

		[DispId(476)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(477)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ListBox, ADelegate);
		}

		[DispId(478)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			// Fires on each button press with client coordinates, before the list changes its
			// selection for that click.
			if (Event != null)
				_ListBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(479)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(480)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(481)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ListBox, FunctionPointer);
		}

		[DispId(482)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(483)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ListBox, ADelegate);
		}

		[DispId(484)]
		public void Add_MouseEnter(EventHandler Event)
		{
			// Fires once when the pointer enters the control.
			if (Event != null)
				_ListBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(485)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(486)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(487)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ListBox, FunctionPointer);
		}

		[DispId(488)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(489)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ListBox, ADelegate);
		}

		[DispId(490)]
		public void Add_MouseLeave(EventHandler Event)
		{
			// Fires when the pointer leaves the control. A later MouseHover needs this to have
			// happened first.
			if (Event != null)
				_ListBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(491)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(492)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(493)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ListBox, FunctionPointer);
		}

		[DispId(494)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(495)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ListBox, ADelegate);
		}

		[DispId(496)]
		public void Add_MouseHover(EventHandler Event)
		{
			// Fires once after the pointer rests. It fires again only after the pointer leaves and
			// comes back.
			if (Event != null)
				_ListBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(497)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(498)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(499)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ListBox, FunctionPointer);
		}

		[DispId(500)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(501)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ListBox, ADelegate);
		}

		[DispId(502)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			// Fires on every pointer movement, so slow native callbacks here hold up pointer
			// tracking.
			if (Event != null)
				_ListBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(503)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(504)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(505)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ListBox, FunctionPointer);
		}

		[DispId(506)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(507)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ListBox, ADelegate);
		}

		[DispId(508)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			// Fires on each button release with client coordinates.
			if (Event != null)
				_ListBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(509)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(510)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(511)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ListBox, FunctionPointer);
		}

		[DispId(512)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(513)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ListBox, ADelegate);
		}

		[DispId(514)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			// Delta comes in multiples of 120 per notch on common wheels, positive when the wheel
			// turns away from the user.
			if (Event != null)
				_ListBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(515)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				_ListBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
		}

		[DispId(516)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(517)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ListBox, FunctionPointer);
		}

		[DispId(518)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(519)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ListBox, ADelegate);
		}

		[DispId(520)]
		public void Add_Move(EventHandler Event)
		{
			// Raised together with LocationChanged for the same move.
			if (Event != null)
				_ListBox.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(521)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(522)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(523)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ListBox, FunctionPointer);
		}

		[DispId(524)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(525)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ListBox, ADelegate);
		}

		[DispId(526)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			// Runs before KeyDown. Setting IsInputKey true makes the control receive keys such as
			// Tab or arrows that would otherwise drive navigation.
			if (Event != null)
				_ListBox.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ListBox, Event, (sender, e) => { Event((object)sender, (PreviewKeyDownEventArgs)e); });
		}

		[DispId(527)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				_ListBox.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ListBox, Event, (sender, e) => { Event((object)sender, (PreviewKeyDownEventArgs)e); });
		}

		[DispId(528)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(529)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ListBox, FunctionPointer);
		}

		[DispId(530)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(531)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ListBox, ADelegate);
		}

		[DispId(532)]
		public void Add_Resize(EventHandler Event)
		{
			// Raised together with SizeChanged for the same resize.
			if (Event != null)
				_ListBox.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(533)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(534)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(535)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ListBox, FunctionPointer);
		}

		[DispId(536)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(537)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ListBox, ADelegate);
		}

		[DispId(538)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			// Fires when focus or keyboard cue display changes for the control.
			if (Event != null)
				_ListBox.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ListBox, Event, (sender, e) => { Event((object)sender, (UICuesEventArgs)e); });
		}

		[DispId(539)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				_ListBox.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ListBox, Event, (sender, e) => { Event((object)sender, (UICuesEventArgs)e); });
		}

		[DispId(540)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(541)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ListBox, FunctionPointer);
		}

		[DispId(542)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(543)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ListBox, ADelegate);
		}

		[DispId(544)]
		public void Add_StyleChanged(EventHandler Event)
		{
			// Fires when the control's style bits change.
			if (Event != null)
				_ListBox.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(545)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(546)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(547)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ListBox, FunctionPointer);
		}

		[DispId(548)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(549)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ListBox, ADelegate);
		}

		[DispId(550)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			// Fires when the system color scheme changes, which can change colors that were not
			// set here.
			if (Event != null)
				_ListBox.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(551)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(552)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(553)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ListBox, FunctionPointer);
		}

		[DispId(554)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(555)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// The handler receives the library's CancelEventArgs form. Setting Cancel there affects
		/// focus only if the conversion carries the flag back to the control's own args.
		/// </summary>
		[DispId(556)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_ListBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ListBox, Event, (sender, e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
		}

		[DispId(557)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_ListBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ListBox, Event, (sender, e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
		}

		[DispId(558)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(559)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ListBox, FunctionPointer);
		}

		[DispId(560)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(561)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ListBox, ADelegate);
		}

		[DispId(562)]
		public void Add_Validated(EventHandler Event)
		{
			// Fires after Validating when no handler cancelled.
			if (Event != null)
				_ListBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(563)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(564)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(565)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ListBox, FunctionPointer);
		}

		[DispId(566)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(567)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ListBox, ADelegate);
		}

		[DispId(568)]
		public void Add_ParentChanged(EventHandler Event)
		{
			// Fires when Parent changes. Inherited values such as Font, BackColor and Enabled may
			// change with it.
			if (Event != null)
				_ListBox.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(569)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(570)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(571)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ListBox, FunctionPointer);
		}

		[DispId(572)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(573)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ListBox, ADelegate);
		}

		[DispId(574)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			// Fires when ImeMode changes.
			if (Event != null)
				_ListBox.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(575)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				_ListBox.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(576)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(577)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ListBox, FunctionPointer);
		}

		[DispId(578)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(579)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ListBox, ADelegate);
		}

		/// <summary>
		/// After this fires the wrapped control is no longer usable. Any member call through this
		/// wrapper then acts on a disposed control.
		/// </summary>
		[DispId(580)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(581)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_ListBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
		}

		[DispId(582)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ListBox, DelphiObject, FunctionPointer);
		}

		[DispId(583)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ListBox, FunctionPointer);
		}

		[DispId(584)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ListBox, DelphiObject, ADelegate);
		}

		[DispId(585)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ListBox, ADelegate);
		}

		#endregion

		#region "Methods"
		/// <summary>
		/// Pair with EndUpdate. Redraw stays suspended until the matching EndUpdate, so an
		/// exception between the two leaves the list undrawn.
		/// </summary>
		[DispId(586)]
		public void BeginUpdate()
		{
			_ListBox.BeginUpdate();
		}

		[DispId(587)]
		public void EndUpdate()
		{
			// Calls nest: drawing resumes only after as many EndUpdate calls as BeginUpdate calls.
			// For example, two BeginUpdate calls need two EndUpdate calls before the list redraws.
			_ListBox.EndUpdate();
		}

		[DispId(588)]
		public void ClearSelected()
		{
			// Deselects every item, so SelectedIndex then reads -1 and the selection events can
			// fire.
			_ListBox.ClearSelected();
		}

		/// <summary>
		/// Returns -1 when no item starts with s. The search ignores case and is a prefix match.
		/// </summary>
		[DispId(589)]
		public int FindString(string s)
		{
			return _ListBox.FindString(s);
		}

		/// <summary>
		/// The search starts after startIndex and wraps around to the top.
		/// </summary>
		[DispId(590)]
		public int FindString(string s, int startIndex)
		{
			// Example: with items apple, Banana and berry, FindString("b") gives 1,
			// FindString("b", 1) gives 2, and FindString("b", 2) wraps to 1.
			return _ListBox.FindString(s, startIndex);
		}

		/// <summary>
		/// Whole-text match ignoring case. Returns -1 when nothing matches.
		/// </summary>
		[DispId(591)]
		public int FindStringExact(string s)
		{
			// Example: with items Red, red and Blue, FindStringExact("RED") gives 0 and
			// FindStringExact("Bl") gives -1, since part of a text is not enough.
			return _ListBox.FindStringExact(s);
		}

		[DispId(592)]
		public int FindStringExact(string s, int startIndex)
		{
			// Same as the overload above but starts after startIndex and wraps. With items Red,
			// red and Blue, searching "red" from 0 gives 1.
			return _ListBox.FindStringExact(s, startIndex);
		}

		/// <summary>
		/// With fixed item heights, index is not checked against the item count the same way as
		/// with variable heights.
		/// </summary>
		[DispId(593)]
		public int GetItemHeight(int index)
		{
			// Under OwnerDrawVariable, the result is the height a MeasureItem handler set for that
			// item. Under the other modes, every index gives the same height.
			return _ListBox.GetItemHeight(index);
		}

		[DispId(594)]
		public VallaRel.Drawing.Rectangle GetItemRectangle(int index)
		{
			// The rectangle is in the list's client coordinates. The control throws for an index
			// outside the list.
			return _ListBox.GetItemRectangle(index);
		}

		[DispId(595)]
		public bool GetSelected(int index)
		{
			// The control throws ArgumentOutOfRangeException for an index below 0 or at or past
			// the item count.
			return _ListBox.GetSelected(index);
		}

		[DispId(596)]
		public int IndexFromPoint(VallaRel.Drawing.Point p)
		{
			// The point is in client coordinates, so a screen position from the mouse needs
			// PointToClient first.
			return _ListBox.IndexFromPoint(p);
		}

		/// <summary>
		/// Returns -1 (ListBox.NoMatches) when the point lies past the last item.
		/// </summary>
		[DispId(597)]
		public int IndexFromPoint(int x, int y)
		{
			return _ListBox.IndexFromPoint(x, y);
		}

		[DispId(598)]
		public void Refresh()
		{
			// Repaints at once rather than later. Under OwnerDrawVariable, the list box also asks
			// MeasureItem again for each item.
			_ListBox.Refresh();
		}

		[DispId(599)]
		public void ResetBackColor()
		{
			// Removes the locally set color, so the control again takes its parent's or its
			// default back color.
			_ListBox.ResetBackColor();
		}

		[DispId(600)]
		public void ResetForeColor()
		{
			// Removes the locally set text color in the same way as ResetBackColor.
			_ListBox.ResetForeColor();
		}

		/// <summary>
		/// In SelectionMode.One, selecting an item clears the previous selection. In None it
		/// throws.
		/// </summary>
		[DispId(601)]
		public void SetSelected(int index, bool value)
		{
			_ListBox.SetSelected(index, value);
		}

		/// <summary>
		/// Returns the wrapper's own text, not the wrapped control's description.
		/// </summary>
		[DispId(602)]
		public override string ToString()
		{
			// Nothing here consults _ListBox, so the list's items, selection and text play no part
			// in the result.
			return base.ToString();
		}

		/// <summary>
		/// Unwraps first so that formatting and DisplayMember apply to the inner object.
		/// </summary>
		[DispId(603)]
		public string GetItemText(object item)
		{
			return _ListBox.GetItemText(ClrUtils.UnwrapObject(item));
		}

		[DispId(604)]
		public string GetItemText(ClrObject item)
		{
			// Same as the object overload, and both call UnwrapObject, so a raw item and its
			// ClrObject form give the same text.
			return _ListBox.GetItemText(ClrUtils.UnwrapObject(item));
		}

		[DispId(605)]
		public void ResetBindings()
		{
			_ListBox.ResetBindings();
		}

		[DispId(606)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// The control may return a size other than the proposed one. The proposed size is a
			// hint, not a limit it must keep.
			return _ListBox.GetPreferredSize(proposedSize);
		}

		/// <summary>
		/// The delegate runs later on the thread that owns the control's handle. The result is
		/// wrapped so that EndInvoke can unwrap it.
		/// </summary>
		[DispId(607)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ListBox.BeginInvoke(method));
		}

		/// <summary>
		/// The array is converted to object[] before the call. Its element count must match the
		/// delegate's parameters.
		/// </summary>
		[DispId(608)]
		public IAsyncResult BeginInvoke(Delegate method, VallaRel.ObjectArray args)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ListBox.BeginInvoke(method, (object[])args));
		}

		[DispId(609)]
		public void BringToFront()
		{
			// Moves the control to the front of its parent's z-order, index 0 in the parent's
			// Controls.
			_ListBox.BringToFront();
		}

		[DispId(610)]
		public bool Contains(Control ctl)
		{
			// True only for controls below this one in the parent chain. Passing this list box
			// itself gives false.
			return _ListBox.Contains(ctl);
		}

		[DispId(611)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// Creates the native window if needed. The Graphics returned must be disposed by the
			// caller.
			return _ListBox.CreateGraphics();
		}

		[DispId(612)]
		public void CreateControl()
		{
			// Does nothing while the control is not visible, so an invisible list box gets no
			// native window from this call.
			_ListBox.CreateControl();
		}

		/// <summary>
		/// The data is unwrapped first so drop targets receive the inner object. The call blocks
		/// until the drag ends.
		/// </summary>
		[DispId(613)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _ListBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(614)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _ListBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(615)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// targetBounds is in the bitmap's coordinates. The control paints itself into that
			// area of the bitmap.
			_ListBox.DrawToBitmap(bitmap, targetBounds);
		}

		/// <summary>
		/// Unwraps the result returned by BeginInvoke. It blocks until the delegate finishes and
		/// rethrows its exception.
		/// </summary>
		[DispId(616)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			return _ListBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[DispId(617)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// Same wait and rethrow as EndInvoke, with the return value handed back as a
			// ClrObject.
			return ClrUtils.AsClrObject(_ListBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		[DispId(618)]
		public Form FindForm()
		{
			// Null when no form is found up the parent chain.
			return _ListBox.FindForm();
		}

		[DispId(619)]
		public bool Focus()
		{
			// Returns false when focus cannot be given, for example while CanFocus is false.
			return _ListBox.Focus();
		}

		[DispId(620)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// The point is in client coordinates. The skip flags leave out invisible, disabled or
			// transparent children, and null means no child is there.
			return _ListBox.GetChildAtPoint(pt, skipValue);
		}

		[DispId(621)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return _ListBox.GetChildAtPoint(pt);
		}

		[DispId(622)]
		public IContainerControl GetContainerControl()
		{
			// Null is possible when no container control exists up the parent chain. What the host
			// receives then depends on Wrap.
			return ClrUtils.Wrap<IContainerControl>(_ListBox.GetContainerControl());
		}

		[DispId(623)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			// Walks this control's children in tab order. Null means there is no next child.
			return _ListBox.GetNextControl(ctl, forward);
		}

		[DispId(624)]
		public void Hide()
		{
			// Same as setting Visible false, so VisibleChanged fires.
			_ListBox.Hide();
		}

		[DispId(625)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			// Marks only the region for repaint. Painting happens later, when the message loop
			// processes it, unless Update is called.
			_ListBox.Invalidate(region);
		}

		[DispId(626)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			_ListBox.Invalidate(region, invalidateChildren);
		}

		[DispId(627)]
		public void Invalidate()
		{
			// Marks the whole client area. Like all Invalidate overloads, it returns without
			// painting.
			_ListBox.Invalidate();
		}

		[DispId(628)]
		public void Invalidate(bool invalidateChildren)
		{
			_ListBox.Invalidate(invalidateChildren);
		}

		[DispId(629)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			_ListBox.Invalidate(rc);
		}

		[DispId(630)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_ListBox.Invalidate(rc, invalidateChildren);
		}

		/// <summary>
		/// Runs the delegate on the control's thread and blocks the caller until it returns.
		/// Calling it from a thread the UI thread waits on deadlocks.
		/// </summary>
		[DispId(631)]
		public object Invoke(Delegate method)
		{
			return _ListBox.Invoke(method);
		}

		[DispId(632)]
		public ClrObject Invoke_(Delegate method)
		{
			// Same call as Invoke, with the delegate's return value handed back as a ClrObject.
			return ClrUtils.AsClrObject(_ListBox.Invoke(method));
		}

		[DispId(633)]
		public object Invoke(Delegate method, VallaRel.ObjectArray args)
		{
			// Both Invoke forms need a native window on the control or a parent. Without one the
			// control throws InvalidOperationException. The args array must match the delegate's
			// parameters.
			return _ListBox.Invoke(method, (object[])args);
		}

		[DispId(634)]
		public ClrObject Invoke_(Delegate method, VallaRel.ObjectArray args)
		{
			return ClrUtils.AsClrObject(_ListBox.Invoke(method, (object[])args));
		}

		[DispId(635)]
		public void PerformLayout()
		{
			// Runs a layout pass now, unless layout is suspended.
			_ListBox.PerformLayout();
		}

		[DispId(636)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			// The control and property name are passed on to Layout handlers through
			// LayoutEventArgs.
			_ListBox.PerformLayout(affectedControl, affectedProperty);
		}

		[DispId(637)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// Example: if the client origin is at screen point (300, 200), PointToClient((310,
			// 205)) gives (10, 5). PointToScreen does the reverse.
			return _ListBox.PointToClient(p);
		}

		[DispId(638)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			return _ListBox.PointToScreen(p);
		}

		/// <summary>
		/// The message is copied into a Windows Forms message, processed, then copied back. This
		/// way any change the control makes to it reaches the caller through the ref parameter.
		/// Dropping the copy back would lose that change.
		/// </summary>
		[DispId(639)]
		public bool PreProcessMessage(ref Message msg)
		{
			var msg_ = (System.Windows.Forms.Message)msg;
			var result_ = _ListBox.PreProcessMessage(ref msg_);
			msg = (Message)msg_;
			// True means the control handled the message, so the caller should not dispatch it
			// further.
			return result_;
		}

		/// <summary>
		/// Same copy-in, copy-out as PreProcessMessage, for the same reason.
		/// </summary>
		[DispId(640)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			var msg_ = (System.Windows.Forms.Message)msg;
			var result_ = _ListBox.PreProcessControlMessage(ref msg_);
			msg = (Message)msg_;
			// The state tells whether the message was processed, is needed as input or is not
			// needed.
			return result_;
		}

		[DispId(641)]
		public void ResetCursor()
		{
			// Removes the locally set cursor, so the parent's or the default cursor shows again.
			_ListBox.ResetCursor();
		}

		[DispId(642)]
		public void ResetFont()
		{
			// Removes the locally set font. Under DrawMode Normal, the item height follows the
			// inherited font again.
			_ListBox.ResetFont();
		}

		[DispId(643)]
		public void ResetRightToLeft()
		{
			// Removes the local setting, so the parent's RightToLeft applies again.
			_ListBox.ResetRightToLeft();
		}

		[DispId(644)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			// Same conversion as PointToClient, applied to the rectangle's location, with its size
			// kept.
			return _ListBox.RectangleToClient(r);
		}

		[DispId(645)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			return _ListBox.RectangleToScreen(r);
		}

		[DispId(646)]
		public void ResetText()
		{
			// Sets Text to an empty string.
			_ListBox.ResetText();
		}

		/// <summary>
		/// Pairs with SuspendLayout. Calls nest, so layout resumes only when every suspend has been
		/// matched.
		/// </summary>
		[DispId(647)]
		public void ResumeLayout()
		{
			_ListBox.ResumeLayout();
		}

		[DispId(648)]
		public void ResumeLayout(bool performLayout)
		{
			// With false, the suspension count drops but no layout pass runs now, so a pending
			// layout waits for the next trigger.
			_ListBox.ResumeLayout(performLayout);
		}

		[DispId(649)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			// Scales location and size by the factors. For example, (1.5, 2) turns Location (10,
			// 20) and Size (100, 60) into (15, 40) and (150, 120), before any IntegralHeight
			// trimming.
			_ListBox.Scale(factor);
		}

		[DispId(650)]
		public void Select()
		{
			// Activates the control as the focused one in its container. Unlike Focus, it returns
			// nothing.
			_ListBox.Select();
		}

		[DispId(651)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			// Returns true when some control was activated. wrap lets the search go around to the
			// first control after the last one.
			return _ListBox.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}

		[DispId(652)]
		public void SendToBack()
		{
			// Moves the control to the back of its parent's z-order, the last position in the
			// parent's Controls.
			_ListBox.SendToBack();
		}

		[DispId(653)]
		public void SetBounds(int x, int y, int width, int height)
		{
			// Sets all four values. Limits from MinimumSize and MaximumSize and IntegralHeight
			// still apply.
			_ListBox.SetBounds(x, y, width, height);
		}

		[DispId(654)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			// Only the parts named in specified change. For example, (0, 0, 200, 0) with
			// BoundsSpecified.Width changes only the width and keeps the position and height.
			_ListBox.SetBounds(x, y, width, height, specified);
		}

		[DispId(655)]
		public void Show()
		{
			// Same as setting Visible true. The list still stays hidden while a parent is hidden.
			_ListBox.Show();
		}

		[DispId(656)]
		public void SuspendLayout()
		{
			// Each call adds one level of suspension until the matching ResumeLayout. Layout
			// events are held back meanwhile.
			_ListBox.SuspendLayout();
		}

		[DispId(657)]
		public void Update()
		{
			// Paints any area already marked invalid right now instead of waiting for the message
			// loop. With nothing marked, it does nothing.
			_ListBox.Update();
		}

		[DispId(658)]
		public void ResetImeMode()
		{
			// Removes the local setting, so the parent's input method mode applies again.
			_ListBox.ResetImeMode();
		}

		/// <summary>
		/// Disposes the wrapped control, and so every other wrapper over it too.
		/// </summary>
		[DispId(659)]
		public void Dispose()
		{
			// Also removes the control from its parent, destroys the native window and raises
			// Disposed.
			_ListBox.Dispose();
		}

		[DispId(660)]
		public object GetLifetimeService()
		{
			// Returns the remoting lifetime object of the wrapped control, not of this wrapper.
			return _ListBox.GetLifetimeService();
		}

		[DispId(661)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_ListBox.GetLifetimeService());
		}

		[DispId(662)]
		public object InitializeLifetimeService()
		{
			// Asks the wrapped control to set up its remoting lifetime. The variant below returns
			// the same object as a ClrObject.
			return _ListBox.InitializeLifetimeService();
		}

		[DispId(663)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_ListBox.InitializeLifetimeService());
		}

		/// <summary>
		/// The requested type is passed through unchanged, and the result is converted to the
		/// library's ObjRef type.
		/// </summary>
		[DispId(664)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _ListBox.CreateObjRef(requestedType);
		}

		/// <summary>
		/// Equality goes by the wrapped control, so two distinct wrappers over one control are
		/// equal, and a wrapper equals the raw control once that is unwrapped.
		/// </summary>
		[DispId(665)]
		public override bool Equals(object obj)
		{
			return _ListBox.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(666)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, since both pass through UnwrapObject first.
			return _ListBox.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped control so that it agrees with Equals above.
		/// </summary>
		[DispId(667)]
		public override int GetHashCode()
		{
			return _ListBox.GetHashCode();
		}

		/// <summary>
		/// Each As... method wraps the same control under another interface or base type. No new
		/// control is made.
		/// </summary>
		[DispId(668)]
		public ListControl AsListControl()
		{
			// Wraps the control as its base list control, so the host can reach members shared
			// with other list controls.
			return ClrUtils.Wrap<ListControl>(_ListBox);
		}

		[DispId(669)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ListBox);
		}

		[DispId(670)]
		public IDisposable AsIDisposable()
		{
			// Disposing through this interface disposes the same control, as Dispose above does.
			return ClrUtils.Wrap<IDisposable>(_ListBox);
		}

		[DispId(671)]
		public IDropTarget AsIDropTarget()
		{
			return ClrUtils.Wrap<IDropTarget>(_ListBox);
		}

		[DispId(672)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ListBox);
		}

		[DispId(673)]
		public IWin32Window AsIWin32Window()
		{
			// Gives the host the control as a window owner. Reading its handle there creates the
			// native window like Handle does.
			return ClrUtils.Wrap<IWin32Window>(_ListBox);
		}

		[DispId(674)]
		public IBindableComponent AsIBindableComponent()
		{
			return ClrUtils.Wrap<IBindableComponent>(_ListBox);
		}

		/// <summary>
		/// Reports the wrapped control's type, not this wrapper's.
		/// </summary>
		[DispId(675)]
		public Type GetType()
		{
			// This GetType hides rather than overrides. Code that holds the wrapper as object and
			// calls GetType still gets the wrapper's own type.
			return _ListBox.GetType();
		}

		/// <summary>
		/// Returns this wrapper's own type.
		/// </summary>
		[DispId(676)]
		public Type GetWrappedType()
		{
			// base.GetType() gives the runtime type of this object, so a subclass of this wrapper
			// reports the subclass here.
			return base.GetType();
		}

		/// <summary>
		/// Hands back the control itself for callers working on the managed side.
		/// </summary>
		[DispId(677)]
		public object Unwrap()
		{
			// Same object as the implicit conversion to the control's type returns.
			return _ListBox;
		}

		[DispId(678)]
		public IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils for the control itself, not for this wrapper.
			return ClrUtils.AsPointer(_ListBox);
		}

		[DispId(679)]
		public ClrObject AsClrObject()
		{
			// Its dispatch id, 679, is the highest one in use. Ids run from 0 with no gaps, so a
			// new member would take 680.
			return ClrUtils.AsClrObject(_ListBox);
		}
		#endregion

		/// <summary>
		/// Set once by the constructors and never reassigned, so a wrapper stays tied to one
		/// control for its life.
		/// </summary>
		private System.Windows.Forms.ListBox _ListBox;
	}
}
