/*
 * Every property, method and event call on this wrapper is forwarded to one framework separator
 * held in a readonly field, so the wrapper keeps no state of its own. Values cross the boundary in
 * two ways. Implicit conversions map between framework types and the VallaRel drawing and forms
 * types, and ClrUtils supplies the ClrObject, pointer and interface views. Each event can be
 * subscribed in three styles: a host handler delegate, a host object plus function pointer, or a
 * host object plus managed Delegate. All three styles go through the shared
 * ClrEventCallbacks.Instance registry, keyed on the event name and the inner control. Each Remove
 * passes the same event name, control and callback as its matching Add, which is what ties the two
 * calls together.
 */
using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using VallaRel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;

namespace VallaRel.Windows.Forms
{
/// <summary>
/// Wraps one Windows Forms separator so a COM or Delphi host can reach it. Every public member
/// carries a fixed DispId, and hosts may call by number, so changing or reusing an ID breaks
/// callers that were built against the old numbering.
/// </summary>
public class ToolStripSeparator:IClrObject
{

	/// <summary>
	/// This is the only state. Several wrappers may share one inner separator, so state set through
	/// one wrapper shows through all of them.
	/// </summary>
	private readonly System.Windows.Forms.ToolStripSeparator _ToolStripSeparator;

	/// <summary>
	/// Every way of making a wrapper ends here. The other two constructors chain to this one, and
	/// the conversions from a framework separator or from a ClrObject both call it.
	/// </summary>
	public ToolStripSeparator(System.Windows.Forms.ToolStripSeparator toolStripSeparator)
	{
		// A null argument is stored as given. Every member then dereferences it, so a wrapper
		// built around null fails on first use rather than here.
		_ToolStripSeparator = toolStripSeparator;
	}

	/// <summary>
	/// Creates a new separator that belongs to no strip yet. It takes part in a layout only once it
	/// is placed on a ToolStrip, for example through the host or the Owner property at DispId 43.
	/// </summary>
	public ToolStripSeparator():this(new System.Windows.Forms.ToolStripSeparator())
	{
	}

	/// <summary>
	/// The item is unwrapped and cast to the separator type, so passing an item that wraps some
	/// other kind of ToolStripItem is expected to fail here.
	/// </summary>
	public ToolStripSeparator(VallaRel.Windows.Forms.ToolStripItem toolstripitem):this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripSeparator>(toolstripitem))
	{
	}

	/// <summary>
	/// This operator and the next let a framework separator and this wrapper stand in for each
	/// other in assignments, arguments and returns without an explicit cast. Most property getters
	/// and setters below rely on the same kind of conversion for their own value types.
	/// </summary>
	public static implicit operator VallaRel.Windows.Forms.ToolStripSeparator (System.Windows.Forms.ToolStripSeparator toolStripSeparator)
	{
		// A null control maps to a null wrapper rather than a wrapper around null. Each conversion
		// makes a new wrapper, so two conversions of the same control give distinct wrapper
		// instances.
		return toolStripSeparator != null ? new ToolStripSeparator(toolStripSeparator) : null;
	}

	/// <summary>
	/// Because the shared control comes back, anything done to the result affects every wrapper
	/// around that control, such as disposing it or placing it on another strip.
	/// </summary>
	public static implicit operator System.Windows.Forms.ToolStripSeparator (VallaRel.Windows.Forms.ToolStripSeparator toolStripSeparator)
	{
		// A null wrapper maps to null. Otherwise the inner control itself is returned, so no copy
		// is made.
		return toolStripSeparator != null ? toolStripSeparator._ToolStripSeparator : null;
	}

	/// <summary>
	/// Only the ClrObject reference itself is tested for null. A non-null ClrObject goes straight
	/// to UnwrapObject and the cast, whatever it holds.
	/// </summary>
	public static implicit operator VallaRel.Windows.Forms.ToolStripSeparator (ClrObject rObject)
	{
		// A non-null ClrObject must hold a separator. Anything else makes the cast throw.
		return (rObject == null) ? null : new ToolStripSeparator((System.Windows.Forms.ToolStripSeparator)ClrUtils.UnwrapObject(rObject));
	}

	/// <summary>
	/// Lets this wrapper be assigned wherever a ClrObject is expected, for example to the Tag_
	/// property at DispId 53, without calling AsClrObject by hand.
	/// </summary>
	public static implicit operator ClrObject (VallaRel.Windows.Forms.ToolStripSeparator toolStripSeparator)
	{
		// This is the same packaging that AsClrObject uses, with null passed through unchanged.
		return toolStripSeparator != null ? ClrUtils.AsClrObject(toolStripSeparator._ToolStripSeparator) : null;
	}

	/// <summary>
	/// Like every property in this class, this one is read and written directly on the inner
	/// control with no caching. A value set by managed code or through another wrapper of the same
	/// control shows up on the next read.
	/// </summary>
	[DispId(0)]
	public bool AutoToolTip
	{
		get { return _ToolStripSeparator.AutoToolTip; }
		set { _ToolStripSeparator.AutoToolTip=value; }
	}

	/// <summary>
	/// Both directions rely on implicit conversions between the framework Image and
	/// VallaRel.Drawing.Image. What a null image turns into is decided by those conversions, not
	/// here.
	/// </summary>
	[DispId(1)]
	public VallaRel.Drawing.Image BackgroundImage
	{
		get { return _ToolStripSeparator.BackgroundImage; }
		set { _ToolStripSeparator.BackgroundImage=value; }
	}

	/// <summary>
	/// ImageLayout is written without a namespace. Inside this namespace, a VallaRel.Windows.Forms
	/// type of that name would be found before the System.Windows.Forms one brought in by the using
	/// directive, and the same lookup applies to the other unqualified enum and delegate types in
	/// this class.
	/// </summary>
	[DispId(2)]
	public ImageLayout BackgroundImageLayout
	{
		get { return _ToolStripSeparator.BackgroundImageLayout; }
		set { _ToolStripSeparator.BackgroundImageLayout=value; }
	}

	/// <summary>
	/// Read-only because the framework property has no setter. Selecting the item from the host
	/// goes through Select at DispId 227.
	/// </summary>
	[DispId(3)]
	public bool CanSelect
	{
		get { return _ToolStripSeparator.CanSelect; }
	}

	/// <summary>
	/// Stored on the control and not on any subscription. It pairs with the DoubleClick handlers
	/// that can be added at DispIds 94 to 99.
	/// </summary>
	[DispId(4)]
	public bool DoubleClickEnabled
	{
		get { return _ToolStripSeparator.DoubleClickEnabled; }
		set { _ToolStripSeparator.DoubleClickEnabled=value; }
	}

	/// <summary>
	/// A change of value here is what the control reports through EnabledChanged, so handlers added
	/// at DispIds 58 to 63 hear about writes made through this property.
	/// </summary>
	[DispId(5)]
	public bool Enabled
	{
		get { return _ToolStripSeparator.Enabled; }
		set { _ToolStripSeparator.Enabled=value; }
	}

	/// <summary>
	/// A change is reported through DisplayStyleChanged at DispIds 64 to 69, and ResetDisplayStyle
	/// at DispId 229 puts the framework default back.
	/// </summary>
	[DispId(6)]
	public ToolStripItemDisplayStyle DisplayStyle
	{
		get { return _ToolStripSeparator.DisplayStyle; }
		set { _ToolStripSeparator.DisplayStyle=value; }
	}

	/// <summary>
	/// Uses the same two-way conversion pattern as the image properties, here between the framework
	/// Font and VallaRel.Drawing.Font. ResetFont at DispId 231 restores the default.
	/// </summary>
	[DispId(7)]
	public VallaRel.Drawing.Font Font
	{
		get { return _ToolStripSeparator.Font; }
		set { _ToolStripSeparator.Font=value; }
	}

	/// <summary>
	/// Written with its full namespace, so unlike the unqualified enums in this class it always
	/// binds to the framework ContentAlignment. TextAlign at DispId 15 does the same.
	/// </summary>
	[DispId(8)]
	public System.Drawing.ContentAlignment ImageAlign
	{
		get { return _ToolStripSeparator.ImageAlign; }
		set { _ToolStripSeparator.ImageAlign=value; }
	}

	/// <summary>
	/// Uses the same conversion pattern as BackgroundImage at DispId 1. ResetImage at DispId 232
	/// clears what was set here.
	/// </summary>
	[DispId(9)]
	public VallaRel.Drawing.Image Image
	{
		get { return _ToolStripSeparator.Image; }
		set { _ToolStripSeparator.Image=value; }
	}

	/// <summary>
	/// The int passes through unchanged, so a host value of -1 reaches the control as -1. Any range
	/// check or image list lookup is done by the framework setter, not by the wrapper.
	/// </summary>
	[DispId(10)]
	public int ImageIndex
	{
		get { return _ToolStripSeparator.ImageIndex; }
		set { _ToolStripSeparator.ImageIndex=value; }
	}

	/// <summary>
	/// The string alternative to ImageIndex. The wrapper does nothing to keep the two in step, so
	/// how they interact is left to the framework control.
	/// </summary>
	[DispId(11)]
	public string ImageKey
	{
		get { return _ToolStripSeparator.ImageKey; }
		set { _ToolStripSeparator.ImageKey=value; }
	}

	/// <summary>
	/// Converted both ways between the framework Color and VallaRel.Drawing.Color, like BackColor
	/// and ForeColor.
	/// </summary>
	[DispId(12)]
	public VallaRel.Drawing.Color ImageTransparentColor
	{
		get { return _ToolStripSeparator.ImageTransparentColor; }
		set { _ToolStripSeparator.ImageTransparentColor=value; }
	}

	/// <summary>
	/// A plain enum pass-through. How the image is scaled during layout is decided by the
	/// framework.
	/// </summary>
	[DispId(13)]
	public ToolStripItemImageScaling ImageScaling
	{
		get { return _ToolStripSeparator.ImageScaling; }
		set { _ToolStripSeparator.ImageScaling=value; }
	}

	/// <summary>
	/// Changes are reported through TextChanged at DispIds 70 to 75. ToString at DispId 237 also
	/// reads from the control rather than from the wrapper.
	/// </summary>
	[DispId(14)]
	public string Text
	{
		get { return _ToolStripSeparator.Text; }
		set { _ToolStripSeparator.Text=value; }
	}

	[DispId(15)]
	public System.Drawing.ContentAlignment TextAlign
	{
		get { return _ToolStripSeparator.TextAlign; }
		set { _ToolStripSeparator.TextAlign=value; }
	}

	/// <summary>
	/// ResetTextDirection at DispId 236 restores the framework default for this value.
	/// </summary>
	[DispId(16)]
	public ToolStripTextDirection TextDirection
	{
		get { return _ToolStripSeparator.TextDirection; }
		set { _ToolStripSeparator.TextDirection=value; }
	}

	/// <summary>
	/// Sets how Text and Image are placed relative to each other. Only the control uses the value,
	/// and the wrapper neither checks nor stores it.
	/// </summary>
	[DispId(17)]
	public TextImageRelation TextImageRelation
	{
		get { return _ToolStripSeparator.TextImageRelation; }
		set { _ToolStripSeparator.TextImageRelation=value; }
	}

	/// <summary>
	/// Kept separately from Text. Whether Text is used in its place is a framework rule tied to
	/// AutoToolTip at DispId 0.
	/// </summary>
	[DispId(18)]
	public string ToolTipText
	{
		get { return _ToolStripSeparator.ToolTipText; }
		set { _ToolStripSeparator.ToolTipText=value; }
	}

	/// <summary>
	/// Works together with RightToLeft at DispId 49. The wrapper forwards each value on its own and
	/// does not tie the two together.
	/// </summary>
	[DispId(19)]
	public bool RightToLeftAutoMirrorImage
	{
		get { return _ToolStripSeparator.RightToLeftAutoMirrorImage; }
		set { _ToolStripSeparator.RightToLeftAutoMirrorImage=value; }
	}

	/// <summary>
	/// Read-only. The framework AccessibleObject passes through an implicit conversion to the
	/// VallaRel type each time it is read.
	/// </summary>
	[DispId(20)]
	public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
	{
		get { return _ToolStripSeparator.AccessibilityObject; }
	}

	/// <summary>
	/// This property and the three that follow, DispIds 21 to 24, are plain pass-throughs for
	/// values that accessibility clients read from the control.
	/// </summary>
	[DispId(21)]
	public string AccessibleDefaultActionDescription
	{
		get { return _ToolStripSeparator.AccessibleDefaultActionDescription; }
		set { _ToolStripSeparator.AccessibleDefaultActionDescription=value; }
	}

	[DispId(22)]
	public string AccessibleDescription
	{
		get { return _ToolStripSeparator.AccessibleDescription; }
		set { _ToolStripSeparator.AccessibleDescription=value; }
	}

	[DispId(23)]
	public string AccessibleName
	{
		get { return _ToolStripSeparator.AccessibleName; }
		set { _ToolStripSeparator.AccessibleName=value; }
	}

	[DispId(24)]
	public AccessibleRole AccessibleRole
	{
		get { return _ToolStripSeparator.AccessibleRole; }
		set { _ToolStripSeparator.AccessibleRole=value; }
	}

	/// <summary>
	/// Chooses which end of the owning strip the item is laid out toward. The value means nothing
	/// until the item has an owner.
	/// </summary>
	[DispId(25)]
	public ToolStripItemAlignment Alignment
	{
		get { return _ToolStripSeparator.Alignment; }
		set { _ToolStripSeparator.Alignment=value; }
	}

	/// <summary>
	/// Pairs with the drag events at DispIds 100 to 123 and with AsIDropTarget at DispId 250. The
	/// wrapper does not check this flag before it subscribes to any of them.
	/// </summary>
	[DispId(26)]
	public bool AllowDrop
	{
		get { return _ToolStripSeparator.AllowDrop; }
		set { _ToolStripSeparator.AllowDrop=value; }
	}

	/// <summary>
	/// Affects how Size, Width and Height at DispIds 51, 55 and 35 behave during layout. The
	/// framework decides that interaction.
	/// </summary>
	[DispId(27)]
	public bool AutoSize
	{
		get { return _ToolStripSeparator.AutoSize; }
		set { _ToolStripSeparator.AutoSize=value; }
	}

	/// <summary>
	/// A separate flag from Visible at DispId 54. Its changes are reported through AvailableChanged
	/// at DispIds 76 to 81.
	/// </summary>
	[DispId(28)]
	public bool Available
	{
		get { return _ToolStripSeparator.Available; }
		set { _ToolStripSeparator.Available=value; }
	}

	/// <summary>
	/// Changes are reported through BackColorChanged at DispIds 82 to 87, and ResetBackColor at
	/// DispId 228 restores the default.
	/// </summary>
	[DispId(29)]
	public VallaRel.Drawing.Color BackColor
	{
		get { return _ToolStripSeparator.BackColor; }
		set { _ToolStripSeparator.BackColor=value; }
	}

	/// <summary>
	/// Has no setter here. Size changes go through Size, Width and Height. The rectangle is
	/// converted to VallaRel.Drawing.Rectangle on each read.
	/// </summary>
	[DispId(30)]
	public VallaRel.Drawing.Rectangle Bounds
	{
		get { return _ToolStripSeparator.Bounds; }
	}

	/// <summary>
	/// Read-only, like Bounds, and converted the same way. It is the area inside the item that the
	/// framework computes from its bounds.
	/// </summary>
	[DispId(31)]
	public VallaRel.Drawing.Rectangle ContentRectangle
	{
		get { return _ToolStripSeparator.ContentRectangle; }
	}

	/// <summary>
	/// This property and Dock at DispId 33 are enum pass-throughs. Whether the framework layout
	/// uses them for an item on a strip is up to the control.
	/// </summary>
	[DispId(32)]
	public AnchorStyles Anchor
	{
		get { return _ToolStripSeparator.Anchor; }
		set { _ToolStripSeparator.Anchor=value; }
	}

	[DispId(33)]
	public DockStyle Dock
	{
		get { return _ToolStripSeparator.Dock; }
		set { _ToolStripSeparator.Dock=value; }
	}

	/// <summary>
	/// Changes are reported through ForeColorChanged at DispIds 124 to 129, and ResetForeColor at
	/// DispId 230 restores the default.
	/// </summary>
	[DispId(34)]
	public VallaRel.Drawing.Color ForeColor
	{
		get { return _ToolStripSeparator.ForeColor; }
		set { _ToolStripSeparator.ForeColor=value; }
	}

	/// <summary>
	/// Height, Width at DispId 55 and Size at DispId 51 all write the same control size, so the
	/// last write wins. For example, setting Size to 20 by 6 and then Height to 10 leaves 20 by 10,
	/// provided the framework accepts it.
	/// </summary>
	[DispId(35)]
	public int Height
	{
		get { return _ToolStripSeparator.Height; }
		set { _ToolStripSeparator.Height=value; }
	}

	/// <summary>
	/// Becomes true after Dispose at DispId 238 is called on this wrapper or on any other wrapper
	/// of the same control. A host can test it before touching members that need a live control.
	/// </summary>
	[DispId(36)]
	public bool IsDisposed
	{
		get { return _ToolStripSeparator.IsDisposed; }
	}

	/// <summary>
	/// This property and IsOnOverflow at DispId 38 are read-only placement facts that the framework
	/// updates as the owning strip lays out its items.
	/// </summary>
	[DispId(37)]
	public bool IsOnDropDown
	{
		get { return _ToolStripSeparator.IsOnDropDown; }
	}

	[DispId(38)]
	public bool IsOnOverflow
	{
		get { return _ToolStripSeparator.IsOnOverflow; }
	}

	/// <summary>
	/// ResetMargin at DispId 233 restores the framework default for this value.
	/// </summary>
	[DispId(39)]
	public Padding Margin
	{
		get { return _ToolStripSeparator.Margin; }
		set { _ToolStripSeparator.Margin=value; }
	}

	/// <summary>
	/// This property and MergeIndex at DispId 41 are only read when strips are merged. Setting them
	/// has no visible effect on their own.
	/// </summary>
	[DispId(40)]
	public MergeAction MergeAction
	{
		get { return _ToolStripSeparator.MergeAction; }
		set { _ToolStripSeparator.MergeAction=value; }
	}

	[DispId(41)]
	public int MergeIndex
	{
		get { return _ToolStripSeparator.MergeIndex; }
		set { _ToolStripSeparator.MergeIndex=value; }
	}

	/// <summary>
	/// Stored on the control. The event registry keys on the control object, not on this name, so
	/// renaming does not affect existing subscriptions.
	/// </summary>
	[DispId(42)]
	public string Name
	{
		get { return _ToolStripSeparator.Name; }
		set { _ToolStripSeparator.Name=value; }
	}

	/// <summary>
	/// Settable, unlike OwnerItem at DispId 44. The ToolStrip wrapper type converts both ways, and
	/// a change is reported through OwnerChanged at DispIds 178 to 183.
	/// </summary>
	[DispId(43)]
	public VallaRel.Windows.Forms.ToolStrip Owner
	{
		get { return _ToolStripSeparator.Owner; }
		set { _ToolStripSeparator.Owner=value; }
	}

	/// <summary>
	/// Read-only. The item it returns is converted to the VallaRel ToolStripItem wrapper on each
	/// read.
	/// </summary>
	[DispId(44)]
	public VallaRel.Windows.Forms.ToolStripItem OwnerItem
	{
		get { return _ToolStripSeparator.OwnerItem; }
	}

	/// <summary>
	/// Decides whether the item may move to the strip's overflow area. IsOnOverflow at DispId 38
	/// reports where it actually ended up.
	/// </summary>
	[DispId(45)]
	public ToolStripItemOverflow Overflow
	{
		get { return _ToolStripSeparator.Overflow; }
		set { _ToolStripSeparator.Overflow=value; }
	}

	/// <summary>
	/// ResetPadding at DispId 234 restores the framework default for this value.
	/// </summary>
	[DispId(46)]
	public Padding Padding
	{
		get { return _ToolStripSeparator.Padding; }
		set { _ToolStripSeparator.Padding=value; }
	}

	/// <summary>
	/// Read-only layout result, computed by the framework from the owning strip.
	/// </summary>
	[DispId(47)]
	public ToolStripItemPlacement Placement
	{
		get { return _ToolStripSeparator.Placement; }
	}

	/// <summary>
	/// This property and Selected at DispId 50 are read-only states that only the framework
	/// changes, for example in response to mouse input or Select at DispId 227.
	/// </summary>
	[DispId(48)]
	public bool Pressed
	{
		get { return _ToolStripSeparator.Pressed; }
	}

	/// <summary>
	/// Changes are reported through RightToLeftChanged at DispIds 202 to 207, and ResetRightToLeft
	/// at DispId 235 restores the default.
	/// </summary>
	[DispId(49)]
	public RightToLeft RightToLeft
	{
		get { return _ToolStripSeparator.RightToLeft; }
		set { _ToolStripSeparator.RightToLeft=value; }
	}

	[DispId(50)]
	public bool Selected
	{
		get { return _ToolStripSeparator.Selected; }
	}

	/// <summary>
	/// Converted both ways between VallaRel.Drawing.Size and the framework Size. It shares its
	/// storage with Width and Height.
	/// </summary>
	[DispId(51)]
	public VallaRel.Drawing.Size Size
	{
		get { return _ToolStripSeparator.Size; }
		set { _ToolStripSeparator.Size=value; }
	}

	/// <summary>
	/// Stores the value exactly as the host passes it, with no unwrapping, unlike Tag_ at DispId
	/// 53. Whether a host writes through 52 or 53 therefore decides which object the control
	/// actually holds.
	/// </summary>
	[DispId(52)]
	public object Tag
	{
		get { return _ToolStripSeparator.Tag; }
		set { _ToolStripSeparator.Tag=value; }
	}

	/// <summary>
	/// This is the same Tag as DispId 52, exposed as a ClrObject for hosts that cannot pass a raw
	/// object. The setter stores the unwrapped value, so the getters at 52 and 53 see one shared
	/// Tag.
	/// </summary>
	[DispId(53)]
	public ClrObject Tag_
	{
		get { return ClrUtils.AsClrObject(_ToolStripSeparator.Tag); }
		set { _ToolStripSeparator.Tag=ClrUtils.UnwrapObject(value); }
	}

	/// <summary>
	/// Changes are reported through VisibleChanged at DispIds 208 to 213. This flag is independent
	/// of Available at DispId 28 in this class.
	/// </summary>
	[DispId(54)]
	public bool Visible
	{
		get { return _ToolStripSeparator.Visible; }
		set { _ToolStripSeparator.Visible=value; }
	}

	/// <summary>
	/// Shares its storage with Size at DispId 51, as Height does.
	/// </summary>
	[DispId(55)]
	public int Width
	{
		get { return _ToolStripSeparator.Width; }
		set { _ToolStripSeparator.Width=value; }
	}

	[DispId(56)]
	public VallaRel.ComponentModel.ISite Site
	{
		// The site is rewrapped on each read and unwrapped on each write, so the control itself
		// only ever holds the framework ISite.
		get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripSeparator.Site); }
		set { _ToolStripSeparator.Site=ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
	}

	[DispId(57)]
	public VallaRel.ComponentModel.IContainer Container
	{
		// This is read-only. The container comes from the site the control was placed in.
		get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripSeparator.Container); }
	}

	/// <summary>
	/// Each of the 27 events below takes a block of six consecutive DispIds in the same order: host
	/// handler add and remove, pointer add and remove, delegate add and remove. The block for event
	/// number n, counting from zero, starts at 58 + 6n. Disposed is n = 26, so its block runs from
	/// 214 to 219, just before GetPreferredSize at 220.
	/// </summary>
	[DispId(58)]
	public void Add_EnabledChanged(VallaRel.EventHandler Event)
	{
		// A null handler is ignored, so nothing is subscribed.
		if (Event!=null)
		{
			// A fresh lambda is attached, so the host delegate is reached through this closure and
			// is not stored on the event directly.
			_ToolStripSeparator.EnabledChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	/// <summary>
	/// Must receive the same host handler that was given to the add at DispId 58, with the same
	/// name string. The lambda built here is a new closure, so the -= detaches something only if
	/// TakeHandler returns the delegate that was attached. The fresh lambda on its own would match
	/// nothing.
	/// </summary>
	[DispId(59)]
	public void Remove_EnabledChanged(VallaRel.EventHandler Event)
	{
		// A null handler is ignored, as in the add, so no lookup is made in the registry.
		if (Event!=null)
		{
			_ToolStripSeparator.EnabledChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(60)]
	public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// The native callback is registered by event name. The string must match the event member
		// name exactly, because the registry is keyed on it together with the inner control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(61)]
	public void Remove_EnabledChanged(IntPtr FunctionPointer)
	{
		// Only the function pointer identifies the entry to drop. The host object passed at
		// registration is not needed here.
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(62)]
	public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		// This is the same registry as the function-pointer overload, with a managed delegate
		// taking the place of the raw pointer.
		ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	/// <summary>
	/// Must be given the same Delegate that was passed to the add at DispId 62. The host object
	/// pointer plays no part in the removal.
	/// </summary>
	[DispId(63)]
	public void Remove_EnabledChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Follows the same six-call pattern as EnabledChanged, here at DispIds 64 to 69. The name
	/// string in each call is what keeps these registrations apart from other events on the same
	/// control.
	/// </summary>
	[DispId(64)]
	public void Add_DisplayStyleChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DisplayStyleChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(65)]
	public void Remove_DisplayStyleChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DisplayStyleChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	/// <summary>
	/// The wrapper hands both pointers to the registry without reading or checking them, so a zero
	/// pointer reaches the registry unchanged.
	/// </summary>
	[DispId(66)]
	public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(67)]
	public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(68)]
	public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(69)]
	public void Remove_DisplayStyleChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 70 to 75. The control raises this event when Text at DispId 14 changes
	/// value.
	/// </summary>
	[DispId(70)]
	public void Add_TextChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.TextChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(71)]
	public void Remove_TextChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.TextChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(72)]
	public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(73)]
	public void Remove_TextChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(74)]
	public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(75)]
	public void Remove_TextChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 76 to 81, tied to the Available property at DispId 28.
	/// </summary>
	[DispId(76)]
	public void Add_AvailableChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.AvailableChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(77)]
	public void Remove_AvailableChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.AvailableChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(78)]
	public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(79)]
	public void Remove_AvailableChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(80)]
	public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(81)]
	public void Remove_AvailableChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 82 to 87, tied to BackColor at DispId 29 and to ResetBackColor at DispId
	/// 228.
	/// </summary>
	[DispId(82)]
	public void Add_BackColorChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.BackColorChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(83)]
	public void Remove_BackColorChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.BackColorChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(84)]
	public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(85)]
	public void Remove_BackColorChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(86)]
	public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(87)]
	public void Remove_BackColorChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 88 to 93. PerformClick at DispId 226 asks the control to raise this event
	/// from the host side.
	/// </summary>
	[DispId(88)]
	public void Add_Click(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.Click+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(89)]
	public void Remove_Click(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.Click-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(90)]
	public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(91)]
	public void Remove_Click(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(92)]
	public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(93)]
	public void Remove_Click(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 94 to 99. It pairs with DoubleClickEnabled at DispId 4, which is stored on
	/// the control.
	/// </summary>
	[DispId(94)]
	public void Add_DoubleClick(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DoubleClick+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(95)]
	public void Remove_DoubleClick(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DoubleClick-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(96)]
	public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(97)]
	public void Remove_DoubleClick(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(98)]
	public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(99)]
	public void Remove_DoubleClick(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// The first of three drag blocks that use DragEventHandler_Forms, here at DispIds 100 to 105.
	/// The closure passes the framework sender and DragEventArgs to the host handler unchanged, so
	/// that delegate type must accept them.
	/// </summary>
	[DispId(100)]
	public void Add_DragDrop(DragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragDrop+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(101)]
	public void Remove_DragDrop(DragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragDrop-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(102)]
	public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(103)]
	public void Remove_DragDrop(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(104)]
	public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(105)]
	public void Remove_DragDrop(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 106 to 111, with the same handler type and closure shape as DragDrop.
	/// </summary>
	[DispId(106)]
	public void Add_DragEnter(DragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragEnter+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(107)]
	public void Remove_DragEnter(DragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragEnter-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(108)]
	public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(109)]
	public void Remove_DragEnter(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(110)]
	public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(111)]
	public void Remove_DragEnter(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 112 to 117, with the same handler type and closure shape as DragDrop.
	/// </summary>
	[DispId(112)]
	public void Add_DragOver(DragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragOver+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(113)]
	public void Remove_DragOver(DragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragOver-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(114)]
	public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(115)]
	public void Remove_DragOver(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(116)]
	public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(117)]
	public void Remove_DragOver(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 118 to 123. Unlike the other three drag events, this one uses a plain
	/// EventHandler, so the KeepHandler type argument is System.EventHandler.
	/// </summary>
	[DispId(118)]
	public void Add_DragLeave(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragLeave+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(119)]
	public void Remove_DragLeave(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.DragLeave-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(120)]
	public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(121)]
	public void Remove_DragLeave(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(122)]
	public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(123)]
	public void Remove_DragLeave(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 124 to 129, tied to ForeColor at DispId 34 and to ResetForeColor at DispId
	/// 230.
	/// </summary>
	[DispId(124)]
	public void Add_ForeColorChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.ForeColorChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(125)]
	public void Remove_ForeColorChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.ForeColorChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(126)]
	public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(127)]
	public void Remove_ForeColorChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(128)]
	public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(129)]
	public void Remove_ForeColorChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 130 to 135. It is raised on the drag source while a drag started by
	/// DoDragDrop at DispId 221 or 222 is in progress.
	/// </summary>
	[DispId(130)]
	public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.GiveFeedback+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(131)]
	public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.GiveFeedback-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(132)]
	public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(133)]
	public void Remove_GiveFeedback(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(134)]
	public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(135)]
	public void Remove_GiveFeedback(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 136 to 141. The item's position is set by the owning strip's layout, so
	/// this fires without any call through the wrapper.
	/// </summary>
	[DispId(136)]
	public void Add_LocationChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.LocationChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(137)]
	public void Remove_LocationChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.LocationChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(138)]
	public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(139)]
	public void Remove_LocationChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(140)]
	public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(141)]
	public void Remove_LocationChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 142 to 147. MouseEventHandler is unqualified, so the namespace lookup
	/// described at BackgroundImageLayout applies here and at MouseMove and MouseUp.
	/// </summary>
	[DispId(142)]
	public void Add_MouseDown(MouseEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseDown+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(143)]
	public void Remove_MouseDown(MouseEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseDown-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(144)]
	public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(145)]
	public void Remove_MouseDown(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(146)]
	public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(147)]
	public void Remove_MouseDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 148 to 153, one of four mouse blocks that use a plain EventHandler.
	/// </summary>
	[DispId(148)]
	public void Add_MouseEnter(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseEnter+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(149)]
	public void Remove_MouseEnter(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseEnter-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(150)]
	public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(151)]
	public void Remove_MouseEnter(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(152)]
	public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(153)]
	public void Remove_MouseEnter(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 154 to 159, the counterpart of MouseEnter.
	/// </summary>
	[DispId(154)]
	public void Add_MouseLeave(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseLeave+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(155)]
	public void Remove_MouseLeave(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseLeave-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(156)]
	public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(157)]
	public void Remove_MouseLeave(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(158)]
	public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(159)]
	public void Remove_MouseLeave(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 160 to 165. Its handlers are reached through the closure like those of the
	/// other plain EventHandler events.
	/// </summary>
	[DispId(160)]
	public void Add_MouseHover(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseHover+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(161)]
	public void Remove_MouseHover(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseHover-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(162)]
	public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(163)]
	public void Remove_MouseHover(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(164)]
	public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(165)]
	public void Remove_MouseHover(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 166 to 171. The control can raise this many times during one movement, and
	/// every registered host callback runs each time.
	/// </summary>
	[DispId(166)]
	public void Add_MouseMove(MouseEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseMove+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(167)]
	public void Remove_MouseMove(MouseEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseMove-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(168)]
	public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(169)]
	public void Remove_MouseMove(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(170)]
	public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(171)]
	public void Remove_MouseMove(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 172 to 177, the counterpart of MouseDown.
	/// </summary>
	[DispId(172)]
	public void Add_MouseUp(MouseEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseUp+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(173)]
	public void Remove_MouseUp(MouseEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.MouseUp-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(174)]
	public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(175)]
	public void Remove_MouseUp(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(176)]
	public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(177)]
	public void Remove_MouseUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 178 to 183. It is raised when the Owner property at DispId 43 changes,
	/// whether through this wrapper or elsewhere.
	/// </summary>
	[DispId(178)]
	public void Add_OwnerChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.OwnerChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(179)]
	public void Remove_OwnerChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.OwnerChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(180)]
	public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(181)]
	public void Remove_OwnerChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(182)]
	public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(183)]
	public void Remove_OwnerChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 184 to 189. It runs while the control draws, for example on the repaint
	/// that follows Invalidate at DispId 224 or 225.
	/// </summary>
	[DispId(184)]
	public void Add_Paint(PaintEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.Paint+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(185)]
	public void Remove_Paint(PaintEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.Paint-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(186)]
	public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(187)]
	public void Remove_Paint(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(188)]
	public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(189)]
	public void Remove_Paint(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 190 to 195. It lets the source of a drag started by DoDragDrop decide
	/// whether the drag goes on.
	/// </summary>
	[DispId(190)]
	public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.QueryContinueDrag+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(191)]
	public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.QueryContinueDrag-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(192)]
	public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(193)]
	public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(194)]
	public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(195)]
	public void Remove_QueryContinueDrag(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 196 to 201. PaintEventHandler and QueryAccessibilityHelpEventHandler are
	/// both unqualified in the host-facing signatures.
	/// </summary>
	[DispId(196)]
	public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.QueryAccessibilityHelp+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(197)]
	public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.QueryAccessibilityHelp-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(198)]
	public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(199)]
	public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(200)]
	public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(201)]
	public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 202 to 207, tied to RightToLeft at DispId 49 and to ResetRightToLeft at
	/// DispId 235.
	/// </summary>
	[DispId(202)]
	public void Add_RightToLeftChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.RightToLeftChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(203)]
	public void Remove_RightToLeftChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.RightToLeftChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(204)]
	public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(205)]
	public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(206)]
	public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(207)]
	public void Remove_RightToLeftChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// Block at DispIds 208 to 213, tied to Visible at DispId 54.
	/// </summary>
	[DispId(208)]
	public void Add_VisibleChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.VisibleChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(209)]
	public void Remove_VisibleChanged(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.VisibleChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(210)]
	public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(211)]
	public void Remove_VisibleChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(212)]
	public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(213)]
	public void Remove_VisibleChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// The last event block, at DispIds 214 to 219. The control raises it when it is disposed, for
	/// example through Dispose at DispId 238.
	/// </summary>
	[DispId(214)]
	public void Add_Disposed(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.Disposed+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(215)]
	public void Remove_Disposed(VallaRel.EventHandler Event)
	{
		if (Event!=null)
		{
			_ToolStripSeparator.Disposed-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripSeparator, Event, (sender, e) => { Event(sender, e); });
		}
	}

	[DispId(216)]
	public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripSeparator, DelphiObject, FunctionPointer);
	}

	[DispId(217)]
	public void Remove_Disposed(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripSeparator, FunctionPointer);
	}

	[DispId(218)]
	public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripSeparator, DelphiObject, ADelegate);
	}

	[DispId(219)]
	public void Remove_Disposed(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripSeparator, ADelegate);
	}

	/// <summary>
	/// The constraining size is converted from VallaRel.Drawing.Size to the framework Size on the
	/// way in, and the result is converted back on the way out.
	/// </summary>
	[DispId(220)]
	public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
	{
		return _ToolStripSeparator.GetPreferredSize(constrainingSize);
	}

	/// <summary>
	/// When called from C#, an argument typed as ClrObject binds to DispId 222 and anything else,
	/// wrappers included, binds here. A reference conversion to object is preferred over a
	/// user-defined conversion. GiveFeedback and QueryContinueDrag are raised while the drag runs.
	/// </summary>
	[DispId(221)]
	public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
	{
		// The data is unwrapped first so that the drag carries the underlying object rather than
		// its wrapper.
		return _ToolStripSeparator.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
	}

	[DispId(222)]
	public DragDropEffects DoDragDrop(ClrObject data, DragDropEffects allowedEffects)
	{
		// This does the same as DispId 221, for hosts that hold the data as a ClrObject.
		return _ToolStripSeparator.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
	}

	[DispId(223)]
	public VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
	{
		// The result converts implicitly through the ToolStrip wrapper, so the host receives a
		// wrapped strip, or null when the item has no parent.
		return _ToolStripSeparator.GetCurrentParent();
	}

	/// <summary>
	/// Only marks the whole item for redraw. Paint handlers run on the later repaint, not inside
	/// this call.
	/// </summary>
	[DispId(224)]
	public void Invalidate()
	{
		_ToolStripSeparator.Invalidate();
	}

	/// <summary>
	/// The rectangle is converted from VallaRel.Drawing.Rectangle to the framework type, and only
	/// that area is marked for redraw.
	/// </summary>
	[DispId(225)]
	public void Invalidate(VallaRel.Drawing.Rectangle r)
	{
		_ToolStripSeparator.Invalidate(r);
	}

	/// <summary>
	/// Asks the control to act as if clicked. Handlers added through the Click block at DispIds 88
	/// to 93 are reached only if the control actually raises Click.
	/// </summary>
	[DispId(226)]
	public void PerformClick()
	{
		_ToolStripSeparator.PerformClick();
	}

	/// <summary>
	/// Whether the item becomes selected is left to the framework. Selected at DispId 50 shows the
	/// outcome.
	/// </summary>
	[DispId(227)]
	public void Select()
	{
		_ToolStripSeparator.Select();
	}

	/// <summary>
	/// Restores BackColor at DispId 29 to its default. The wrapper itself raises no event.
	/// </summary>
	[DispId(228)]
	public void ResetBackColor()
	{
		_ToolStripSeparator.ResetBackColor();
	}

	/// <summary>
	/// Restores DisplayStyle at DispId 6 to its framework default.
	/// </summary>
	[DispId(229)]
	public void ResetDisplayStyle()
	{
		_ToolStripSeparator.ResetDisplayStyle();
	}

	/// <summary>
	/// Restores ForeColor at DispId 34 to its default.
	/// </summary>
	[DispId(230)]
	public void ResetForeColor()
	{
		_ToolStripSeparator.ResetForeColor();
	}

	/// <summary>
	/// Restores Font at DispId 7 to its default.
	/// </summary>
	[DispId(231)]
	public void ResetFont()
	{
		_ToolStripSeparator.ResetFont();
	}

	/// <summary>
	/// Restores Image at DispId 9 to its default.
	/// </summary>
	[DispId(232)]
	public void ResetImage()
	{
		_ToolStripSeparator.ResetImage();
	}

	/// <summary>
	/// Restores Margin at DispId 39 to its default.
	/// </summary>
	[DispId(233)]
	public void ResetMargin()
	{
		_ToolStripSeparator.ResetMargin();
	}

	/// <summary>
	/// Restores Padding at DispId 46 to its default.
	/// </summary>
	[DispId(234)]
	public void ResetPadding()
	{
		_ToolStripSeparator.ResetPadding();
	}

	/// <summary>
	/// Restores RightToLeft at DispId 49 to its default.
	/// </summary>
	[DispId(235)]
	public void ResetRightToLeft()
	{
		_ToolStripSeparator.ResetRightToLeft();
	}

	/// <summary>
	/// Restores TextDirection at DispId 16 to its default.
	/// </summary>
	[DispId(236)]
	public void ResetTextDirection()
	{
		_ToolStripSeparator.ResetTextDirection();
	}

	/// <summary>
	/// Overrides object.ToString with the control's own string form, so a host that prints the
	/// wrapper sees the same text as one that prints the control.
	/// </summary>
	[DispId(237)]
	public override string ToString()
	{
		return _ToolStripSeparator.ToString();
	}

	[DispId(238)]
	public void Dispose()
	{
		// This disposes the inner control, which also affects every other wrapper that shares it.
		// Members that need the live control should not be used afterwards.
		_ToolStripSeparator.Dispose();
	}

	/// <summary>
	/// The remoting lifetime calls go to the inner control, which is a MarshalByRefObject through
	/// Component. Each plain method and its trailing-underscore partner differ only in whether the
	/// result comes back raw or packed by ClrUtils.AsClrObject.
	/// </summary>
	[DispId(239)]
	public object GetLifetimeService()
	{
		return _ToolStripSeparator.GetLifetimeService();
	}

	[DispId(240)]
	public ClrObject GetLifetimeService_()
	{
		return ClrUtils.AsClrObject(_ToolStripSeparator.GetLifetimeService());
	}

	/// <summary>
	/// Forms a pair with InitializeLifetimeService_ at DispId 242, in the same way as the
	/// GetLifetimeService pair above.
	/// </summary>
	[DispId(241)]
	public object InitializeLifetimeService()
	{
		return _ToolStripSeparator.InitializeLifetimeService();
	}

	[DispId(242)]
	public ClrObject InitializeLifetimeService_()
	{
		return ClrUtils.AsClrObject(_ToolStripSeparator.InitializeLifetimeService());
	}

	/// <summary>
	/// The requested type is passed through unchanged, and the framework ObjRef is converted to the
	/// VallaRel ObjRef type on return.
	/// </summary>
	[DispId(243)]
	public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
	{
		return _ToolStripSeparator.CreateObjRef(requestedType);
	}

	/// <summary>
	/// Overrides object.Equals, so any collection or framework code that compares wrappers goes
	/// through this unwrap-then-compare path.
	/// </summary>
	[DispId(244)]
	public override bool Equals(object obj)
	{
		// The argument is unwrapped before the comparison, so a wrapper is compared through the
		// object it holds and not by its own identity.
		return _ToolStripSeparator.Equals(ClrUtils.UnwrapObject(obj));
	}

	/// <summary>
	/// When called from C#, an argument typed as ClrObject binds to this overload rather than to
	/// the override at DispId 244, because the exact parameter type wins.
	/// </summary>
	[DispId(245)]
	public bool Equals(ClrObject obj)
	{
		// This is the same comparison as DispId 244, for a ClrObject argument.
		return _ToolStripSeparator.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(246)]
	public override int GetHashCode()
	{
		// The hash comes from the inner control, which keeps it consistent with Equals above.
		return _ToolStripSeparator.GetHashCode();
	}

	[DispId(247)]
	public VallaRel.Windows.Forms.ToolStripItem AsToolStripItem()
	{
		// This rewraps the same control under the wider item type. Setting a property through
		// either wrapper changes the same control.
		return ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStripItem>(_ToolStripSeparator);
	}

	/// <summary>
	/// Passes the same inner control to ClrUtils.Wrap that AsToolStripItem does, this time under
	/// the component interface type.
	/// </summary>
	[DispId(248)]
	public VallaRel.ComponentModel.IComponent AsIComponent()
	{
		return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripSeparator);
	}

	/// <summary>
	/// Passes the inner control to ClrUtils.Wrap under IDisposable. Dispose at DispId 238 is the
	/// direct route to the same control.
	/// </summary>
	[DispId(249)]
	public IDisposable AsIDisposable()
	{
		return ClrUtils.Wrap<IDisposable>(_ToolStripSeparator);
	}

	/// <summary>
	/// IDropTarget is unqualified, so the namespace lookup described at BackgroundImageLayout
	/// decides which interface the wrapper is requested as.
	/// </summary>
	[DispId(250)]
	public IDropTarget AsIDropTarget()
	{
		return ClrUtils.Wrap<IDropTarget>(_ToolStripSeparator);
	}

	/// <summary>
	/// Declared without override or new, so it hides object.GetType only for calls made through
	/// this class's static type. Code that holds the wrapper as object still gets the wrapper type.
	/// </summary>
	[DispId(251)]
	public Type GetType()
	{
		// This hides object.GetType and reports the wrapped control's type, not this wrapper's
		// type.
		return _ToolStripSeparator.GetType();
	}

	[DispId(252)]
	public Type GetWrappedType()
	{
		// base.GetType returns the type of this wrapper class itself, which is the counterpart to
		// GetType above.
		return base.GetType();
	}

	[DispId(253)]
	public object Unwrap()
	{
		// This returns the inner control itself, with no wrapping or copy.
		return _ToolStripSeparator;
	}

	[DispId(254)]
	public IntPtr AsPointer()
	{
		// The pointer is produced from the inner control, not from this wrapper.
		return ClrUtils.AsPointer(_ToolStripSeparator);
	}

	/// <summary>
	/// Matches the implicit conversion to ClrObject near the top of the class, but without its null
	/// branch, since an instance call always has a wrapper to work from.
	/// </summary>
	[DispId(255)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_ToolStripSeparator);
	}
}
}
