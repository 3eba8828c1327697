/*
 * Exposes one Windows Forms ToolStripItem to native host code through dispatch members with fixed
 * DispIds numbered 0 to 255, all of which act on the single wrapped item. Property accessors read
 * or write that item on every call. Framework types such as Color, Image, Font, Size, Rectangle
 * and Padding are converted to and from VallaRel types, while enums, strings, ints and bools pass
 * through unchanged. Each event is reachable three ways, with a host handler, a native pointer
 * pair or a Delegate, and all of them route through the ClrEventCallbacks singleton, keyed by the
 * event name string and the inner item. Conversion operators and the As... methods let the same
 * item move between this wrapper, the raw framework object and ClrObject handles.
 */
using System;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps one System.Windows.Forms.ToolStripItem so native host code can reach it through
	/// IDispatch. Each member forwards to the wrapped item, and its DispId is the number the host
	/// binds to. Renumbering or reordering DispIds changes what existing host calls reach.
	/// </summary>
	public class ToolStripItem : IClrObject
	{
		/// <summary>
		/// The wrapped item. It is set once in the constructor and never reassigned here. Every
		/// member dereferences it without a null check, so a wrapper built around null throws on
		/// first use.
		/// </summary>
		private System.Windows.Forms.ToolStripItem _ToolStripItem;

		/// <summary>
		/// Stores the given item as is. A null argument is not rejected here; it only fails later,
		/// when a member is used.
		/// </summary>
		public ToolStripItem(System.Windows.Forms.ToolStripItem toolStripItem)
		{
			// No copy is made. The wrapper keeps a reference to the caller's item, so a change
			// made through this wrapper and a change made through any other reference to the item
			// are the same change.
			_ToolStripItem = toolStripItem;
		}

		/// <summary>
		/// Lets the host pass a generic component wrapper. ClrUtils.UnWrap extracts the inner
		/// ToolStripItem, and the result is then handed to the main constructor.
		/// </summary>
		public ToolStripItem(VallaRel.ComponentModel.Component component) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripItem>(component))
		{
		}

		/// <summary>
		/// Null maps to null, so a missing item, such as an absent OwnerItem, reaches the host as
		/// null and not as a wrapper around null. Each call creates a new wrapper, so two wrappers
		/// of the same item are distinct objects.
		/// </summary>
		public static implicit operator ToolStripItem(System.Windows.Forms.ToolStripItem toolStripItem)
		{
			// A new wrapper is built on every conversion, so == on two wrappers compares wrapper
			// instances. Use Equals, which unwraps to the inner item, to ask whether two wrappers
			// refer to the same item.
			if (toolStripItem != null)
				return new ToolStripItem(toolStripItem);
			else
				return null;
		}

		/// <summary>
		/// Null maps to null. This lets setters such as Owner pass a host-side null straight
		/// through to Windows Forms.
		/// </summary>
		public static implicit operator System.Windows.Forms.ToolStripItem(ToolStripItem toolStripItem)
		{
			// The operator can read the argument's private field directly because it is declared
			// inside this class, so this direction needs no ClrUtils call.
			if (toolStripItem != null)
				return toolStripItem._ToolStripItem;
			else
				return null;
		}

		/// <summary>
		/// The compared value is cast to ClrObject so that ClrObject's own operator decides what
		/// counts as null. The unwrapped object is then cast to ToolStripItem, which throws
		/// InvalidCastException if the ClrObject holds any other type.
		/// </summary>
		public static implicit operator ToolStripItem(ClrObject rObject)
		{
			// Unlike the framework-item operator above, this path must go through
			// ClrUtils.UnwrapObject, because the ClrObject holds the item only as an object.
			if (rObject != (ClrObject)null)
				return new ToolStripItem((System.Windows.Forms.ToolStripItem)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Null maps to null. Otherwise the inner item, not this wrapper, is what gets wrapped as a
		/// ClrObject.
		/// </summary>
		public static implicit operator ClrObject(ToolStripItem toolStripItem)
		{
			// Only the inner field is handed to ClrUtils.AsClrObject. No other state of this
			// wrapper travels with the handle.
			if (toolStripItem != null)
				return VallaRel.Common.ClrUtils.AsClrObject(toolStripItem._ToolStripItem);
			else
				return null;
		}

		/// <summary>
		/// The explicit cast converts the framework accessible object into the host-side
		/// AccessibleObject wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public AccessibleObject AccessibilityObject
		{
			// The framework AccessibilityObject is read afresh on each get. This wrapper caches no
			// accessible object of its own.
			get
			{
				return (AccessibleObject)_ToolStripItem.AccessibilityObject;
			}
		}

		/// <summary>
		/// The string goes both ways unchanged, null included. Any default the framework returns
		/// when nothing is set comes from the framework property, not from this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return _ToolStripItem.AccessibleDefaultActionDescription;
			}
			set
			{
				_ToolStripItem.AccessibleDefaultActionDescription = value;
			}
		}

		/// <summary>
		/// Reads and writes hit the live item, so the new description is in effect as soon as the
		/// setter returns, with no further call from this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string AccessibleDescription
		{
			get
			{
				return _ToolStripItem.AccessibleDescription;
			}
			set
			{
				_ToolStripItem.AccessibleDescription = value;
			}
		}

		/// <summary>
		/// This is the name assistive tools announce for the item. Null or empty values are passed
		/// through as given, with no check here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public string AccessibleName
		{
			get
			{
				return _ToolStripItem.AccessibleName;
			}
			set
			{
				_ToolStripItem.AccessibleName = value;
			}
		}

		/// <summary>
		/// The property uses the framework AccessibleRole enum directly, so the host must send and
		/// expect the framework's numeric values for the roles.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return _ToolStripItem.AccessibleRole;
			}
			set
			{
				_ToolStripItem.AccessibleRole = value;
			}
		}

		/// <summary>
		/// Alignment is the framework enum passed straight through. It decides at which end of its
		/// strip the item is placed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.ToolStripItemAlignment Alignment
		{
			get
			{
				return _ToolStripItem.Alignment;
			}
			set
			{
				_ToolStripItem.Alignment = value;
			}
		}

		/// <summary>
		/// A plain bool pass-through. The drag events further down only matter to a host once drops
		/// are allowed on the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool AllowDrop
		{
			get
			{
				return _ToolStripItem.AllowDrop;
			}
			set
			{
				_ToolStripItem.AllowDrop = value;
			}
		}

		/// <summary>
		/// While AutoSize is true, Windows Forms computes the size from the item's content. Values
		/// written through Size, Width or Height can therefore be replaced by the next layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool AutoSize
		{
			get
			{
				return _ToolStripItem.AutoSize;
			}
			set
			{
				_ToolStripItem.AutoSize = value;
			}
		}

		/// <summary>
		/// With AutoToolTip on, the framework can use the item's text as its tooltip when
		/// ToolTipText is empty. That rule lives in Windows Forms; this wrapper only forwards the
		/// flag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool AutoToolTip
		{
			get
			{
				return _ToolStripItem.AutoToolTip;
			}
			set
			{
				_ToolStripItem.AutoToolTip = value;
			}
		}

		/// <summary>
		/// Available reports the item's own setting. Visible, further down, also reads false while
		/// the owning strip is hidden, so the two can disagree on read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public bool Available
		{
			get
			{
				return _ToolStripItem.Available;
			}
			set
			{
				_ToolStripItem.Available = value;
			}
		}

		/// <summary>
		/// The getter and setter convert between the framework image and the VallaRel image
		/// wrapper. A null image passes through whatever null handling those conversion operators
		/// have.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return (VallaRel.Drawing.Image)_ToolStripItem.BackgroundImage;
			}
			// The cast runs before the assignment, so if the conversion throws, the item keeps its
			// previous background image.
			set
			{
				_ToolStripItem.BackgroundImage = (System.Drawing.Image)value;
			}
		}

		/// <summary>
		/// The layout only changes how BackgroundImage is drawn, so it has no visible effect while
		/// no background image is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return _ToolStripItem.BackgroundImageLayout;
			}
			set
			{
				_ToolStripItem.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		/// Color is converted in both directions through explicit operators, so the host never
		/// holds a System.Drawing.Color.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Drawing.Color BackColor
		{
			// Each read performs the conversion again, so the host gets the colour the item has at
			// the time of the call.
			get
			{
				return (VallaRel.Drawing.Color)_ToolStripItem.BackColor;
			}
			// The host colour is cast back to System.Drawing.Color before assignment, and
			// BackColorChanged subscribers are notified by the framework when the value changes.
			set
			{
				_ToolStripItem.BackColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		/// Read-only. Bounds is computed by Windows Forms layout and is copied out as a VallaRel
		/// rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)_ToolStripItem.Bounds;
			}
		}

		/// <summary>
		/// ContentRectangle is read-only and, like Bounds, comes from layout. It can change after
		/// edits to Text, Image, Padding or size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Drawing.Rectangle ContentRectangle
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)_ToolStripItem.ContentRectangle;
			}
		}

		/// <summary>
		/// CanSelect has no setter here. The framework computes it from the item's own state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public bool CanSelect
		{
			get
			{
				return _ToolStripItem.CanSelect;
			}
		}

		/// <summary>
		/// Anchor and Dock are forwarded unchanged. Whether layout honours them depends on the
		/// strip that holds the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return _ToolStripItem.Anchor;
			}
			set
			{
				_ToolStripItem.Anchor = value;
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return _ToolStripItem.Dock;
			}
			set
			{
				_ToolStripItem.Dock = value;
			}
		}

		/// <summary>
		/// DisplayStyle chooses whether text, image, both or neither are drawn. ResetDisplayStyle
		/// further down returns it to the framework default, and DisplayStyleChanged reports each
		/// change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
		{
			get
			{
				return _ToolStripItem.DisplayStyle;
			}
			set
			{
				_ToolStripItem.DisplayStyle = value;
			}
		}

		/// <summary>
		/// The framework raises DoubleClick only while this is true. With it off, a double click
		/// arrives as separate clicks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public bool DoubleClickEnabled
		{
			get
			{
				return _ToolStripItem.DoubleClickEnabled;
			}
			set
			{
				_ToolStripItem.DoubleClickEnabled = value;
			}
		}

		/// <summary>
		/// Setting false makes the framework grey the item out and ignore its clicks.
		/// EnabledChanged, exposed below, reports each change to subscribers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool Enabled
		{
			get
			{
				return _ToolStripItem.Enabled;
			}
			set
			{
				_ToolStripItem.Enabled = value;
			}
		}

		/// <summary>
		/// Uses the same pair of explicit Color casts as BackColor. ResetForeColor further down
		/// undoes an explicit value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return (VallaRel.Drawing.Color)_ToolStripItem.ForeColor;
			}
			set
			{
				_ToolStripItem.ForeColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		/// Font is converted with explicit casts each way. Whether those casts share or duplicate
		/// the underlying font object is decided by the VallaRel.Drawing.Font operators.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return (VallaRel.Drawing.Font)_ToolStripItem.Font;
			}
			set
			{
				_ToolStripItem.Font = (System.Drawing.Font)value;
			}
		}

		/// <summary>
		/// Height and Width go straight to the framework item. Whether a set value holds while
		/// AutoSize is on is decided by Windows Forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public int Height
		{
			get
			{
				return _ToolStripItem.Height;
			}
			set
			{
				_ToolStripItem.Height = value;
			}
		}

		/// <summary>
		/// ImageAlign and TextAlign use the System.Drawing ContentAlignment enum directly, without
		/// a VallaRel wrapper, so the host passes the framework's numeric values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public System.Drawing.ContentAlignment ImageAlign
		{
			get
			{
				return _ToolStripItem.ImageAlign;
			}
			set
			{
				_ToolStripItem.ImageAlign = value;
			}
		}

		/// <summary>
		/// Image uses the same conversion pair as BackgroundImage. ResetImage further down restores
		/// the framework default through the item itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Drawing.Image Image
		{
			get
			{
				return (VallaRel.Drawing.Image)_ToolStripItem.Image;
			}
			set
			{
				_ToolStripItem.Image = (System.Drawing.Image)value;
			}
		}

		/// <summary>
		/// Pixels of this colour in Image are drawn as transparent. The value crosses through the
		/// same Color casts as BackColor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Drawing.Color ImageTransparentColor
		{
			get
			{
				return (VallaRel.Drawing.Color)_ToolStripItem.ImageTransparentColor;
			}
			set
			{
				_ToolStripItem.ImageTransparentColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		/// ImageIndex and ImageKey both pick from the owner's image list. In Windows Forms, setting
		/// one clears the other, and an index of -1 means no index is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public int ImageIndex
		{
			get
			{
				return _ToolStripItem.ImageIndex;
			}
			set
			{
				_ToolStripItem.ImageIndex = value;
			}
		}

		/// <summary>
		/// A string key into the same image list as ImageIndex. It only selects an image when the
		/// owning strip actually has an image list.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public string ImageKey
		{
			get
			{
				return _ToolStripItem.ImageKey;
			}
			set
			{
				_ToolStripItem.ImageKey = value;
			}
		}

		/// <summary>
		/// Decides whether Image is scaled to the strip's image size. The value is forwarded as the
		/// framework enum.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
		{
			get
			{
				return _ToolStripItem.ImageScaling;
			}
			set
			{
				_ToolStripItem.ImageScaling = value;
			}
		}

		/// <summary>
		/// IsDisposed stays readable after Dispose, so a host can test it before touching other
		/// members of an item that may already be disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public bool IsDisposed
		{
			get
			{
				return _ToolStripItem.IsDisposed;
			}
		}

		/// <summary>
		/// IsOnDropDown and IsOnOverflow have no setters. They report where the item currently sits
		/// and can change whenever layout runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public bool IsOnDropDown
		{
			get
			{
				return _ToolStripItem.IsOnDropDown;
			}
		}

		/// <summary>
		/// True while layout has moved the item into the overflow area. Resizing the strip can
		/// change it without any call through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public bool IsOnOverflow
		{
			get
			{
				return _ToolStripItem.IsOnOverflow;
			}
		}

		/// <summary>
		/// Padding here is the host-side wrapper type. The setter casts it back to
		/// System.Windows.Forms.Padding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public Padding Margin
		{
			get
			{
				return (Padding)_ToolStripItem.Margin;
			}
			set
			{
				_ToolStripItem.Margin = (System.Windows.Forms.Padding)value;
			}
		}

		/// <summary>
		/// MergeAction and MergeIndex only matter when the framework merges strips. This wrapper
		/// stores them on the item and does nothing else with them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public System.Windows.Forms.MergeAction MergeAction
		{
			get
			{
				return _ToolStripItem.MergeAction;
			}
			set
			{
				_ToolStripItem.MergeAction = value;
			}
		}

		/// <summary>
		/// An int position used when merging. Windows Forms uses -1 to mean no explicit position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public int MergeIndex
		{
			get
			{
				return _ToolStripItem.MergeIndex;
			}
			set
			{
				_ToolStripItem.MergeIndex = value;
			}
		}

		/// <summary>
		/// Name is an identifier for lookups in item collections. It is separate from Text, which
		/// is what users see.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public string Name
		{
			get
			{
				return _ToolStripItem.Name;
			}
			set
			{
				_ToolStripItem.Name = value;
			}
		}

		/// <summary>
		/// The setter casts the host ToolStrip back to the framework ToolStrip before assigning it.
		/// Assigning an owner moves the item into that strip's item collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public ToolStrip Owner
		{
			// The getter converts the framework strip to the host ToolStrip type. What it yields
			// for an item with no owner depends on that conversion.
			get
			{
				return (ToolStrip)_ToolStripItem.Owner;
			}
			set
			{
				_ToolStripItem.Owner = (System.Windows.Forms.ToolStrip)value;
			}
		}

		/// <summary>
		/// Read-only. The implicit conversion from ToolStripItem yields null when the item has no
		/// owner item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public ToolStripItem OwnerItem
		{
			get
			{
				return (ToolStripItem)_ToolStripItem.OwnerItem;
			}
		}

		/// <summary>
		/// Overflow states whether the item may move to the overflow area. IsOnOverflow reports
		/// where it actually ended up.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public System.Windows.Forms.ToolStripItemOverflow Overflow
		{
			get
			{
				return _ToolStripItem.Overflow;
			}
			set
			{
				_ToolStripItem.Overflow = value;
			}
		}

		/// <summary>
		/// Uses the same Padding conversion pair as Margin. Padding is the space inside the item,
		/// whereas Margin is the space around it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public Padding Padding
		{
			get
			{
				return (Padding)_ToolStripItem.Padding;
			}
			set
			{
				_ToolStripItem.Padding = (System.Windows.Forms.Padding)value;
			}
		}

		/// <summary>
		/// A read-only report of where layout placed the item, such as the main strip, the overflow
		/// area or nowhere.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public System.Windows.Forms.ToolStripItemPlacement Placement
		{
			get
			{
				return _ToolStripItem.Placement;
			}
		}

		/// <summary>
		/// Reflects the item's current pressed state. The framework keeps it up to date and there
		/// is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public bool Pressed
		{
			get
			{
				return _ToolStripItem.Pressed;
			}
		}

		/// <summary>
		/// The value can come from the owner when it is not set on the item. ResetRightToLeft
		/// further down clears the item's own value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return _ToolStripItem.RightToLeft;
			}
			set
			{
				_ToolStripItem.RightToLeft = value;
			}
		}

		/// <summary>
		/// Affects only Image. When on, the image is mirrored while right-to-left layout is in
		/// effect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public bool RightToLeftAutoMirrorImage
		{
			get
			{
				return _ToolStripItem.RightToLeftAutoMirrorImage;
			}
			set
			{
				_ToolStripItem.RightToLeftAutoMirrorImage = value;
			}
		}

		/// <summary>
		/// Read-only. Select() further down is the member that changes it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public bool Selected
		{
			get
			{
				return _ToolStripItem.Selected;
			}
		}

		/// <summary>
		/// Size converts through VallaRel.Drawing.Size in both directions, and one assignment
		/// replaces width and height together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return (VallaRel.Drawing.Size)_ToolStripItem.Size;
			}
			set
			{
				_ToolStripItem.Size = (System.Drawing.Size)value;
			}
		}

		/// <summary>
		/// Takes any object exactly as passed, with no unwrapping. Tag_ below reads and writes the
		/// same underlying Tag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public object Tag
		{
			get
			{
				return _ToolStripItem.Tag;
			}
			set
			{
				_ToolStripItem.Tag = value;
			}
		}

		/// <summary>
		/// A variant of Tag for hosts that hold ClrObject handles. The setter unwraps the handle to
		/// the inner object before storing it, and the getter wraps whatever Tag holds. Both
		/// properties therefore see the same stored value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public ClrObject Tag_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripItem.Tag);
			}
			set
			{
				_ToolStripItem.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// Setting Text raises TextChanged, and while AutoSize is on the new text can change the
		/// item's size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public string Text
		{
			get
			{
				return _ToolStripItem.Text;
			}
			set
			{
				_ToolStripItem.Text = value;
			}
		}

		/// <summary>
		/// TextAlign uses the same System.Drawing ContentAlignment type as ImageAlign and is
		/// forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public System.Drawing.ContentAlignment TextAlign
		{
			get
			{
				return _ToolStripItem.TextAlign;
			}
			set
			{
				_ToolStripItem.TextAlign = value;
			}
		}

		/// <summary>
		/// The framework enum is forwarded as is. ResetTextDirection further down restores the
		/// default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public System.Windows.Forms.ToolStripTextDirection TextDirection
		{
			get
			{
				return _ToolStripItem.TextDirection;
			}
			set
			{
				_ToolStripItem.TextDirection = value;
			}
		}

		/// <summary>
		/// Decides where Image sits relative to Text when DisplayStyle shows both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public System.Windows.Forms.TextImageRelation TextImageRelation
		{
			get
			{
				return _ToolStripItem.TextImageRelation;
			}
			set
			{
				_ToolStripItem.TextImageRelation = value;
			}
		}

		/// <summary>
		/// Only the stored tooltip string is read or written here. Any fallback to Text when this
		/// is empty is applied by the framework together with AutoToolTip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public string ToolTipText
		{
			get
			{
				return _ToolStripItem.ToolTipText;
			}
			set
			{
				_ToolStripItem.ToolTipText = value;
			}
		}

		/// <summary>
		/// The setter forwards directly. The getter can read false while Available is true, because
		/// the framework also checks the parent strip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public bool Visible
		{
			get
			{
				return _ToolStripItem.Visible;
			}
			set
			{
				_ToolStripItem.Visible = value;
			}
		}

		/// <summary>
		/// Width and Height are separate host entry points, and Size sets both in one call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public int Width
		{
			get
			{
				return _ToolStripItem.Width;
			}
			set
			{
				_ToolStripItem.Width = value;
			}
		}
		/// <summary>
		/// The getter wraps the framework site as the host ISite. The setter unwraps the host value
		/// back to System.ComponentModel.ISite before assigning it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// Wrap is used rather than a cast so that the host receives a
				// VallaRel.ComponentModel.ISite built around the framework site object.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripItem.Site);
			}
			set
			{
				// The host value is unwrapped to the framework ISite before assignment. The site
				// ties the item to a container, and that container is what Container reports.
				_ToolStripItem.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		/// Read-only. The container comes from the site, so it changes whenever Site is changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// Read through the item's Container, wrapped as the host IContainer. There is no
				// setter, so the container can only change by changing Site.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripItem.Container);
			}
		}

		/// <summary>
		/// Each event has six entry points: add and remove with a managed handler, add and remove
		/// with a native function pointer, and add and remove with a Delegate. The managed pair
		/// ignores a null handler. On add, the handler is wrapped in a new lambda that casts the
		/// event arguments to the host type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public void Add_AvailableChanged(EventHandler Event)
		{
			// The null test skips KeepHandler entirely, so nothing is recorded in
			// ClrEventCallbacks for a null handler. The lambda passes sender through unwrapped and
			// converts only the event arguments.
			if (Event != null)
				_ToolStripItem.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Remove_AvailableChanged(EventHandler Event)
		{
			// ClrEventCallbacks hands back the delegate that Add_AvailableChanged subscribed for
			// this handler, so this detaches it.
			if (Event != null)
				_ToolStripItem.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		/// <summary>
		/// Registers a native callback. The event is named by the string "AvailableChanged", which
		/// must match the Windows Forms event name exactly. DelphiObject is passed along with
		/// FunctionPointer to ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No checks are made here. Both pointers go to ClrEventCallbacks as received, keyed by
			// the framework item rather than by this wrapper instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregisters by event name, item and function pointer only. No DelphiObject is passed, so
		/// the pointer alone identifies the registration to remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Remove_AvailableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripItem, FunctionPointer);
		}

		/// <summary>
		/// The same as the pointer overload, but the callback is a managed Delegate registered
		/// through ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removal matches on the Delegate passed here, together with the event name and the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public void Remove_AvailableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// BackColorChanged follows the same six-member pattern as AvailableChanged. Only the name
		/// string and the framework event differ.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(65)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			// The event name, item and host handler passed here match Add_BackColorChanged. Keep
			// them in step when either side is edited.
			if (Event != null)
				_ToolStripItem.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(66)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name string must match the one used by Remove_BackColorChanged and the Delegate
			// overloads below, so that all of them refer to the same event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(70)]
		public void Add_Click(EventHandler Event)
		{
			// Click is raised by the framework for user clicks and for PerformClick further down,
			// so a handler added here sees both.
			if (Event != null)
				_ToolStripItem.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public void Remove_Click(EventHandler Event)
		{
			// The handler passed here must be the one given to Add_Click. A different handler
			// instance does not line up with the earlier add.
			if (Event != null)
				_ToolStripItem.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The overloads named Add_Click share a name, so only their DispIds tell them apart
			// for the host. Renumbering one changes which overload existing calls reach.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(73)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(74)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			// A managed Delegate is stored for the same event name as the pointer overload, and it
			// is removed by Remove_Click(Delegate), not by the pointer removal.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(75)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(76)]
		public void Add_DisplayStyleChanged(EventHandler Event)
		{
			// The host handler runs whenever DisplayStyle changes, including through
			// ResetDisplayStyle further down.
			if (Event != null)
				_ToolStripItem.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public void Remove_DisplayStyleChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native callback is registered under the name "DisplayStyleChanged", which must
			// match the matching Remove overloads.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(79)]
		public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(80)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void Remove_DisplayStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(82)]
		public void Add_DoubleClick(EventHandler Event)
		{
			// DoubleClick only reaches this handler while DoubleClickEnabled is true on the item.
			if (Event != null)
				_ToolStripItem.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(83)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(84)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer registration for DoubleClick. Nothing is validated before the values reach
			// ClrEventCallbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(85)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(86)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// Drag events convert the arguments to DragEventArgs_Forms, so the host handler receives
		/// the host wrapper and not the framework args.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			// The cast to DragEventArgs_Forms runs inside the lambda once per raised event, so
			// host code sees the converted arguments rather than the framework ones.
			if (Event != null)
				_ToolStripItem.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripItem, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			// The removal passes the same name, item and handler as Add_DragDrop, together with a
			// fresh lambda of the same shape.
			if (Event != null)
				_ToolStripItem.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripItem, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(90)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Drag events are raised only while AllowDrop is on, so a registration here stays
			// silent until then.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(92)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(94)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			// DragEnter uses the same DragEventArgs_Forms conversion as DragDrop. The host handler
			// gets the converted arguments on entry to the item.
			if (Event != null)
				_ToolStripItem.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripItem, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripItem.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripItem, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(96)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native DragEnter registration. The event name string is what ties it to DragEnter.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(98)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(100)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			// DragOver fires repeatedly while a drag moves over the item, so this host handler can
			// be called many times per drag.
			if (Event != null)
				_ToolStripItem.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripItem, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripItem.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripItem, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(102)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native DragOver callbacks are called as often as the managed handler, once per
			// raised event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(104)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(106)]
		public void Add_DragLeave(EventHandler Event)
		{
			// DragLeave carries plain event arguments, so it uses the same conversion as the other
			// plain events rather than DragEventArgs_Forms.
			if (Event != null)
				_ToolStripItem.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(108)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native DragLeave registration. It is keyed by the framework item, like every other
			// pointer registration in this class.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(110)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(112)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			// EnabledChanged reaches this handler after the Enabled setter above changes the
			// value.
			if (Event != null)
				_ToolStripItem.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(114)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native callback is stored under "EnabledChanged". The Remove overloads below
			// must use the same string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(118)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			// ForeColorChanged follows the same pattern as BackColorChanged, with the same kind of
			// arguments.
			if (Event != null)
				_ToolStripItem.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(120)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native ForeColorChanged registration, forwarded to ClrEventCallbacks as received.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(122)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// GiveFeedback arguments are cast to GiveFeedbackEventArgs_Forms before the host handler
		/// runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(124)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			// GiveFeedback fires while a drag started from this item, for example through
			// DoDragDrop below, is in progress.
			if (Event != null)
				_ToolStripItem.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripItem, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripItem.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripItem, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(126)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native GiveFeedback callback is registered under the exact event name
			// "GiveFeedback".
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(128)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(130)]
		public void Add_LocationChanged(EventHandler Event)
		{
			// LocationChanged is raised when layout moves the item, so it can fire without any
			// call through this wrapper.
			if (Event != null)
				_ToolStripItem.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(132)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native LocationChanged registration. Like the others, it passes the item, not this
			// wrapper, to ClrEventCallbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(134)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// Mouse events hand the host MouseEventArgs produced by an explicit cast from the
		/// framework args.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			// MouseDown, MouseMove and MouseUp share the MouseEventArgs conversion, so all three
			// give the host the same kind of arguments.
			if (Event != null)
				_ToolStripItem.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripItem, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			// Mirrors Add_MouseDown argument for argument so that the removal names the same
			// event, item and handler.
			if (Event != null)
				_ToolStripItem.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripItem, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(138)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native MouseDown registration under the name "MouseDown".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(140)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(142)]
		public void Add_MouseEnter(EventHandler Event)
		{
			// MouseEnter, MouseLeave and MouseHover carry plain event arguments and use the same
			// conversion as Click.
			if (Event != null)
				_ToolStripItem.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(144)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native MouseEnter registration. The DelphiObject value travels with the pointer
			// unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(146)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(148)]
		public void Add_MouseLeave(EventHandler Event)
		{
			// MouseLeave pairs with MouseEnter above, and both are raised by the framework as the
			// pointer crosses the item.
			if (Event != null)
				_ToolStripItem.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(150)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native MouseLeave registration under its own name string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(152)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(154)]
		public void Add_MouseHover(EventHandler Event)
		{
			// MouseHover is raised by the framework after the pointer rests over the item.
			if (Event != null)
				_ToolStripItem.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(156)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native MouseHover registration, forwarded without checks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(158)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(160)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			// MouseMove can fire many times per second, so the host handler sits on a frequent
			// path.
			if (Event != null)
				_ToolStripItem.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripItem, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripItem, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(162)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native MouseMove callbacks are called for each move event the framework raises.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(164)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(166)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			// MouseUp uses the MouseEventArgs conversion, as MouseDown does.
			if (Event != null)
				_ToolStripItem.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripItem, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripItem, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(168)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native MouseUp registration under the name "MouseUp".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(170)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(172)]
		public void Add_OwnerChanged(EventHandler Event)
		{
			// OwnerChanged fires when the item's owner changes, including through the Owner setter
			// above.
			if (Event != null)
				_ToolStripItem.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_OwnerChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(174)]
		public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native OwnerChanged registration, keyed by the framework item.
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_OwnerChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(176)]
		public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_OwnerChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// Paint arguments are cast to PaintEventArgs. Painting runs on the UI thread, so the host
		/// handler is called from there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(178)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripItem, Event, (sender, e) => Event(sender, (PaintEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			// Removes the handler that Add_Paint kept, using the same name, item and handler.
			if (Event != null)
				_ToolStripItem.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripItem, Event, (sender, e) => Event(sender, (PaintEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(180)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native Paint callbacks are called on every repaint of the item, which also happens
			// after Invalidate further down.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(182)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// QueryContinueDrag arguments are cast to QueryContinueDragEventArgs_Forms before the host
		/// handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			// QueryContinueDrag fires during a drag from this item and lets the handler decide
			// whether the drag goes on.
			if (Event != null)
				_ToolStripItem.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripItem, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripItem.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripItem, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e));
		}

		[System.Runtime.InteropServices.DispId(186)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native QueryContinueDrag registration under the matching event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(188)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// QueryAccessibilityHelp arguments are cast to QueryAccessibilityHelpEventArgs before the
		/// host handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(190)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			// QueryAccessibilityHelp fires when an accessibility client asks the item for help
			// information.
			if (Event != null)
				_ToolStripItem.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripItem, Event, (sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripItem, Event, (sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(192)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native QueryAccessibilityHelp registration, forwarded as received.
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(194)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(196)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			// RightToLeftChanged reports changes made through the RightToLeft setter or
			// ResetRightToLeft.
			if (Event != null)
				_ToolStripItem.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(198)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native RightToLeftChanged registration under its exact name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(200)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(202)]
		public void Add_TextChanged(EventHandler Event)
		{
			// TextChanged fires after the Text setter above changes the value.
			if (Event != null)
				_ToolStripItem.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(204)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native TextChanged registration, keyed by the framework item.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(206)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripItem, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(208)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			// VisibleChanged is raised by the framework when the item's visibility changes.
			if (Event != null)
				_ToolStripItem.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(210)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native VisibleChanged registration under the name "VisibleChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(212)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// Disposed is raised by Dispose on the wrapped item. Dispose on this wrapper triggers it
		/// too.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_Disposed(EventHandler Event)
		{
			// A handler added here can run from inside Dispose further down. After that, members
			// that touch the item may fail.
			if (Event != null)
				_ToolStripItem.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_ToolStripItem.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripItem, Event, (sender, e) => Event(sender, (EventArgs)e));
		}

		[System.Runtime.InteropServices.DispId(216)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native Disposed registration. The callback can be called while the item is being
			// disposed.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripItem, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripItem, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(218)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripItem, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripItem, ADelegate);
		}

		/// <summary>
		/// The data is passed through UnwrapObject first, so a wrapped value reaches the drag
		/// operation as its inner object. The return value is the effect the drop target chose.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// allowedEffects is forwarded unchanged and limits which effects the drop target may
			// report. The call returns only when the drag ends.
			return _ToolStripItem.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// The ClrObject overload unwraps the handle to the inner object before starting the drag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Same forwarding as the object overload. Only the declared type of data differs, so
			// both reach the same framework call.
			return _ToolStripItem.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// The current parent can differ from Owner, for example while the item sits on an overflow
		/// or drop-down strip. The conversion yields the host ToolStrip type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public ToolStrip GetCurrentParent()
		{
			// Returns the strip the item is on right now. Owner, by contrast, is the strip that
			// owns it.
			return (ToolStrip)_ToolStripItem.GetCurrentParent();
		}

		/// <summary>
		/// The constraining size is converted in and the result is converted back out. Both sides
		/// use VallaRel.Drawing.Size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(223)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
		{
			// The framework only measures against the constraint. The preferred size is returned
			// and is not applied to the item.
			return (VallaRel.Drawing.Size)_ToolStripItem.GetPreferredSize((System.Drawing.Size)constrainingSize);
		}

		[System.Runtime.InteropServices.DispId(224)]
		public void Invalidate()
		{
			// Marks the whole item for repaint. Paint handlers added above run when the redraw
			// happens.
			_ToolStripItem.Invalidate();
		}

		/// <summary>
		/// Only the given rectangle is invalidated. It is converted to System.Drawing.Rectangle
		/// first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
		public void Invalidate(VallaRel.Drawing.Rectangle r)
		{
			_ToolStripItem.Invalidate((System.Drawing.Rectangle)r);
		}

		/// <summary>
		/// Raises Click as a user click would. Windows Forms skips this when the item is disabled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
		public void PerformClick()
		{
			_ToolStripItem.PerformClick();
		}

		[System.Runtime.InteropServices.DispId(227)]
		public void Select()
		{
			// Select changes Selected and does not raise Click.
			_ToolStripItem.Select();
		}

		[System.Runtime.InteropServices.DispId(228)]
		public void ResetBackColor()
		{
			// Clears the item's own BackColor so that the framework default applies again.
			// BackColorChanged subscribers hear about the change.
			_ToolStripItem.ResetBackColor();
		}

		[System.Runtime.InteropServices.DispId(229)]
		public void ResetDisplayStyle()
		{
			// Returns DisplayStyle to its default value through the framework.
			_ToolStripItem.ResetDisplayStyle();
		}

		[System.Runtime.InteropServices.DispId(230)]
		public void ResetForeColor()
		{
			// Clears the item's own ForeColor so that the framework default applies again.
			_ToolStripItem.ResetForeColor();
		}

		[System.Runtime.InteropServices.DispId(231)]
		public void ResetFont()
		{
			// Clears the item's own Font so that the framework default applies again.
			_ToolStripItem.ResetFont();
		}

		[System.Runtime.InteropServices.DispId(232)]
		public void ResetImage()
		{
			// Resets Image through the framework item.
			_ToolStripItem.ResetImage();
		}

		[System.Runtime.InteropServices.DispId(233)]
		public void ResetMargin()
		{
			// Restores the default Margin.
			_ToolStripItem.ResetMargin();
		}

		[System.Runtime.InteropServices.DispId(234)]
		public void ResetPadding()
		{
			// Restores the default Padding.
			_ToolStripItem.ResetPadding();
		}

		[System.Runtime.InteropServices.DispId(235)]
		public void ResetRightToLeft()
		{
			// Clears the item's own RightToLeft value so that an inherited value can apply.
			_ToolStripItem.ResetRightToLeft();
		}

		[System.Runtime.InteropServices.DispId(236)]
		public void ResetTextDirection()
		{
			// Restores the default TextDirection.
			_ToolStripItem.ResetTextDirection();
		}
		/// <summary>
		/// Returns the wrapped item's text form, not the wrapper's type name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public override string ToString()
		{
			return _ToolStripItem.ToString();
		}
		/// <summary>
		/// Disposes the wrapped Windows Forms item itself, not only this wrapper. Any other wrapper
		/// of the same item sees it as disposed afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public void Dispose()
		{
			_ToolStripItem.Dispose();
		}

		/// <summary>
		/// Forwards to MarshalByRefObject on the wrapped item. The _ variant below returns the same
		/// result wrapped as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(239)]
		public object GetLifetimeService()
		{
			return _ToolStripItem.GetLifetimeService();
		}

		/// <summary>
		/// The same call as GetLifetimeService, with the result wrapped for hosts that work with
		/// ClrObject handles.
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripItem.GetLifetimeService());
		}

		/// <summary>
		/// Returns the framework's lifetime object as a raw object, with no wrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(241)]
		public object InitializeLifetimeService()
		{
			return _ToolStripItem.InitializeLifetimeService();
		}

		/// <summary>
		/// ClrObject form of InitializeLifetimeService for hosts that hold handles rather than raw
		/// objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(242)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripItem.InitializeLifetimeService());
		}

		/// <summary>
		/// The requested type is cast to System.Type. The resulting ObjRef is converted to the
		/// VallaRel remoting wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_ToolStripItem.CreateObjRef((System.Type)requestedType);
		}
		/// <summary>
		/// The argument is unwrapped before comparing, so a wrapper or ClrObject around the same
		/// item compares equal. Equality therefore follows the inner item, not the wrapper
		/// instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(244)]
		public override bool Equals(object obj)
		{
			return _ToolStripItem.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// The ClrObject overload unwraps the handle and then compares the inner items.
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripItem.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Uses the inner item's hash code, which keeps it consistent with Equals across different
		/// wrappers of the same item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public override int GetHashCode()
		{
			return _ToolStripItem.GetHashCode();
		}
		/// <summary>
		/// The As... methods re-wrap the same inner item as a different host interface type. Each
		/// call builds a new wrapper through ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(247)]
		public VallaRel.ComponentModel.Component AsComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ToolStripItem);
		}

		/// <summary>
		/// The same inner item, wrapped as the host IComponent type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(248)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripItem);
		}

		/// <summary>
		/// The same inner item, wrapped as IDisposable. Disposing through it disposes the item
		/// shared by all wrappers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(249)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ToolStripItem);
		}

		/// <summary>
		/// The same inner item, wrapped as the host IDropTarget type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(250)]
		public IDropTarget AsIDropTarget()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_ToolStripItem);
		}

		/// <summary>
		/// This hides object.GetType and reports the type of the wrapped item, not of this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(251)]
		public Type GetType()
		{
			// Callers that need this wrapper's own type use GetWrappedType below.
			return (Type)_ToolStripItem.GetType();
		}

		/// <summary>
		/// base.GetType() gives the runtime type of this wrapper class, not of the inner item. That
		/// is the reverse of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(252)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the raw framework item. It is the same object that all members of this wrapper
		/// act on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(253)]
		public object Unwrap()
		{
			// The reference is returned directly. Changes made through it are seen by this wrapper
			// and by every other wrapper of the item.
			return _ToolStripItem;
		}

		/// <summary>
		/// The pointer is produced by ClrUtils.AsPointer from the inner item, not from this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]
		public IntPtr AsPointer()
		{
			// The pointer is computed fresh on each call from the inner item.
			return VallaRel.Common.ClrUtils.AsPointer(_ToolStripItem);
		}

		/// <summary>
		/// Wraps the inner item as a ClrObject. The implicit ClrObject conversion produces the same
		/// kind of result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(255)]
		public ClrObject AsClrObject()
		{
			// Produces a new ClrObject handle for the inner item on each call.
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripItem);
		}
	}
}
