/*
 * Exposes one Windows Forms ToolStripComboBox to a native host as a dispatch object whose members
 * are called by fixed DispId numbers. A wrapper either adopts a control it is given or creates its
 * own, and every property, method and event member then reaches that one control through the
 * private field. Values cross the boundary in three shapes: raw framework objects, the library's
 * converted types such as its Drawing and ComponentModel types, and generic ClrObject handles that
 * ClrUtils produces and consumes. Each event can be attached in three ways: a managed handler
 * wrapped in a forwarding lambda and recorded through ClrEventCallbacks.Instance, a DelphiObject
 * with a function pointer, or a DelphiObject with a delegate. A detach has to use the Remove form
 * that matches the Add form used to attach.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VallaRel.Windows.Forms;
using VallaRel.Common;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps a Windows Forms ToolStripComboBox so a native host can drive it through COM dispatch.
	/// Every member forwards to the one wrapped instance, and values cross the boundary as the
	/// library's own wrapper types.
	/// </summary>
	public class ToolStripComboBox : IClrObject
	{
	    /// <summary>
	    /// The single wrapped control. Every member reads or writes through this reference, so two
	    /// wrappers built around the same control share all state.
	    /// </summary>
	    private System.Windows.Forms.ToolStripComboBox _ToolStripComboBox;
	    /// <summary>
	    /// Adopts an existing control rather than copying it. Changes made here are seen by every
	    /// other holder of that control.
	    /// </summary>
	    public ToolStripComboBox(System.Windows.Forms.ToolStripComboBox toolStripComboBox)
	    {
	        // There is no null check here. A wrapper built directly from null holds a null field,
	        // and every later member then fails with a NullReferenceException on first use. Only
	        // the implicit conversions below filter null out before a wrapper is made.
	        this._ToolStripComboBox = toolStripComboBox;
	    }
	    /// <summary>
	    /// Lets Windows Forms values flow out as wrappers. A null control maps to a null wrapper,
	    /// so no wrapper ever holds a null control through this path.
	    /// </summary>
	    public static implicit operator ToolStripComboBox(System.Windows.Forms.ToolStripComboBox toolStripComboBox)
	    {
	        // Each conversion allocates a fresh wrapper, so converting the same control twice
	        // yields two distinct wrapper objects. Both point at that one control and so see the
	        // same state.
	        if (toolStripComboBox != null)
	            return new ToolStripComboBox(toolStripComboBox);
	        else
	            return null;
	    }
	    /// <summary>
	    /// Hands back the very instance that was wrapped, not a copy. A null wrapper yields null
	    /// rather than throwing.
	    /// </summary>
	    public static implicit operator System.Windows.Forms.ToolStripComboBox(ToolStripComboBox toolStripComboBox)
	    {
	        // Because this returns the field itself, managed code that receives the control can
	        // change it directly. Those changes show through every wrapper that holds the same
	        // control.
	        if (toolStripComboBox != null)
	            return toolStripComboBox._ToolStripComboBox;
	        else
	            return null;
	    }
	    /// <summary>
	    /// Creates and owns a new control. Until it is added to a tool strip, it is not shown
	    /// anywhere.
	    /// </summary>
	    public ToolStripComboBox()
	    {
	        // Nothing releases the created control on its own. Either Dispose on this wrapper, or
	        // whatever later takes the control through Unwrap or a conversion, has to dispose it.
	        this._ToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
	    }
	    /// <summary>
	    /// The name becomes the control's Name, which is the key used when tool strip items are
	    /// looked up by name.
	    /// </summary>
	    public ToolStripComboBox(string name)
	    {
	        // The name is forwarded unchanged. Nothing here checks it for null or for a clash with
	        // other items on the same strip.
	        this._ToolStripComboBox = new System.Windows.Forms.ToolStripComboBox(name);
	    }
	    /// <summary>
	    /// The given control is hosted inside the new item, so the item shows that control instead
	    /// of a fresh combo box.
	    /// </summary>
	    public ToolStripComboBox(Control c)
	    {
	        // The argument goes straight to the framework constructor with no type check here, so
	        // that constructor's own rules for what c may be apply unchanged.
	        this._ToolStripComboBox = new System.Windows.Forms.ToolStripComboBox(c);
	    }
	    /// <summary>
	    /// Converts a generic host handle back to this wrapper. The cast throws if the handle holds
	    /// some other type, so callers must pass a handle that came from a ToolStripComboBox. A
	    /// null handle gives a null wrapper.
	    /// </summary>
	    public static implicit operator ToolStripComboBox(ClrObject rObject)
	    {
	        // The cast runs before the wrapper constructor, so a handle around a different type
	        // throws InvalidCastException and no wrapper is built. If UnwrapObject yields null for
	        // a non-null handle, the cast of null succeeds, and the result is a wrapper with a
	        // null field.
	        if (rObject != null)
	            return new ToolStripComboBox((System.Windows.Forms.ToolStripComboBox)ClrUtils.UnwrapObject(rObject));
	        else
	            return null;
	    }
	    /// <summary>
	    /// Turns the wrapper into the generic handle that the host passes around. Null stays null.
	    /// </summary>
	    public static implicit operator ClrObject(ToolStripComboBox toolStripComboBox)
	    {
	        // AsClrObject is given the control, not this wrapper. The host's handle therefore
	        // refers to the framework object, and converting it back goes through the operator
	        // above and builds a new wrapper.
	        if (toolStripComboBox != null)
	            return ClrUtils.AsClrObject(toolStripComboBox._ToolStripComboBox);
	        else
	            return null;
	    }
	    /// <summary>
	    /// The DispId numbers are the contract with the native host, which calls members by number.
	    /// Renumbering, reordering or inserting members shifts the numbers and breaks hosts built
	    /// against the current layout. New members belong at the end with fresh numbers.
	    /// </summary>
	    [DispId(0)]
	    public AutoCompleteStringCollection AutoCompleteCustomSource
	    {
	        // The collection object is handed over by reference in both directions. Adding strings
	        // to it after assignment changes what completion offers. It is consulted only while
	        // AutoCompleteSource selects the custom source.
	        get { return this._ToolStripComboBox.AutoCompleteCustomSource; }
	        set { this._ToolStripComboBox.AutoCompleteCustomSource = value; }
	    }
	    [DispId(1)]
	    public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
	    {
	        // The mode alone enables nothing. Completion takes effect only once AutoCompleteSource
	        // is also set to something other than None.
	        get { return this._ToolStripComboBox.AutoCompleteMode; }
	        set { this._ToolStripComboBox.AutoCompleteMode = value; }
	    }
	    [DispId(2)]
	    public System.Windows.Forms.AutoCompleteSource AutoCompleteSource
	    {
	        // Picking CustomSource makes completion read AutoCompleteCustomSource above. Picking
	        // ListItems makes it draw on Items. Other values use system lists that the framework
	        // supplies.
	        get { return this._ToolStripComboBox.AutoCompleteSource; }
	        set { this._ToolStripComboBox.AutoCompleteSource = value; }
	    }
	    [DispId(3)]
	    public VallaRel.Drawing.Image BackgroundImage
	    {
	        // Both directions cross a user-defined implicit conversion between
	        // System.Drawing.Image and VallaRel.Drawing.Image. That conversion has to be declared
	        // on the library type, because the framework type cannot refer to it. What a null
	        // image becomes is decided by that conversion.
	        get { return this._ToolStripComboBox.BackgroundImage; }
	        set { this._ToolStripComboBox.BackgroundImage = value; }
	    }
	    [DispId(4)]
	    public System.Windows.Forms.ImageLayout BackgroundImageLayout
	    {
	        // Controls how BackgroundImage above is placed within the item. It has no visible
	        // effect while that image is null.
	        get { return this._ToolStripComboBox.BackgroundImageLayout; }
	        set { this._ToolStripComboBox.BackgroundImageLayout = value; }
	    }
	    /// <summary>
	    /// This is the inner combo box the item hosts. Changing it affects the item directly.
	    /// </summary>
	    [DispId(5)]
	    public ComboBox ComboBox
	    {
	        // Read-only here, because the hosted combo box is fixed by whichever constructor ran.
	        // The Control property further down returns the same object as a plain Control.
	        get { return this._ToolStripComboBox.ComboBox; }
	    }
	    [DispId(6)]
	    public int DropDownHeight
	    {
	        // Height in pixels of the open list. The framework throws for values below one rather
	        // than clamping them. This height interacts with IntegralHeight and MaxDropDownItems
	        // below.
	        get { return this._ToolStripComboBox.DropDownHeight; }
	        set { this._ToolStripComboBox.DropDownHeight = value; }
	    }
	    [DispId(7)]
	    public System.Windows.Forms.ComboBoxStyle DropDownStyle
	    {
	        // The style decides whether the text part can be edited or only picked from the list.
	        // Assigning a different value raises DropDownStyleChanged, which the
	        // Add_DropDownStyleChanged members below can observe.
	        get { return this._ToolStripComboBox.DropDownStyle; }
	        set { this._ToolStripComboBox.DropDownStyle = value; }
	    }
	    [DispId(8)]
	    public int DropDownWidth
	    {
	        // Width of the open list only. It is independent of the item's own Width further down,
	        // so the list may be wider than the box it drops from.
	        get { return this._ToolStripComboBox.DropDownWidth; }
	        set { this._ToolStripComboBox.DropDownWidth = value; }
	    }
	    [DispId(9)]
	    public bool DroppedDown
	    {
	        // Writing true opens the list from code and writing false closes it. Reading it tells
	        // whether the list is open at that moment, for example from inside a DropDown handler.
	        get { return this._ToolStripComboBox.DroppedDown; }
	        set { this._ToolStripComboBox.DroppedDown = value; }
	    }
	    [DispId(10)]
	    public System.Windows.Forms.FlatStyle FlatStyle
	    {
	        // Forwarded unchanged. The framework decides how each enum value changes the drawing
	        // of the hosted combo box.
	        get { return this._ToolStripComboBox.FlatStyle; }
	        set { this._ToolStripComboBox.FlatStyle = value; }
	    }
	    [DispId(11)]
	    public bool IntegralHeight
	    {
	        // When true, the framework trims the list height so that no row is shown cut off. When
	        // false, DropDownHeight above is used as set.
	        get { return this._ToolStripComboBox.IntegralHeight; }
	        set { this._ToolStripComboBox.IntegralHeight = value; }
	    }
	    /// <summary>
	    /// A live view of the list. Adding or removing through it changes the drop-down at once.
	    /// </summary>
	    [DispId(12)]
	    public ComboBox_ObjectCollection Items
	    {
	        // Read-only here, so the collection object itself cannot be replaced, only its
	        // contents. Large batches of changes belong between BeginUpdate and EndUpdate further
	        // down so the list does not redraw after every item.
	        get { return this._ToolStripComboBox.Items; }
	    }
	    [DispId(13)]
	    public int MaxDropDownItems
	    {
	        // Limits how many rows the open list shows before it scrolls. The framework accepts
	        // only values from 1 to 100 and throws outside that range.
	        get { return this._ToolStripComboBox.MaxDropDownItems; }
	        set { this._ToolStripComboBox.MaxDropDownItems = value; }
	    }
	    [DispId(14)]
	    public int MaxLength
	    {
	        // Limits how many characters can be typed into the edit part. Zero means no limit, and
	        // the limit does not apply to items in the list.
	        get { return this._ToolStripComboBox.MaxLength; }
	        set { this._ToolStripComboBox.MaxLength = value; }
	    }
	    /// <summary>
	    /// Follows the Windows Forms rule: -1 means no selection, and any other value must lie
	    /// within the item count.
	    /// </summary>
	    [DispId(15)]
	    public int SelectedIndex
	    {
	        // Example: with three items, 2 selects the last one and 3 throws
	        // ArgumentOutOfRangeException. When the value actually changes, SelectedIndexChanged
	        // is raised, so handlers added through Add_SelectedIndexChanged run inside this setter
	        // call.
	        get { return this._ToolStripComboBox.SelectedIndex; }
	        set { this._ToolStripComboBox.SelectedIndex = value; }
	    }
	    [DispId(16)]
	    public object SelectedItem
	    {
	        // The object crosses as it is, with no unwrapping. A host that holds only a ClrObject
	        // handle should use SelectedItem_ below, which reads and writes the same selection.
	        get { return this._ToolStripComboBox.SelectedItem; }
	        set { this._ToolStripComboBox.SelectedItem = value; }
	    }
	    /// <summary>
	    /// Same value as SelectedItem, but passed as a generic handle. This is for hosts that
	    /// cannot take a raw object, and the wrapping is undone on the way in.
	    /// </summary>
	    [DispId(17)]
	    public ClrObject SelectedItem_
	    {
	        // A handle written here is unwrapped before it reaches the control. SelectedItem read
	        // afterwards therefore returns the managed object, not the handle, and the handle is
	        // not kept anywhere.
	        get { return ClrUtils.AsClrObject(this._ToolStripComboBox.SelectedItem); }
	        set { this._ToolStripComboBox.SelectedItem = ClrUtils.UnwrapObject(value); }
	    }
	    [DispId(18)]
	    public string SelectedText
	    {
	        // Writing replaces only the highlighted part of the edit text, not the whole Text. If
	        // nothing is highlighted, the new text goes in at the caret.
	        get { return this._ToolStripComboBox.SelectedText; }
	        set { this._ToolStripComboBox.SelectedText = value; }
	    }
	    [DispId(19)]
	    public int SelectionLength
	    {
	        // Counts characters from SelectionStart. Together, the two describe the same range
	        // that Select(start, length) further down sets in one call.
	        get { return this._ToolStripComboBox.SelectionLength; }
	        set { this._ToolStripComboBox.SelectionLength = value; }
	    }
	    [DispId(20)]
	    public int SelectionStart
	    {
	        // Zero-based caret position in the edit text. For Text "abc", start 1 with length 2
	        // covers "bc".
	        get { return this._ToolStripComboBox.SelectionStart; }
	        set { this._ToolStripComboBox.SelectionStart = value; }
	    }
	    [DispId(21)]
	    public bool Sorted
	    {
	        // Turning it on sorts the existing items at once and keeps later additions in order.
	        // An index held from before the change may then point at a different item.
	        get { return this._ToolStripComboBox.Sorted; }
	        set { this._ToolStripComboBox.Sorted = value; }
	    }
	    [DispId(22)]
	    public VallaRel.Drawing.Color BackColor
	    {
	        // Both directions pass through conversions between System.Drawing.Color and
	        // VallaRel.Drawing.Color. ResetBackColor further down clears the stored value instead
	        // of writing one.
	        get { return this._ToolStripComboBox.BackColor; }
	        set { this._ToolStripComboBox.BackColor = value; }
	    }
	    [DispId(23)]
	    public bool CanSelect
	    {
	        // Read-only. It reports framework state that takes Enabled and visibility into
	        // account, and nothing here can set it.
	        get { return this._ToolStripComboBox.CanSelect; }
	    }
	    [DispId(24)]
	    public bool CausesValidation
	    {
	        get { return this._ToolStripComboBox.CausesValidation; }
	        // Feeds the framework rules that decide when the Validating and Validated events wired
	        // further down are raised during focus changes.
	        set { this._ToolStripComboBox.CausesValidation = value; }
	    }
	    [DispId(25)]
	    public System.Drawing.ContentAlignment ControlAlign
	    {
	        // Places the hosted combo box inside the item's bounds when the item is larger than
	        // the control.
	        get { return this._ToolStripComboBox.ControlAlign; }
	        set { this._ToolStripComboBox.ControlAlign = value; }
	    }
	    [DispId(26)]
	    public Control Control
	    {
	        // Returns the same object as ComboBox above, typed as a general Control. It is
	        // read-only because the hosted control is fixed at construction.
	        get { return this._ToolStripComboBox.Control; }
	    }
	    [DispId(27)]
	    public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
	    {
	        // Assigning a different value raises DisplayStyleChanged. ResetDisplayStyle further
	        // down restores the framework default.
	        get { return this._ToolStripComboBox.DisplayStyle; }
	        set { this._ToolStripComboBox.DisplayStyle = value; }
	    }
	    [DispId(28)]
	    public bool DoubleClickEnabled
	    {
	        // The DoubleClick event wired below is raised for this item only while this is true.
	        // Attaching handlers alone does not enable it.
	        get { return this._ToolStripComboBox.DoubleClickEnabled; }
	        set { this._ToolStripComboBox.DoubleClickEnabled = value; }
	    }
	    [DispId(29)]
	    public VallaRel.Drawing.Font Font
	    {
	        // Crosses through the library's Font conversion in both directions. ResetFont further
	        // down drops the stored font so that the inherited one applies again.
	        get { return this._ToolStripComboBox.Font; }
	        set { this._ToolStripComboBox.Font = value; }
	    }
	    [DispId(30)]
	    public bool Enabled
	    {
	        // Assigning a different value raises EnabledChanged. PerformClick further down checks
	        // this flag before raising Click.
	        get { return this._ToolStripComboBox.Enabled; }
	        set { this._ToolStripComboBox.Enabled = value; }
	    }
	    [DispId(31)]
	    public bool Focused
	    {
	        // Read-only. It is true only while the hosted combo box holds keyboard focus, and
	        // Focus() further down requests that focus.
	        get { return this._ToolStripComboBox.Focused; }
	    }
	    [DispId(32)]
	    public VallaRel.Drawing.Color ForeColor
	    {
	        get { return this._ToolStripComboBox.ForeColor; }
	        // Uses the same color conversion as BackColor. Assigning a different value raises
	        // ForeColorChanged, and ResetForeColor clears it.
	        set { this._ToolStripComboBox.ForeColor = value; }
	    }
	    [DispId(33)]
	    public VallaRel.Drawing.Image Image
	    {
	        get { return this._ToolStripComboBox.Image; }
	        // Uses the same image conversion as BackgroundImage. ImageIndex and ImageKey further
	        // down are other ways to pick an image from the owner's image list.
	        set { this._ToolStripComboBox.Image = value; }
	    }
	    [DispId(34)]
	    public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
	    {
	        get { return this._ToolStripComboBox.ImageScaling; }
	        // Decides whether Image is scaled to the size the owning strip uses for item images or
	        // drawn at its own size.
	        set { this._ToolStripComboBox.ImageScaling = value; }
	    }
	    [DispId(35)]
	    public VallaRel.Drawing.Color ImageTransparentColor
	    {
	        get { return this._ToolStripComboBox.ImageTransparentColor; }
	        // Pixels of this color in Image are drawn transparent. The value crosses through the
	        // library's Color conversion.
	        set { this._ToolStripComboBox.ImageTransparentColor = value; }
	    }
	    [DispId(36)]
	    public System.Drawing.ContentAlignment ImageAlign
	    {
	        get { return this._ToolStripComboBox.ImageAlign; }
	        // Position of Image within the item's content area, judged together with
	        // TextImageRelation below.
	        set { this._ToolStripComboBox.ImageAlign = value; }
	    }
	    [DispId(37)]
	    public System.Windows.Forms.RightToLeft RightToLeft
	    {
	        get { return this._ToolStripComboBox.RightToLeft; }
	        // Assigning a different value raises RightToLeftChanged. ResetRightToLeft further down
	        // restores the inherited setting.
	        set { this._ToolStripComboBox.RightToLeft = value; }
	    }
	    [DispId(38)]
	    public bool RightToLeftAutoMirrorImage
	    {
	        get { return this._ToolStripComboBox.RightToLeftAutoMirrorImage; }
	        // When true, Image is mirrored horizontally while the item lays out right to left.
	        set { this._ToolStripComboBox.RightToLeftAutoMirrorImage = value; }
	    }
	    [DispId(39)]
	    public bool Selected
	    {
	        // Read-only. It reports whether the owning strip shows this item as selected, and it
	        // is set by Select() further down or by user input.
	        get { return this._ToolStripComboBox.Selected; }
	    }
	    [DispId(40)]
	    public VallaRel.Drawing.Size Size
	    {
	        // Converted through VallaRel.Drawing.Size in both directions. Width and Height further
	        // down each change one dimension of the same size, and while AutoSize is true layout
	        // may replace what is written.
	        get { return this._ToolStripComboBox.Size; }
	        set { this._ToolStripComboBox.Size = value; }
	    }
	    /// <summary>
	    /// The site crosses the boundary in wrapper form in both directions. This keeps the host
	    /// from ever seeing the raw framework interface.
	    /// </summary>
	    [DispId(41)]
	    public VallaRel.ComponentModel.ISite Site
	    {
	        // Wrap and UnWrap are generic helpers on ClrUtils. In each direction the type argument
	        // names the interface the value is expected to carry on that side of the boundary.
	        get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ToolStripComboBox.Site); }
	        set { this._ToolStripComboBox.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
	    }
	    [DispId(42)]
	    public string Text
	    {
	        // Assigning a different value raises TextChanged, so handlers added through
	        // Add_TextChanged run inside this setter call. It does not raise TextUpdate, which
	        // belongs to user edits.
	        get { return this._ToolStripComboBox.Text; }
	        set { this._ToolStripComboBox.Text = value; }
	    }
	    [DispId(43)]
	    public System.Drawing.ContentAlignment TextAlign
	    {
	        // Alignment of the item's text within its content area. It is distinct from
	        // ControlAlign above, which places the hosted control.
	        get { return this._ToolStripComboBox.TextAlign; }
	        set { this._ToolStripComboBox.TextAlign = value; }
	    }
	    [DispId(44)]
	    public System.Windows.Forms.ToolStripTextDirection TextDirection
	    {
	        // Direction in which the item's text is drawn. ResetTextDirection further down
	        // restores the default.
	        get { return this._ToolStripComboBox.TextDirection; }
	        set { this._ToolStripComboBox.TextDirection = value; }
	    }
	    [DispId(45)]
	    public System.Windows.Forms.TextImageRelation TextImageRelation
	    {
	        // How Image and text are arranged relative to each other when DisplayStyle shows both.
	        get { return this._ToolStripComboBox.TextImageRelation; }
	        set { this._ToolStripComboBox.TextImageRelation = value; }
	    }
	    [DispId(46)]
	    public AccessibleObject AccessibilityObject
	    {
	        // The framework creates this object on first read and keeps it, so repeated reads
	        // return the same instance. It is passed out raw, not wrapped.
	        get { return this._ToolStripComboBox.AccessibilityObject; }
	    }
	    [DispId(47)]
	    public string AccessibleDefaultActionDescription
	    {
	        // This string and the three Accessible members after it are read by accessibility
	        // clients. Leaving one null lets the framework supply its own value.
	        get { return this._ToolStripComboBox.AccessibleDefaultActionDescription; }
	        set { this._ToolStripComboBox.AccessibleDefaultActionDescription = value; }
	    }
	    [DispId(48)]
	    public string AccessibleDescription
	    {
	        get { return this._ToolStripComboBox.AccessibleDescription; }
	        set { this._ToolStripComboBox.AccessibleDescription = value; }
	    }
	    [DispId(49)]
	    public string AccessibleName
	    {
	        get { return this._ToolStripComboBox.AccessibleName; }
	        set { this._ToolStripComboBox.AccessibleName = value; }
	    }
	    [DispId(50)]
	    public System.Windows.Forms.AccessibleRole AccessibleRole
	    {
	        get { return this._ToolStripComboBox.AccessibleRole; }
	        set { this._ToolStripComboBox.AccessibleRole = value; }
	    }
	    [DispId(51)]
	    public System.Windows.Forms.ToolStripItemAlignment Alignment
	    {
	        // Packs the item at the start or the end of its owning strip. It matters only while
	        // the strip's layout honours item alignment.
	        get { return this._ToolStripComboBox.Alignment; }
	        set { this._ToolStripComboBox.Alignment = value; }
	    }
	    [DispId(52)]
	    public bool AllowDrop
	    {
	        // Must be true before the DragDrop, DragEnter, DragOver and DragLeave events wired
	        // below can fire for drops onto this item.
	        get { return this._ToolStripComboBox.AllowDrop; }
	        set { this._ToolStripComboBox.AllowDrop = value; }
	    }
	    [DispId(53)]
	    public bool AutoSize
	    {
	        // While true, the owning strip sizes the item itself. Values written to Size, Width or
	        // Height may therefore be replaced at the next layout pass.
	        get { return this._ToolStripComboBox.AutoSize; }
	        set { this._ToolStripComboBox.AutoSize = value; }
	    }
	    [DispId(54)]
	    public bool AutoToolTip
	    {
	        // When true, the item's Text is used for its tooltip in place of ToolTipText further
	        // down.
	        get { return this._ToolStripComboBox.AutoToolTip; }
	        set { this._ToolStripComboBox.AutoToolTip = value; }
	    }
	    [DispId(55)]
	    public bool Available
	    {
	        // Unlike Visible, this reports the item's own setting even while the owning strip is
	        // hidden. Assigning a different value raises AvailableChanged.
	        get { return this._ToolStripComboBox.Available; }
	        set { this._ToolStripComboBox.Available = value; }
	    }
	    [DispId(56)]
	    public VallaRel.Drawing.Rectangle Bounds
	    {
	        // Read-only and set by the owner's layout. The framework rectangle is converted to
	        // VallaRel.Drawing.Rectangle on the way out.
	        get { return this._ToolStripComboBox.Bounds; }
	    }
	    [DispId(57)]
	    public VallaRel.Drawing.Rectangle ContentRectangle
	    {
	        // The inner area left after borders and Padding are taken off the item's size. This is
	        // where content can be drawn without covering the edges.
	        get { return this._ToolStripComboBox.ContentRectangle; }
	    }
	    [DispId(58)]
	    public System.Windows.Forms.AnchorStyles Anchor
	    {
	        // Used only by strip layouts that honour anchoring. In the default stacked layout the
	        // value is kept but has no effect.
	        get { return this._ToolStripComboBox.Anchor; }
	        set { this._ToolStripComboBox.Anchor = value; }
	    }
	    [DispId(59)]
	    public System.Windows.Forms.DockStyle Dock
	    {
	        // Like Anchor, this takes effect only under strip layouts that dock items.
	        get { return this._ToolStripComboBox.Dock; }
	        set { this._ToolStripComboBox.Dock = value; }
	    }
	    [DispId(60)]
	    public int Height
	    {
	        // Edits one dimension of Size. While AutoSize is true, layout may overwrite it.
	        get { return this._ToolStripComboBox.Height; }
	        set { this._ToolStripComboBox.Height = value; }
	    }
	    [DispId(61)]
	    public int ImageIndex
	    {
	        // The framework treats ImageIndex and ImageKey as alternatives: setting one clears the
	        // other, so whichever is written last decides the image.
	        get { return this._ToolStripComboBox.ImageIndex; }
	        set { this._ToolStripComboBox.ImageIndex = value; }
	    }
	    [DispId(62)]
	    public string ImageKey
	    {
	        // The key is looked up in the owner's image list at draw time. A key with no match
	        // shows no image rather than throwing.
	        get { return this._ToolStripComboBox.ImageKey; }
	        set { this._ToolStripComboBox.ImageKey = value; }
	    }
	    [DispId(63)]
	    public bool IsDisposed
	    {
	        // Still readable after Dispose, so a host can test it before calling other members on
	        // a wrapper whose control has been disposed.
	        get { return this._ToolStripComboBox.IsDisposed; }
	    }
	    [DispId(64)]
	    public bool IsOnDropDown
	    {
	        // True while the item sits on a drop-down menu rather than on a top-level strip.
	        get { return this._ToolStripComboBox.IsOnDropDown; }
	    }
	    [DispId(65)]
	    public bool IsOnOverflow
	    {
	        // True while layout has moved the item into the overflow menu. It can change whenever
	        // the owner is resized.
	        get { return this._ToolStripComboBox.IsOnOverflow; }
	    }
	    [DispId(66)]
	    public Padding Margin
	    {
	        // Space in pixels kept around the item by the owner's layout. ResetMargin further down
	        // restores the framework default.
	        get { return this._ToolStripComboBox.Margin; }
	        set { this._ToolStripComboBox.Margin = value; }
	    }
	    [DispId(67)]
	    public System.Windows.Forms.MergeAction MergeAction
	    {
	        // Used only when one strip is merged into another. It states what the merge does with
	        // this item, together with MergeIndex.
	        get { return this._ToolStripComboBox.MergeAction; }
	        set { this._ToolStripComboBox.MergeAction = value; }
	    }
	    [DispId(68)]
	    public int MergeIndex
	    {
	        // Target position during a merge. The framework default of -1 leaves placement to
	        // MergeAction alone.
	        get { return this._ToolStripComboBox.MergeIndex; }
	        set { this._ToolStripComboBox.MergeIndex = value; }
	    }
	    [DispId(69)]
	    public string Name
	    {
	        // Changing the name after the item has joined a strip changes the key under which a
	        // lookup by name finds it.
	        get { return this._ToolStripComboBox.Name; }
	        set { this._ToolStripComboBox.Name = value; }
	    }
	    [DispId(70)]
	    public ToolStrip Owner
	    {
	        // Assigning a strip adds the item to that strip's items and removes it from the old
	        // owner. Assigning null removes it from its owner. OwnerChanged fires in both cases.
	        get { return this._ToolStripComboBox.Owner; }
	        set { this._ToolStripComboBox.Owner = value; }
	    }
	    [DispId(71)]
	    public ToolStripItem OwnerItem
	    {
	        // Read-only. It is the parent item when this one sits on a drop-down, and null on a
	        // top-level strip.
	        get { return this._ToolStripComboBox.OwnerItem; }
	    }
	    [DispId(72)]
	    public System.Windows.Forms.ToolStripItemOverflow Overflow
	    {
	        get { return this._ToolStripComboBox.Overflow; }
	        // Decides whether layout may move the item into the overflow menu. IsOnOverflow and
	        // Placement report the outcome.
	        set { this._ToolStripComboBox.Overflow = value; }
	    }
	    [DispId(73)]
	    public Padding Padding
	    {
	        get { return this._ToolStripComboBox.Padding; }
	        // Space in pixels between the item's edge and its content. It feeds ContentRectangle
	        // above, and ResetPadding restores the default.
	        set { this._ToolStripComboBox.Padding = value; }
	    }
	    [DispId(74)]
	    public System.Windows.Forms.ToolStripItemPlacement Placement
	    {
	        // Read-only. It reports where layout actually put the item: on the main strip, in the
	        // overflow menu, or nowhere when there is no room.
	        get { return this._ToolStripComboBox.Placement; }
	    }
	    [DispId(75)]
	    public bool Pressed
	    {
	        // Read-only. It is true while a mouse button is held down on the item.
	        get { return this._ToolStripComboBox.Pressed; }
	    }
	    [DispId(76)]
	    public object Tag
	    {
	        // Holds any object for the caller's use, and the framework does not interpret it. The
	        // object is stored and returned exactly as passed.
	        get { return this._ToolStripComboBox.Tag; }
	        set { this._ToolStripComboBox.Tag = value; }
	    }
	    /// <summary>
	    /// Same slot as Tag, exposed as a generic handle for hosts that work only with ClrObject.
	    /// </summary>
	    [DispId(77)]
	    public ClrObject Tag_
	    {
	        // A handle written here is unwrapped before storing, so Tag afterwards returns the
	        // managed object itself. Reading wraps whatever is stored, including objects that were
	        // written through Tag.
	        get { return ClrUtils.AsClrObject(this._ToolStripComboBox.Tag); }
	        set { this._ToolStripComboBox.Tag = ClrUtils.UnwrapObject(value); }
	    }
	    [DispId(78)]
	    public string ToolTipText
	    {
	        // Shown as the item's tooltip unless AutoToolTip above makes Text serve instead.
	        get { return this._ToolStripComboBox.ToolTipText; }
	        set { this._ToolStripComboBox.ToolTipText = value; }
	    }
	    [DispId(79)]
	    public bool Visible
	    {
	        // Writing behaves like Available, but reading also takes the owner's visibility into
	        // account. It can therefore read false right after true was written to an item whose
	        // strip is hidden.
	        get { return this._ToolStripComboBox.Visible; }
	        set { this._ToolStripComboBox.Visible = value; }
	    }
	    [DispId(80)]
	    public int Width
	    {
	        // Edits the other dimension of Size. Like Height, it may be overwritten by layout
	        // while AutoSize is true.
	        get { return this._ToolStripComboBox.Width; }
	        set { this._ToolStripComboBox.Width = value; }
	    }
	    /// <summary>
	    /// Read-only, and wrapped on the way out. The result is null when the item is not sited in
	    /// a container.
	    /// </summary>
	    [DispId(81)]
	    public VallaRel.ComponentModel.IContainer Container
	    {
	        // Wraps the framework container so the host sees the library's IContainer interface,
	        // not the raw one.
	        get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ToolStripComboBox.Container); }
	    }
	    /// <summary>
	    /// Managed handlers are wrapped in a new lambda that forwards sender and args unchanged. A
	    /// null handler is ignored rather than attached.
	    /// </summary>
	    [DispId(82)]
	    public void Add_DoubleClick(EventHandler Event)
	    {
	        // For a non-null handler, KeepHandler receives the event name, the control, the
	        // caller's handler and the forwarding lambda. Whatever delegate it returns is what the
	        // event actually holds.
	        if (Event != null)
	            this._ToolStripComboBox.DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                // The lambda captures the caller's handler. That handler, and everything it
	                // references, stays reachable for as long as the event holds the lambda.
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(83)]
	    public void Remove_DoubleClick(EventHandler Event)
	    {
	        // The lambda built here is a new closure and is never equal to the one attached
	        // earlier. Removal therefore relies on TakeHandler returning the delegate it recorded
	        // for this event name, control and handler, and the -= detaches exactly what it
	        // returns.
	        if (Event != null)
	            this._ToolStripComboBox.DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    /// <summary>
	    /// Native-callback form. The event name string must match the event's name on the wrapped
	    /// control exactly. The host object and function pointer are recorded together so the
	    /// callback can be invoked against that object.
	    /// </summary>
	    [DispId(84)]
	    public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // There is no null check in the native forms: a zero pointer or object is passed on as
	        // it stands. Nothing is attached to DoubleClick in this method itself; the name,
	        // control, object and pointer all go to RegisterEventCallBack.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    /// <summary>
	    /// Detaches by function pointer and event name only, so the same pointer registered for
	    /// another event stays attached.
	    /// </summary>
	    [DispId(85)]
	    public void Remove_DoubleClick(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripComboBox, FunctionPointer);
	    }
	    /// <summary>
	    /// Delegate form of native registration. It is paired with Remove_DoubleClick(Delegate),
	    /// which must be given the same delegate instance.
	    /// </summary>
	    [DispId(86)]
	    public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(87)]
	    public void Remove_DoubleClick(Delegate ADelegate)
	    {
	        // Removal by delegate takes no DelphiObject. The delegate, together with the event
	        // name and control, is all that identifies the registration.
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// The Add_/Remove_ groups that follow repeat the DoubleClick pattern for each event. Only
	    /// the event name string and handler type change.
	    /// </summary>
	    [DispId(88)]
	    public void Add_DropDown(EventHandler Event)
	    {
	        // Raised when the list starts to open. DroppedDown above reads true from this point
	        // until DropDownClosed.
	        if (Event != null)
	            this._ToolStripComboBox.DropDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDown", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(89)]
	    public void Remove_DropDown(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DropDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDown", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(90)]
	    public void Add_DropDown(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Registers by the string "DropDown". That name must stay in step with the framework
	        // event of the same name, or the registration refers to nothing.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(91)]
	    public void Remove_DropDown(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(92)]
	    public void Add_DropDown(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(93)]
	    public void Remove_DropDown(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(94)]
	    public void Add_DropDownClosed(EventHandler Event)
	    {
	        // Raised whenever the list closes, whether by a pick, by Escape or by a click
	        // elsewhere. It can fire even when the selection did not change.
	        if (Event != null)
	            this._ToolStripComboBox.DropDownClosed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(95)]
	    public void Remove_DropDownClosed(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DropDownClosed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(96)]
	    public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Pairs with Remove_DropDownClosed(IntPtr) below, which must be given the same pointer
	        // that was registered here.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(97)]
	    public void Remove_DropDownClosed(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(98)]
	    public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(99)]
	    public void Remove_DropDownClosed(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(100)]
	    public void Add_DropDownStyleChanged(EventHandler Event)
	    {
	        // Fires after DropDownStyle is assigned a different value, including when the host's
	        // own setter call above made the change.
	        if (Event != null)
	            this._ToolStripComboBox.DropDownStyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownStyleChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(101)]
	    public void Remove_DropDownStyleChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DropDownStyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownStyleChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(102)]
	    public void Add_DropDownStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Because the handler may run while the style setter is still on the stack, a handler
	        // that writes DropDownStyle again raises this event again.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownStyleChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(103)]
	    public void Remove_DropDownStyleChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownStyleChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(104)]
	    public void Add_DropDownStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownStyleChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(105)]
	    public void Remove_DropDownStyleChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownStyleChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(106)]
	    public void Add_SelectedIndexChanged(EventHandler Event)
	    {
	        // Raised both by user picks and by code that sets SelectedIndex, SelectedItem or
	        // SelectedItem_. A handler that writes the selection to a different value therefore
	        // triggers itself again.
	        if (Event != null)
	            this._ToolStripComboBox.SelectedIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedIndexChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(107)]
	    public void Remove_SelectedIndexChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.SelectedIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedIndexChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(108)]
	    public void Add_SelectedIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // The native callback for this event runs on the thread that raised it, inside
	        // whichever setter or user action changed the selection.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(109)]
	    public void Remove_SelectedIndexChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(110)]
	    public void Add_SelectedIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(111)]
	    public void Remove_SelectedIndexChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(112)]
	    public void Add_TextUpdate(EventHandler Event)
	    {
	        // Raised when the user edits the text, before the change is shown. Setting Text from
	        // code raises TextChanged but not this event.
	        if (Event != null)
	            this._ToolStripComboBox.TextUpdate += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextUpdate", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(113)]
	    public void Remove_TextUpdate(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.TextUpdate -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextUpdate", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(114)]
	    public void Add_TextUpdate(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Registered by the name "TextUpdate", which is a different event from "TextChanged"
	        // further down even though both concern the text.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextUpdate", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(115)]
	    public void Remove_TextUpdate(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextUpdate", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(116)]
	    public void Add_TextUpdate(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextUpdate", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(117)]
	    public void Remove_TextUpdate(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextUpdate", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(118)]
	    public void Add_DisplayStyleChanged(EventHandler Event)
	    {
	        // Fires after DisplayStyle is assigned a different value or reset through
	        // ResetDisplayStyle.
	        if (Event != null)
	            this._ToolStripComboBox.DisplayStyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(119)]
	    public void Remove_DisplayStyleChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DisplayStyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(120)]
	    public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(121)]
	    public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(122)]
	    public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(123)]
	    public void Remove_DisplayStyleChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(124)]
	    public void Add_Enter(EventHandler Event)
	    {
	        // Raised as focus moves into the hosted combo box, before GotFocus. It can run during
	        // a Focus() call made through this wrapper.
	        if (Event != null)
	            this._ToolStripComboBox.Enter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(125)]
	    public void Remove_Enter(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Enter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(126)]
	    public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Native callbacks for the focus events run in the framework's focus sequence, so a
	        // callback that moves focus elsewhere starts a new sequence before this one finishes.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(127)]
	    public void Remove_Enter(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(128)]
	    public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(129)]
	    public void Remove_Enter(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(130)]
	    public void Add_GotFocus(EventHandler Event)
	    {
	        // Raised when the hosted combo box receives keyboard focus. For keyboard moves it
	        // comes after Enter.
	        if (Event != null)
	            this._ToolStripComboBox.GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(131)]
	    public void Remove_GotFocus(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(132)]
	    public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(133)]
	    public void Remove_GotFocus(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(134)]
	    public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(135)]
	    public void Remove_GotFocus(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(136)]
	    public void Add_Leave(EventHandler Event)
	    {
	        // Raised as focus leaves the item. For keyboard moves, Validating and Validated follow
	        // before LostFocus, as long as validation applies.
	        if (Event != null)
	            this._ToolStripComboBox.Leave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(137)]
	    public void Remove_Leave(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Leave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(138)]
	    public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(139)]
	    public void Remove_Leave(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(140)]
	    public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(141)]
	    public void Remove_Leave(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(142)]
	    public void Add_LostFocus(EventHandler Event)
	    {
	        // Raised last in the sequence when focus departs. If a Validating handler sets Cancel,
	        // focus stays in the item.
	        if (Event != null)
	            this._ToolStripComboBox.LostFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(143)]
	    public void Remove_LostFocus(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.LostFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(144)]
	    public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(145)]
	    public void Remove_LostFocus(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(146)]
	    public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(147)]
	    public void Remove_LostFocus(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// Key events use KeyEventHandler, so handlers see KeyEventArgs and can set Handled.
	    /// </summary>
	    [DispId(148)]
	    public void Add_KeyDown(KeyEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ToolStripComboBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(149)]
	    public void Remove_KeyDown(KeyEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.KeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ToolStripComboBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(150)]
	    public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // A native key callback receives the framework KeyEventArgs. Whether it can set
	        // Handled depends on how the registry passes the args on.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(151)]
	    public void Remove_KeyDown(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(152)]
	    public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(153)]
	    public void Remove_KeyDown(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(154)]
	    public void Add_KeyPress(KeyPressEventHandler Event)
	    {
	        // Handlers receive KeyPressEventArgs carrying the typed character. Setting Handled
	        // stops that character from reaching the edit part, so a handler can filter input
	        // here.
	        if (Event != null)
	            this._ToolStripComboBox.KeyPress += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ToolStripComboBox, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(155)]
	    public void Remove_KeyPress(KeyPressEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.KeyPress -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ToolStripComboBox, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(156)]
	    public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Registered by the name "KeyPress", which fires between KeyDown and KeyUp only for
	        // keys that produce a character.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(157)]
	    public void Remove_KeyPress(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(158)]
	    public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(159)]
	    public void Remove_KeyPress(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(160)]
	    public void Add_KeyUp(KeyEventHandler Event)
	    {
	        // Raised when the key is released. Its args have the same KeyEventArgs shape as
	        // KeyDown.
	        if (Event != null)
	            this._ToolStripComboBox.KeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ToolStripComboBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(161)]
	    public void Remove_KeyUp(KeyEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.KeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ToolStripComboBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(162)]
	    public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(163)]
	    public void Remove_KeyUp(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(164)]
	    public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(165)]
	    public void Remove_KeyUp(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// Validating takes the library's CancelEventHandler. It is adapted to the framework one so
	    /// that setting Cancel in the args still blocks the focus change.
	    /// </summary>
	    [DispId(166)]
	    public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
	    {
	        // A handler that sets Cancel keeps focus in the item. Validated below then does not
	        // run for that attempt.
	        if (Event != null)
	            this._ToolStripComboBox.Validating += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ToolStripComboBox, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(167)]
	    public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Validating -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ToolStripComboBox, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(168)]
	    public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // A native callback registered here runs during focus changes. Registering it does not
	        // change CausesValidation, which still governs whether this event is raised.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(169)]
	    public void Remove_Validating(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(170)]
	    public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(171)]
	    public void Remove_Validating(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(172)]
	    public void Add_Validated(EventHandler Event)
	    {
	        // Runs only after every Validating handler has left Cancel false.
	        if (Event != null)
	            this._ToolStripComboBox.Validated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(173)]
	    public void Remove_Validated(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Validated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(174)]
	    public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(175)]
	    public void Remove_Validated(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(176)]
	    public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(177)]
	    public void Remove_Validated(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(178)]
	    public void Add_AvailableChanged(EventHandler Event)
	    {
	        // Raised when Available changes. Writes to Visible can also raise it, since both set
	        // the same underlying flag.
	        if (Event != null)
	            this._ToolStripComboBox.AvailableChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(179)]
	    public void Remove_AvailableChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.AvailableChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(180)]
	    public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(181)]
	    public void Remove_AvailableChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(182)]
	    public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(183)]
	    public void Remove_AvailableChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(184)]
	    public void Add_BackColorChanged(EventHandler Event)
	    {
	        // Raised when the effective BackColor changes, including after ResetBackColor further
	        // down.
	        if (Event != null)
	            this._ToolStripComboBox.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(185)]
	    public void Remove_BackColorChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(186)]
	    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(187)]
	    public void Remove_BackColorChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(188)]
	    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(189)]
	    public void Remove_BackColorChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(190)]
	    public void Add_Click(EventHandler Event)
	    {
	        // PerformClick further down raises this from code with no mouse input at all.
	        if (Event != null)
	            this._ToolStripComboBox.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(191)]
	    public void Remove_Click(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(192)]
	    public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // Click handlers registered natively also run for PerformClick, because it raises the
	        // same framework event.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(193)]
	    public void Remove_Click(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(194)]
	    public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(195)]
	    public void Remove_Click(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// Drag handlers take the library's DragEventHandler_Forms type, adapted to the framework
	    /// DragEventHandler. Setting Effect on the args reaches the framework unchanged.
	    /// </summary>
	    [DispId(196)]
	    public void Add_DragDrop(DragEventHandler_Forms Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripComboBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(197)]
	    public void Remove_DragDrop(DragEventHandler_Forms Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripComboBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(198)]
	    public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(199)]
	    public void Remove_DragDrop(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(200)]
	    public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(201)]
	    public void Remove_DragDrop(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(202)]
	    public void Add_DragEnter(DragEventHandler_Forms Event)
	    {
	        // A handler sets Effect to accept the drag. If Effect stays None, DragOver and
	        // DragDrop do not follow for that drag. AllowDrop above must be true for this event to
	        // fire.
	        if (Event != null)
	            this._ToolStripComboBox.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripComboBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(203)]
	    public void Remove_DragEnter(DragEventHandler_Forms Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripComboBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(204)]
	    public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // The native DragEnter callback is where a host decides whether to accept a drop, so
	        // this registration usually comes before the DragOver and DragDrop ones.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(205)]
	    public void Remove_DragEnter(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(206)]
	    public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(207)]
	    public void Remove_DragEnter(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(208)]
	    public void Add_DragOver(DragEventHandler_Forms Event)
	    {
	        // Raised repeatedly while the pointer moves over the item during a drag. Handlers can
	        // change Effect as the position changes.
	        if (Event != null)
	            this._ToolStripComboBox.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripComboBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(209)]
	    public void Remove_DragOver(DragEventHandler_Forms Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripComboBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(210)]
	    public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(211)]
	    public void Remove_DragOver(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(212)]
	    public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(213)]
	    public void Remove_DragOver(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(214)]
	    public void Add_DragLeave(EventHandler Event)
	    {
	        // Takes a plain EventHandler because no drag data is passed when the pointer leaves.
	        if (Event != null)
	            this._ToolStripComboBox.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(215)]
	    public void Remove_DragLeave(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(216)]
	    public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(217)]
	    public void Remove_DragLeave(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(218)]
	    public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(219)]
	    public void Remove_DragLeave(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(220)]
	    public void Add_EnabledChanged(EventHandler Event)
	    {
	        // Raised when Enabled changes through the setter above.
	        if (Event != null)
	            this._ToolStripComboBox.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(221)]
	    public void Remove_EnabledChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(222)]
	    public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(223)]
	    public void Remove_EnabledChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(224)]
	    public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(225)]
	    public void Remove_EnabledChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(226)]
	    public void Add_ForeColorChanged(EventHandler Event)
	    {
	        // Raised when the effective ForeColor changes, including after ResetForeColor further
	        // down.
	        if (Event != null)
	            this._ToolStripComboBox.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(227)]
	    public void Remove_ForeColorChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(228)]
	    public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(229)]
	    public void Remove_ForeColorChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(230)]
	    public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(231)]
	    public void Remove_ForeColorChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(232)]
	    public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
	    {
	        // Raised on the drag source, that is, while a DoDragDrop started from this wrapper is
	        // running. Setting UseDefaultCursors to false lets the handler supply its own cursor.
	        if (Event != null)
	            this._ToolStripComboBox.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripComboBox, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(233)]
	    public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripComboBox, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(234)]
	    public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        // A native GiveFeedback callback runs inside the blocking DoDragDrop call, so it fires
	        // many times before DoDragDrop returns.
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(235)]
	    public void Remove_GiveFeedback(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(236)]
	    public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(237)]
	    public void Remove_GiveFeedback(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(238)]
	    public void Add_LocationChanged(EventHandler Event)
	    {
	        // Raised when layout moves the item. Bounds above already holds the new position by
	        // then.
	        if (Event != null)
	            this._ToolStripComboBox.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(239)]
	    public void Remove_LocationChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(240)]
	    public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(241)]
	    public void Remove_LocationChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(242)]
	    public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(243)]
	    public void Remove_LocationChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(244)]
	    public void Add_MouseDown(MouseEventHandler Event)
	    {
	        // Handlers receive MouseEventArgs with the button and a position relative to the item.
	        if (Event != null)
	            this._ToolStripComboBox.MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ToolStripComboBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(245)]
	    public void Remove_MouseDown(MouseEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ToolStripComboBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(246)]
	    public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(247)]
	    public void Remove_MouseDown(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(248)]
	    public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(249)]
	    public void Remove_MouseDown(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(250)]
	    public void Add_MouseEnter(EventHandler Event)
	    {
	        // Raised once when the pointer enters the item. MouseHover and MouseLeave follow for
	        // the same visit.
	        if (Event != null)
	            this._ToolStripComboBox.MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(251)]
	    public void Remove_MouseEnter(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(252)]
	    public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(253)]
	    public void Remove_MouseEnter(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(254)]
	    public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(255)]
	    public void Remove_MouseEnter(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(256)]
	    public void Add_MouseLeave(EventHandler Event)
	    {
	        // Raised once as the pointer leaves. After this, no further MouseHover fires until the
	        // pointer enters again.
	        if (Event != null)
	            this._ToolStripComboBox.MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(257)]
	    public void Remove_MouseLeave(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(258)]
	    public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(259)]
	    public void Remove_MouseLeave(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(260)]
	    public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(261)]
	    public void Remove_MouseLeave(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(262)]
	    public void Add_MouseHover(EventHandler Event)
	    {
	        // Fires once per visit after the pointer has rested over the item, not on every pause.
	        if (Event != null)
	            this._ToolStripComboBox.MouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(263)]
	    public void Remove_MouseHover(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.MouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(264)]
	    public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(265)]
	    public void Remove_MouseHover(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(266)]
	    public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(267)]
	    public void Remove_MouseHover(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(268)]
	    public void Add_MouseMove(MouseEventHandler Event)
	    {
	        // Raised for every pointer movement over the item. A slow handler, native ones
	        // included, makes pointer tracking lag.
	        if (Event != null)
	            this._ToolStripComboBox.MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ToolStripComboBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(269)]
	    public void Remove_MouseMove(MouseEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ToolStripComboBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(270)]
	    public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(271)]
	    public void Remove_MouseMove(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(272)]
	    public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(273)]
	    public void Remove_MouseMove(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(274)]
	    public void Add_MouseUp(MouseEventHandler Event)
	    {
	        // Pairs with MouseDown for the same button, and is followed by Click when the release
	        // completes a click.
	        if (Event != null)
	            this._ToolStripComboBox.MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ToolStripComboBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(275)]
	    public void Remove_MouseUp(MouseEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ToolStripComboBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(276)]
	    public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(277)]
	    public void Remove_MouseUp(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(278)]
	    public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(279)]
	    public void Remove_MouseUp(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(280)]
	    public void Add_OwnerChanged(EventHandler Event)
	    {
	        // Raised when Owner changes, including when the item is removed and Owner becomes
	        // null.
	        if (Event != null)
	            this._ToolStripComboBox.OwnerChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(281)]
	    public void Remove_OwnerChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.OwnerChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(282)]
	    public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(283)]
	    public void Remove_OwnerChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(284)]
	    public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(285)]
	    public void Remove_OwnerChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// Paint handlers receive the live Graphics from the paint pass. It is valid only for the
	    /// duration of the call.
	    /// </summary>
	    [DispId(286)]
	    public void Add_Paint(PaintEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripComboBox, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(287)]
	    public void Remove_Paint(PaintEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripComboBox, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(288)]
	    public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(289)]
	    public void Remove_Paint(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(290)]
	    public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(291)]
	    public void Remove_Paint(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(292)]
	    public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
	    {
	        // Raised on the drag source during DoDragDrop. Setting Action to Cancel or Drop ends
	        // the drag, and DoDragDrop then returns.
	        if (Event != null)
	            this._ToolStripComboBox.QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripComboBox, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(293)]
	    public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripComboBox, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(294)]
	    public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(295)]
	    public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(296)]
	    public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(297)]
	    public void Remove_QueryContinueDrag(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(298)]
	    public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
	    {
	        // Raised when an accessibility client asks for help about the item. Handlers fill in
	        // the help fields of the args.
	        if (Event != null)
	            this._ToolStripComboBox.QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripComboBox, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(299)]
	    public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripComboBox, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(300)]
	    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(301)]
	    public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(302)]
	    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(303)]
	    public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(304)]
	    public void Add_RightToLeftChanged(EventHandler Event)
	    {
	        // Raised when RightToLeft changes through the setter above or through
	        // ResetRightToLeft.
	        if (Event != null)
	            this._ToolStripComboBox.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(305)]
	    public void Remove_RightToLeftChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(306)]
	    public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(307)]
	    public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(308)]
	    public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(309)]
	    public void Remove_RightToLeftChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(310)]
	    public void Add_TextChanged(EventHandler Event)
	    {
	        // Raised for changes made from code and for user edits alike. That differs from
	        // TextUpdate above, which only fires for user edits.
	        if (Event != null)
	            this._ToolStripComboBox.TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(311)]
	    public void Remove_TextChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(312)]
	    public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(313)]
	    public void Remove_TextChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(314)]
	    public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(315)]
	    public void Remove_TextChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ToolStripComboBox, ADelegate);
	    }
	    [DispId(316)]
	    public void Add_VisibleChanged(EventHandler Event)
	    {
	        // Raised when visibility changes, including changes caused by the owning strip being
	        // shown or hidden.
	        if (Event != null)
	            this._ToolStripComboBox.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(317)]
	    public void Remove_VisibleChanged(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(318)]
	    public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(319)]
	    public void Remove_VisibleChanged(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(320)]
	    public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(321)]
	    public void Remove_VisibleChanged(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// Raised when the wrapped control is disposed. After that, every other member of this
	    /// wrapper works on a disposed instance.
	    /// </summary>
	    [DispId(322)]
	    public void Add_Disposed(EventHandler Event)
	    {
	        // A handler added here still runs while Dispose further down is executing.
	        if (Event != null)
	            this._ToolStripComboBox.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(323)]
	    public void Remove_Disposed(EventHandler Event)
	    {
	        if (Event != null)
	            this._ToolStripComboBox.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ToolStripComboBox, Event, new System.EventHandler((sender, e) =>
	            {
	                Event.Invoke(sender, e);
	            }));
	    }
	    [DispId(324)]
	    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripComboBox, DelphiObject, FunctionPointer);
	    }
	    [DispId(325)]
	    public void Remove_Disposed(IntPtr FunctionPointer)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripComboBox, FunctionPointer);
	    }
	    [DispId(326)]
	    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripComboBox, DelphiObject, ADelegate);
	    }
	    [DispId(327)]
	    public void Remove_Disposed(Delegate ADelegate)
	    {
	        VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripComboBox, ADelegate);
	    }
	    /// <summary>
	    /// Suspends redraw while items change. Each call must be matched by EndUpdate, or the list
	    /// stops repainting.
	    /// </summary>
	    [DispId(328)]
	    public void BeginUpdate()
	    {
	        // The framework counts nested calls, so two BeginUpdate calls need two EndUpdate calls
	        // before painting resumes.
	        this._ToolStripComboBox.BeginUpdate();
	    }
	    [DispId(329)]
	    public void EndUpdate()
	    {
	        // Redraw resumes once the count raised by BeginUpdate comes back to zero.
	        this._ToolStripComboBox.EndUpdate();
	    }
	    /// <summary>
	    /// Prefix search that ignores case. It returns -1 when nothing matches, including when the
	    /// list is empty.
	    /// </summary>
	    [DispId(330)]
	    public int FindString(string s)
	    {
	        // Example: with items "Apple", "apricot" and "Banana", FindString("ap") returns 0,
	        // because both of the first two match and the search starts from the top.
	        return this._ToolStripComboBox.FindString(s);
	    }
	    /// <summary>
	    /// The search begins after startIndex and wraps around to the start of the list. An index
	    /// outside -1 to count-1 throws.
	    /// </summary>
	    [DispId(331)]
	    public int FindString(string s, int startIndex)
	    {
	        // Example: with those three items, FindString("ap", 0) returns 1, and FindString("ap",
	        // 1) wraps past the end and returns 0.
	        return this._ToolStripComboBox.FindString(s, startIndex);
	    }
	    /// <summary>
	    /// Whole-string match that ignores case. It returns -1 when nothing matches.
	    /// </summary>
	    [DispId(332)]
	    public int FindStringExact(string s)
	    {
	        // Example: with those items, FindStringExact("apple") returns 0, and
	        // FindStringExact("app") returns -1.
	        return this._ToolStripComboBox.FindStringExact(s);
	    }
	    [DispId(333)]
	    public int FindStringExact(string s, int startIndex)
	    {
	        // Follows the same start and wrap rules as FindString(s, startIndex), but the whole
	        // string has to match.
	        return this._ToolStripComboBox.FindStringExact(s, startIndex);
	    }
	    [DispId(334)]
	    public int GetItemHeight(int index)
	    {
	        // Heights differ per index only in variable owner-draw mode. In other modes the
	        // control's fixed item height comes back.
	        return this._ToolStripComboBox.GetItemHeight(index);
	    }
	    /// <summary>
	    /// Selects text in the edit part. The start and length must not be negative.
	    /// </summary>
	    [DispId(335)]
	    public void Select(int start, int length)
	    {
	        // Example: for Text "Hello", Select(1, 3) highlights "ell". After that, SelectionStart
	        // reads 1 and SelectionLength reads 3.
	        this._ToolStripComboBox.Select(start, length);
	    }
	    [DispId(336)]
	    public void SelectAll()
	    {
	        // Highlights the whole edit text. A SelectedText write afterwards replaces all of it.
	        this._ToolStripComboBox.SelectAll();
	    }
	    [DispId(337)]
	    public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
	    {
	        // The constraint is converted to the framework Size and the answer converted back.
	        // Both conversions go through the library's Size type.
	        return this._ToolStripComboBox.GetPreferredSize(constrainingSize);
	    }
	    /// <summary>
	    /// Reports this wrapper object, not the wrapped control.
	    /// </summary>
	    [DispId(338)]
	    public override string ToString()
	    {
	        return base.ToString();
	    }
	    [DispId(339)]
	    public void Focus()
	    {
	        // Moves keyboard focus into the hosted combo box. Enter and GotFocus handlers wired
	        // above can run before this call returns.
	        this._ToolStripComboBox.Focus();
	    }
	    [DispId(340)]
	    public void ResetBackColor()
	    {
	        // Clears the stored color so it is inherited again. BackColorChanged is raised if the
	        // effective color changes as a result.
	        this._ToolStripComboBox.ResetBackColor();
	    }
	    [DispId(341)]
	    public void ResetForeColor()
	    {
	        // Clears the stored color so it is inherited again. ForeColorChanged is raised if the
	        // effective color changes as a result.
	        this._ToolStripComboBox.ResetForeColor();
	    }
	    /// <summary>
	    /// The payload is unwrapped first, so a wrapped value reaches the drag as the underlying
	    /// object.
	    /// </summary>
	    [DispId(342)]
	    public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
	    {
	        // The call blocks until the drag ends. GiveFeedback and QueryContinueDrag handlers run
	        // meanwhile, and the result is the effect the drop target chose, or None if the drag
	        // was cancelled.
	        return this._ToolStripComboBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
	    }
	    [DispId(343)]
	    public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
	    {
	        // The handle overload takes the same path to the same framework call. Only the
	        // declared type of the payload differs.
	        return this._ToolStripComboBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
	    }
	    [DispId(344)]
	    public ToolStrip GetCurrentParent()
	    {
	        // Returns the strip that currently shows the item. This can differ from Owner when
	        // layout has moved the item into the overflow menu.
	        return this._ToolStripComboBox.GetCurrentParent();
	    }
	    [DispId(345)]
	    public void Invalidate()
	    {
	        // Only queues a repaint. Paint handlers run later from the message loop, not during
	        // this call.
	        this._ToolStripComboBox.Invalidate();
	    }
	    [DispId(346)]
	    public void Invalidate(VallaRel.Drawing.Rectangle r)
	    {
	        // Queues a repaint of the area r alone, after converting r from the library's
	        // Rectangle.
	        this._ToolStripComboBox.Invalidate(r);
	    }
	    [DispId(347)]
	    public void PerformClick()
	    {
	        // Raises Click as if the user had clicked. The framework skips this while the item is
	        // disabled or not available.
	        this._ToolStripComboBox.PerformClick();
	    }
	    [DispId(348)]
	    public void Select()
	    {
	        // Marks the item as selected in its strip. This is unrelated to Select(start, length)
	        // above, which highlights text.
	        this._ToolStripComboBox.Select();
	    }
	    [DispId(349)]
	    public void ResetDisplayStyle()
	    {
	        // This method and each Reset member after it clear a stored value, so a later read
	        // returns the framework default or the inherited value instead of the last value
	        // written.
	        this._ToolStripComboBox.ResetDisplayStyle();
	    }
	    [DispId(350)]
	    public void ResetFont()
	    {
	        this._ToolStripComboBox.ResetFont();
	    }
	    [DispId(351)]
	    public void ResetImage()
	    {
	        this._ToolStripComboBox.ResetImage();
	    }
	    [DispId(352)]
	    public void ResetMargin()
	    {
	        this._ToolStripComboBox.ResetMargin();
	    }
	    [DispId(353)]
	    public void ResetPadding()
	    {
	        this._ToolStripComboBox.ResetPadding();
	    }
	    [DispId(354)]
	    public void ResetRightToLeft()
	    {
	        this._ToolStripComboBox.ResetRightToLeft();
	    }
	    [DispId(355)]
	    public void ResetTextDirection()
	    {
	        this._ToolStripComboBox.ResetTextDirection();
	    }
	    /// <summary>
	    /// Disposes the wrapped control itself. The wrapper keeps the reference, so later calls
	    /// reach a disposed control.
	    /// </summary>
	    [DispId(356)]
	    public void Dispose()
	    {
	        // Disposed handlers wired above run during this call. IsDisposed reads true
	        // afterwards.
	        this._ToolStripComboBox.Dispose();
	    }
	    [DispId(357)]
	    public object GetLifetimeService()
	    {
	        // The lifetime members come from MarshalByRefObject, which the control derives from.
	        // The overloads ending in an underscore return the same result as a ClrObject handle.
	        return this._ToolStripComboBox.GetLifetimeService();
	    }
	    [DispId(358)]
	    public ClrObject GetLifetimeService_()
	    {
	        return ClrUtils.AsClrObject(this._ToolStripComboBox.GetLifetimeService());
	    }
	    [DispId(359)]
	    public object InitializeLifetimeService()
	    {
	        // Forwards to the control's own lifetime setup. The returned object is passed out
	        // unwrapped.
	        return this._ToolStripComboBox.InitializeLifetimeService();
	    }
	    [DispId(360)]
	    public ClrObject InitializeLifetimeService_()
	    {
	        return ClrUtils.AsClrObject(this._ToolStripComboBox.InitializeLifetimeService());
	    }
	    [DispId(361)]
	    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
	    {
	        // The framework ObjRef is converted to VallaRel.Runtime.Remoting.ObjRef on the way
	        // out.
	        return this._ToolStripComboBox.CreateObjRef(requestedType);
	    }
	    /// <summary>
	    /// Compares the wrapped control against the unwrapped argument. As a result, a wrapper and
	    /// its raw control compare equal from this side.
	    /// </summary>
	    [DispId(362)]
	    public override bool Equals(object obj)
	    {
	        return this._ToolStripComboBox.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    [DispId(363)]
	    public bool Equals(ClrObject obj)
	    {
	        // The handle overload takes the same path. A handle whose unwrapped value is another
	        // control, or not a control at all, compares false under the control's equality.
	        return this._ToolStripComboBox.Equals(ClrUtils.UnwrapObject(obj));
	    }
	    /// <summary>
	    /// Hashes the wrapped control, so it stays consistent with Equals for wrappers around the
	    /// same instance.
	    /// </summary>
	    [DispId(364)]
	    public override int GetHashCode()
	    {
	        return this._ToolStripComboBox.GetHashCode();
	    }
	    /// <summary>
	    /// The As* members expose the same control through a single interface, for hosts that bind
	    /// by interface.
	    /// </summary>
	    [DispId(365)]
	    public VallaRel.ComponentModel.IComponent AsIComponent()
	    {
	        return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ToolStripComboBox);
	    }
	    [DispId(366)]
	    public IDisposable AsIDisposable()
	    {
	        // Disposing through the returned interface disposes the same control that Dispose
	        // above does.
	        return ClrUtils.Wrap<IDisposable>(this._ToolStripComboBox);
	    }
	    [DispId(367)]
	    public IDropTarget AsIDropTarget()
	    {
	        // The control's drop-target methods are what raise the DragEnter, DragOver, DragLeave
	        // and DragDrop events wired above.
	        return ClrUtils.Wrap<IDropTarget>(this._ToolStripComboBox);
	    }
	    /// <summary>
	    /// Hides object.GetType so that the host sees the framework type of the wrapped control.
	    /// </summary>
	    [DispId(368)]
	    public new Type GetType()
	    {
	        return this._ToolStripComboBox.GetType();
	    }
	    /// <summary>
	    /// Returns the runtime type of this wrapper object.
	    /// </summary>
	    [DispId(369)]
	    public Type GetWrappedType()
	    {
	        return base.GetType();
	    }
	    /// <summary>
	    /// Returns the same instance held in the field, with no copy made.
	    /// </summary>
	    [DispId(370)]
	    public object Unwrap()
	    {
	        return this._ToolStripComboBox;
	    }
	    /// <summary>
	    /// A raw pointer to the wrapped control, for native code that needs it. The control must
	    /// stay alive while the pointer is in use.
	    /// </summary>
	    [DispId(371)]
	    public IntPtr AsPointer()
	    {
	        return ClrUtils.AsPointer(_ToolStripComboBox);
	    }
	    [DispId(372)]
	    public ClrObject AsClrObject()
	    {
	        // Gives the same handle the implicit ClrObject conversion produces for a non-null
	        // wrapper. It is reachable by DispId, since operators are not dispatch members.
	        return ClrUtils.AsClrObject(_ToolStripComboBox);
	    }
	}
}
