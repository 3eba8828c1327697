/*
 * Lets a host that binds by DispId number drive one Windows Forms drop-down item, converting
 * values between System.Drawing or Windows Forms types and the VallaRel wrapper types each time
 * they cross. The only state is the wrapped item: properties read and write through to it, methods
 * call straight into it, and the implicit operators move between wrapper, raw item and ClrObject
 * while keeping null as null. Every event is exposed as a group of six members. A managed add and
 * remove pair attaches a converting lambda to the item's event through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler. A pointer-based pair and a
 * delegate-based pair register with ClrEventCallbacks under the event name and the item. A wrapper
 * has to be built around a live item before any member is used, and after Dispose every member
 * still reaches the disposed item.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Data;
using VallaRel.Security.AccessControl;
using ToolStripDropDownItem_ = System.Windows.Forms.ToolStripDropDownItem;
using ToolStripDropDown_ = System.Windows.Forms.ToolStripDropDown;
using Padding_ = System.Windows.Forms.Padding;
using ToolStripItemClickedEventHandler_ = System.Windows.Forms.ToolStripItemClickedEventHandler;
using DragEventHandler_Forms_ = System.Windows.Forms.DragEventHandler;
using GiveFeedbackEventHandler_Forms_ = System.Windows.Forms.GiveFeedbackEventHandler;
using MouseEventHandler_ = System.Windows.Forms.MouseEventHandler;
using PaintEventHandler_ = System.Windows.Forms.PaintEventHandler;
using QueryContinueDragEventHandler_Forms_ = System.Windows.Forms.QueryContinueDragEventHandler;
using QueryAccessibilityHelpEventHandler_ = System.Windows.Forms.QueryAccessibilityHelpEventHandler;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wrapper that exposes one Windows Forms drop-down item to the host through numbered members.
	/// Every member forwards to the single wrapped instance, so the wrapper keeps no state of its
	/// own.
	/// </summary>
	public class ToolStripDropDownItem : IClrObject
	{
		/// <summary>
		/// The only state. Every property, event and method forwards here, so this must not be null
		/// when any member is used.
		/// </summary>
		private ToolStripDropDownItem_ _ToolStripDropDownItem;

		/// <summary>
		/// Keeps the given reference and does not copy it. There is no null check, so passing null
		/// defers the failure to the first member call.
		/// </summary>
		public ToolStripDropDownItem(ToolStripDropDownItem_ toolStripDropDownItem)

		{

			// Both constructors end at this assignment. The ToolStripItem overload reaches it
			// through its this(...) call after the cast, so a wrong item type throws before any
			// field is set.
			_ToolStripDropDownItem = toolStripDropDownItem;

		}

		/// <summary>
		/// Builds a wrapper from the general item wrapper. The cast throws if the unwrapped item is
		/// not a drop-down item, so only pass items whose underlying object derives from
		/// ToolStripDropDownItem.
		/// </summary>
		public ToolStripDropDownItem(ToolStripItem toolstripitem)
			: this((ToolStripDropDownItem_)toolstripitem.UnWrap<ToolStripDropDownItem_>()) { }



		#region Operators



		/// <summary>
		/// Null maps to null, so a missing drop-down item reaches the host as null rather than as a
		/// wrapper around nothing. Each conversion creates a new wrapper, so two conversions of the
		/// same item give distinct wrappers.
		/// </summary>
		public static implicit operator ToolStripDropDownItem(ToolStripDropDownItem_ toolStripDropDownItem)

		{

			// Without this test the result would be a wrapper around null. Its first member call
			// would then throw a NullReferenceException, instead of the host simply seeing null.
			if (toolStripDropDownItem != null)

				return new ToolStripDropDownItem(toolStripDropDownItem);

			else return null;

		}



		/// <summary>
		/// Returns the wrapped instance itself, not a copy. A null wrapper yields null.
		/// </summary>
		public static implicit operator ToolStripDropDownItem_(ToolStripDropDownItem toolStripDropDownItem)

		{

			// The wrapper type defines no == or != of its own, so this is a plain reference test.
			// A wrapper that was built around null still passes it and hands back the null field.
			if (toolStripDropDownItem != null)

				return toolStripDropDownItem._ToolStripDropDownItem;

			else return null;

		}



		/// <summary>
		/// The cast throws if the generic object does not hold a drop-down item. A null input gives
		/// null and never reaches the cast.
		/// </summary>
		public static implicit operator ToolStripDropDownItem(ClrObject rObject)

		{

			// Casting null to ClrObject makes this a reference comparison against null rather than
			// a user-defined one.
			if (rObject != (ClrObject)null)

				return new ToolStripDropDownItem((ToolStripDropDownItem_)rObject.UnwrapObject());

			else return null;

		}



		/// <summary>
		/// Null propagates here as in the other conversions.
		/// </summary>
		public static implicit operator ClrObject(ToolStripDropDownItem toolStripDropDownItem)

		{

			// AsClrObject is called on the raw item, not on this wrapper, so the ClrObject
			// produced here is built from the Windows Forms item rather than from the wrapper
			// object.
			if (toolStripDropDownItem != null)

				return toolStripDropDownItem._ToolStripDropDownItem.AsClrObject();

			else return null;

		}



		#endregion 





		#region Properties

		/// <summary>
		/// The host binds to members by these DispId numbers. Renumbering, reusing or inserting a
		/// number shifts what existing host code calls, so new members must take unused numbers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ToolStripDropDown DropDown

		{

			// The returned value is converted to the library's drop-down wrapper type. Setting it
			// converts back to the Windows Forms type.
			get { return (ToolStripDropDown)_ToolStripDropDownItem.DropDown; }

			// The value passes through the library's explicit conversion to the Windows Forms
			// drop-down before assignment, so a host-side drop-down wrapper ends up attached as
			// its raw object.
			set { _ToolStripDropDownItem.DropDown = (ToolStripDropDown_)value; }

		}

		/// <summary>
		/// Enum values pass through unchanged because the property uses the Windows Forms enum type
		/// directly. The same holds for every other enum-typed property below, including the
		/// System.Drawing ContentAlignment ones.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]

		public System.Windows.Forms.ToolStripDropDownDirection DropDownDirection

		{

			get { return _ToolStripDropDownItem.DropDownDirection; }

			set { _ToolStripDropDownItem.DropDownDirection = value; }

		}





		/// <summary>
		/// Read-only here, so items are added or removed by calling methods on the returned
		/// collection wrapper. Windows Forms reads this through the drop-down, so a read also
		/// creates a default drop-down when none exists yet.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]

		public ToolStripItemCollection DropDownItems

		{

			// Exposes the item collection as the library's collection wrapper.
			get { return (ToolStripItemCollection)_ToolStripDropDownItem.DropDownItems; }

		}

		/// <summary>
		/// Lets the host ask whether there are drop-down items without reading DropDownItems, which
		/// would otherwise create a drop-down just to answer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]

		public bool HasDropDownItems

		{

			get { return _ToolStripDropDownItem.HasDropDownItems; }

		}

		/// <summary>
		/// Stays false until a drop-down is assigned or created, for example by a read of DropDown
		/// or DropDownItems. The test itself creates nothing, so it is the side-effect-free check
		/// before touching DropDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]

		public bool HasDropDown

		{

			get { return _ToolStripDropDownItem.HasDropDown; }

		}

		/// <summary>
		/// For a drop-down item, Windows Forms ties Pressed to whether its drop-down is currently
		/// shown. It follows ShowDropDown and HideDropDown rather than a mouse button.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]

		public bool Pressed

		{

			get { return _ToolStripDropDownItem.Pressed; }

		}

		/// <summary>
		/// Windows Forms creates the accessibility object on first read. The Accessible strings and
		/// AccessibleRole that follow feed what it reports to accessibility clients.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]

		public AccessibleObject AccessibilityObject

		{

			// Exposes the accessibility object as the library's wrapper type.
			get { return (AccessibleObject)_ToolStripDropDownItem.AccessibilityObject; }

		}

		/// <summary>
		/// These accessibility strings are passed through untouched, so null or empty text reaches
		/// Windows Forms exactly as the host sent it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]

		public String AccessibleDefaultActionDescription

		{

			get { return _ToolStripDropDownItem.AccessibleDefaultActionDescription; }

			set { _ToolStripDropDownItem.AccessibleDefaultActionDescription = value; }

		}

		[System.Runtime.InteropServices.DispId(8)]

		public String AccessibleDescription

		{

			get { return _ToolStripDropDownItem.AccessibleDescription; }

			set { _ToolStripDropDownItem.AccessibleDescription = value; }

		}

		[System.Runtime.InteropServices.DispId(9)]

		public String AccessibleName

		{

			get { return _ToolStripDropDownItem.AccessibleName; }

			set { _ToolStripDropDownItem.AccessibleName = value; }

		}

		/// <summary>
		/// AccessibleRole.Default lets Windows Forms choose the role itself. Any other value
		/// overrides that choice.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]

		public System.Windows.Forms.AccessibleRole AccessibleRole

		{

			get { return _ToolStripDropDownItem.AccessibleRole; }

			set { _ToolStripDropDownItem.AccessibleRole = value; }

		}

		/// <summary>
		/// Chooses the side of the owning ToolStrip the item is laid out on. Windows Forms applies
		/// a change at its next layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]

		public System.Windows.Forms.ToolStripItemAlignment Alignment

		{

			get { return _ToolStripDropDownItem.Alignment; }

			set { _ToolStripDropDownItem.Alignment = value; }

		}

		/// <summary>
		/// Must be true for the DragDrop, DragEnter, DragOver and DragLeave events below to be
		/// raised on this item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]

		public bool AllowDrop

		{

			get { return _ToolStripDropDownItem.AllowDrop; }

			set { _ToolStripDropDownItem.AllowDrop = value; }

		}

		/// <summary>
		/// While true, Windows Forms recomputes the size from content, so a value written to Size,
		/// Width or Height can be replaced at the next layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]

		public bool AutoSize

		{

			get { return _ToolStripDropDownItem.AutoSize; }

			set { _ToolStripDropDownItem.AutoSize = value; }

		}

		/// <summary>
		/// When true and ToolTipText is left empty, Windows Forms shows Text as the tooltip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]

		public bool AutoToolTip

		{

			get { return _ToolStripDropDownItem.AutoToolTip; }

			set { _ToolStripDropDownItem.AutoToolTip = value; }

		}

		/// <summary>
		/// Available is the item's own visibility setting, while Visible also depends on whether
		/// the parent is shown. For an item on a hidden strip, Available can read true while
		/// Visible reads false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]

		public bool Available

		{

			get { return _ToolStripDropDownItem.Available; }

			set { _ToolStripDropDownItem.Available = value; }

		}

		[System.Runtime.InteropServices.DispId(16)]

		public Image BackgroundImage

		{

			// Images cross the boundary through the library's Image wrapper in both directions.
			// The setter unwraps to System.Drawing.Image.
			get { return (Image)_ToolStripDropDownItem.BackgroundImage; }

			set { _ToolStripDropDownItem.BackgroundImage = (System.Drawing.Image)value; }

		}

		/// <summary>
		/// Tile, Center, Stretch and Zoom apply to BackgroundImage only. Image is placed by
		/// ImageAlign and ImageScaling instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]

		public System.Windows.Forms.ImageLayout BackgroundImageLayout

		{

			get { return _ToolStripDropDownItem.BackgroundImageLayout; }

			set { _ToolStripDropDownItem.BackgroundImageLayout = value; }

		}

		[System.Runtime.InteropServices.DispId(18)]

		public Color BackColor

		{

			// Colors convert between the library's Color and System.Drawing.Color on each get and
			// set. The same applies to ForeColor and ImageTransparentColor.
			get { return (Color)_ToolStripDropDownItem.BackColor; }

			// Setting an empty color makes Windows Forms fall back to the inherited background,
			// which is also what ResetBackColor (DispId 259) does.
			set { _ToolStripDropDownItem.BackColor = (System.Drawing.Color)value; }

		}

		/// <summary>
		/// Bounds are in the coordinates of the parent strip and come from its layout.
		/// ContentRectangle below is the inner area of the item in the item's own coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]

		public VallaRel.Drawing.Rectangle Bounds

		{

			// Read-only. The rectangle is converted into the library's Rectangle type on each
			// read.
			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDownItem.Bounds; }

		}

		[System.Runtime.InteropServices.DispId(20)]

		public VallaRel.Drawing.Rectangle ContentRectangle

		{

			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDownItem.ContentRectangle; }

		}

		/// <summary>
		/// Select (DispId 258) checks this in Windows Forms. While it reads false, a Select call
		/// leaves the item unselected.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]

		public bool CanSelect

		{

			get { return _ToolStripDropDownItem.CanSelect; }

		}

		/// <summary>
		/// Anchor and Dock are consumed by the owning strip's layout engine. The value is passed on
		/// here with no check against the layout in use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]

		public System.Windows.Forms.AnchorStyles Anchor

		{

			get { return _ToolStripDropDownItem.Anchor; }

			set { _ToolStripDropDownItem.Anchor = value; }

		}

		[System.Runtime.InteropServices.DispId(23)]

		public System.Windows.Forms.DockStyle Dock

		{

			get { return _ToolStripDropDownItem.Dock; }

			set { _ToolStripDropDownItem.Dock = value; }

		}

		/// <summary>
		/// Chooses between text, image, both or none. A change raises DisplayStyleChanged (DispId
		/// 105), and ResetDisplayStyle (DispId 260) restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]

		public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle

		{

			get { return _ToolStripDropDownItem.DisplayStyle; }

			set { _ToolStripDropDownItem.DisplayStyle = value; }

		}

		/// <summary>
		/// DoubleClick (DispId 111) is only raised while this is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]

		public bool DoubleClickEnabled

		{

			get { return _ToolStripDropDownItem.DoubleClickEnabled; }

			set { _ToolStripDropDownItem.DoubleClickEnabled = value; }

		}

		/// <summary>
		/// When false, PerformClick (DispId 257) does not raise Click in Windows Forms, and
		/// EnabledChanged (DispId 141) reports each change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]

		public bool Enabled

		{

			get { return _ToolStripDropDownItem.Enabled; }

			set { _ToolStripDropDownItem.Enabled = value; }

		}

		/// <summary>
		/// ResetForeColor (DispId 261) returns this to the inherited value, and each change raises
		/// ForeColorChanged (DispId 147).
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]

		public Color ForeColor

		{

			get { return (Color)_ToolStripDropDownItem.ForeColor; }

			set { _ToolStripDropDownItem.ForeColor = (System.Drawing.Color)value; }

		}

		/// <summary>
		/// When no font is set on the item, the getter returns the font inherited from the owner,
		/// so a read does not show whether a font was set explicitly. ResetFont (DispId 262) clears
		/// an explicit one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]

		public Font Font

		{

			// Fonts convert through the library wrapper in both directions.
			get { return (Font)_ToolStripDropDownItem.Font; }

			set { _ToolStripDropDownItem.Font = (System.Drawing.Font)value; }

		}

		/// <summary>
		/// Height and Width (DispId 60) each write one dimension of Size (DispId 51) and keep the
		/// other. For a 100 by 22 item, setting Height to 30 gives 100 by 30.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]

		public int Height

		{

			get { return _ToolStripDropDownItem.Height; }

			set { _ToolStripDropDownItem.Height = value; }

		}

		/// <summary>
		/// Positions the image inside the content area when DisplayStyle includes an image.
		/// TextImageRelation (DispId 57) decides how text and image share that area.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]

		public System.Drawing.ContentAlignment ImageAlign

		{

			get { return _ToolStripDropDownItem.ImageAlign; }

			set { _ToolStripDropDownItem.ImageAlign = value; }

		}

		/// <summary>
		/// When Image is null, Windows Forms looks up ImageIndex or ImageKey in the owning strip's
		/// ImageList instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]

		public Image Image

		{

			get { return (Image)_ToolStripDropDownItem.Image; }

			set { _ToolStripDropDownItem.Image = (System.Drawing.Image)value; }

		}

		/// <summary>
		/// Pixels of this color in Image are drawn transparent, and an empty color turns that off.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]

		public Color ImageTransparentColor

		{

			get { return (Color)_ToolStripDropDownItem.ImageTransparentColor; }

			set { _ToolStripDropDownItem.ImageTransparentColor = (System.Drawing.Color)value; }

		}

		/// <summary>
		/// A value of -1 means no index. Windows Forms keeps ImageIndex and ImageKey exclusive:
		/// setting ImageIndex to 3 clears ImageKey, and setting ImageKey afterwards puts ImageIndex
		/// back to -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]

		public int ImageIndex

		{

			get { return _ToolStripDropDownItem.ImageIndex; }

			set { _ToolStripDropDownItem.ImageIndex = value; }

		}

		/// <summary>
		/// An empty key means none. See ImageIndex above for how the two replace each other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]

		public string ImageKey

		{

			get { return _ToolStripDropDownItem.ImageKey; }

			set { _ToolStripDropDownItem.ImageKey = value; }

		}

		/// <summary>
		/// SizeToFit scales the image to the owning strip's ImageScalingSize, while None draws it
		/// at its own size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]

		public System.Windows.Forms.ToolStripItemImageScaling ImageScaling

		{

			get { return _ToolStripDropDownItem.ImageScaling; }

			set { _ToolStripDropDownItem.ImageScaling = value; }

		}

		/// <summary>
		/// Becomes true after Dispose (DispId 269). The wrapper still holds the item, so the host
		/// can test this before calling other members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]

		public bool IsDisposed

		{

			get { return _ToolStripDropDownItem.IsDisposed; }

		}

		/// <summary>
		/// True when the item's current parent is a drop-down rather than a ToolStrip.
		/// GetCurrentParent (DispId 253) returns that parent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]

		public bool IsOnDropDown

		{

			get { return _ToolStripDropDownItem.IsOnDropDown; }

		}

		/// <summary>
		/// True while the item sits in its owner's overflow area, which depends on Overflow (DispId
		/// 45) and on the room available. Placement (DispId 47) gives the same information as an
		/// enum.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]

		public bool IsOnOverflow

		{

			get { return _ToolStripDropDownItem.IsOnOverflow; }

		}

		/// <summary>
		/// Margin is space outside the item and Padding is space inside it. ResetMargin and
		/// ResetPadding (DispIds 264 and 265) restore their defaults.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]

		public Padding Margin

		{

			// Padding values convert between the library type and the Windows Forms Padding
			// struct. Padding below works the same way.
			get { return (Padding)_ToolStripDropDownItem.Margin; }

			set { _ToolStripDropDownItem.Margin = (Padding_)value; }

		}

		/// <summary>
		/// MergeAction and MergeIndex are only read when ToolStripManager merges this item's strip
		/// into another. A MergeIndex of -1 means no fixed position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]

		public System.Windows.Forms.MergeAction MergeAction

		{

			get { return _ToolStripDropDownItem.MergeAction; }

			set { _ToolStripDropDownItem.MergeAction = value; }

		}

		[System.Runtime.InteropServices.DispId(41)]

		public int MergeIndex

		{

			get { return _ToolStripDropDownItem.MergeIndex; }

			set { _ToolStripDropDownItem.MergeIndex = value; }

		}

		/// <summary>
		/// Windows Forms collections use Name for keyed lookups such as
		/// ToolStripItemCollection.Find. It is kept separate from Text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]

		public string Name

		{

			get { return _ToolStripDropDownItem.Name; }

			set { _ToolStripDropDownItem.Name = value; }

		}

		/// <summary>
		/// In Windows Forms, setting Owner moves the item into the new strip's Items and raises
		/// OwnerChanged (DispId 201).
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]

		public ToolStrip Owner

		{

			// The setter unwraps to the Windows Forms ToolStrip before assigning the owner.
			get { return (ToolStrip)_ToolStripDropDownItem.Owner; }

			set { _ToolStripDropDownItem.Owner = (System.Windows.Forms.ToolStrip)value; }

		}

		/// <summary>
		/// For an item shown in a drop-down, this is the item that owns that drop-down. For an item
		/// placed directly on a ToolStrip it is null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]

		public ToolStripItem OwnerItem

		{

			// Read-only. The owning item, if any, is returned as the general item wrapper.
			get { return (ToolStripItem)_ToolStripDropDownItem.OwnerItem; }

		}

		/// <summary>
		/// Never, Always or AsNeeded. With AsNeeded, Windows Forms moves the item to the overflow
		/// area only when the strip runs out of room.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]

		public System.Windows.Forms.ToolStripItemOverflow Overflow

		{

			get { return _ToolStripDropDownItem.Overflow; }

			set { _ToolStripDropDownItem.Overflow = value; }

		}

		[System.Runtime.InteropServices.DispId(46)]

		public Padding Padding

		{

			get { return (Padding)_ToolStripDropDownItem.Padding; }

			set { _ToolStripDropDownItem.Padding = (Padding_)value; }

		}

		/// <summary>
		/// Read-only: Main, Overflow or None, set by the owner's layout rather than by the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]

		public System.Windows.Forms.ToolStripItemPlacement Placement

		{

			get { return _ToolStripDropDownItem.Placement; }

		}

		/// <summary>
		/// Inherit takes the value from the owner. RightToLeftChanged (DispId 225) fires on change,
		/// and ResetRightToLeft (DispId 266) restores Inherit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]

		public System.Windows.Forms.RightToLeft RightToLeft

		{

			get { return _ToolStripDropDownItem.RightToLeft; }

			set { _ToolStripDropDownItem.RightToLeft = value; }

		}

		/// <summary>
		/// When true, Image is drawn mirrored while right-to-left layout is in effect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]

		public bool RightToLeftAutoMirrorImage

		{

			get { return _ToolStripDropDownItem.RightToLeftAutoMirrorImage; }

			set { _ToolStripDropDownItem.RightToLeftAutoMirrorImage = value; }

		}

		/// <summary>
		/// Read-only. It changes through Select (DispId 258) or user input, not through this
		/// property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]

		public bool Selected

		{

			get { return _ToolStripDropDownItem.Selected; }

		}

		/// <summary>
		/// Size is the total size of the item. For a 100 by 22 item, Width reads 100 and Height
		/// reads 22, and Bounds (DispId 19) carries the same size plus the item's position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]

		public VallaRel.Drawing.Size Size

		{

			// The size is converted between the library type and System.Drawing.Size.
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownItem.Size; }

			set { _ToolStripDropDownItem.Size = (System.Drawing.Size)value; }

		}

		/// <summary>
		/// The raw tag object. Tag_ exposes the same storage in host-friendly form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]

		public object Tag

		{

			get { return _ToolStripDropDownItem.Tag; }

			set { _ToolStripDropDownItem.Tag = value; }

		}

		/// <summary>
		/// Same storage as Tag. Reads go through AsClrObject, and writes store the unwrapped
		/// object, so the item never holds the ClrObject wrapper itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]

		public ClrObject Tag_

		{

			get { return _ToolStripDropDownItem.Tag.AsClrObject(); }

			set { _ToolStripDropDownItem.Tag = value.UnwrapObject(); }

		}

		/// <summary>
		/// Windows Forms treats an ampersand as a mnemonic marker, so "&amp;Open" shows as Open
		/// with the O underlined. TextChanged (DispId 231) reports each change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]

		public string Text

		{

			get { return _ToolStripDropDownItem.Text; }

			set { _ToolStripDropDownItem.Text = value; }

		}

		[System.Runtime.InteropServices.DispId(55)]

		public System.Drawing.ContentAlignment TextAlign

		{

			get { return _ToolStripDropDownItem.TextAlign; }

			set { _ToolStripDropDownItem.TextAlign = value; }

		}

		/// <summary>
		/// Vertical90 and Vertical270 rotate the text, and Inherit follows the owning strip.
		/// ResetTextDirection (DispId 267) restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]

		public System.Windows.Forms.ToolStripTextDirection TextDirection

		{

			get { return _ToolStripDropDownItem.TextDirection; }

			set { _ToolStripDropDownItem.TextDirection = value; }

		}

		/// <summary>
		/// Only matters when DisplayStyle shows both text and image, choosing overlay or one of the
		/// before and above orders.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]

		public System.Windows.Forms.TextImageRelation TextImageRelation

		{

			get { return _ToolStripDropDownItem.TextImageRelation; }

			set { _ToolStripDropDownItem.TextImageRelation = value; }

		}

		/// <summary>
		/// The tooltip is only shown when the owning strip has ShowItemToolTips turned on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]

		public string ToolTipText

		{

			get { return _ToolStripDropDownItem.ToolTipText; }

			set { _ToolStripDropDownItem.ToolTipText = value; }

		}

		/// <summary>
		/// Setting Visible stores the same flag that Available reads, but reading Visible also
		/// checks the parents, which is why the two can differ.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]

		public bool Visible

		{

			get { return _ToolStripDropDownItem.Visible; }

			set { _ToolStripDropDownItem.Visible = value; }

		}

		/// <summary>
		/// Follows the same rule as Height (DispId 29), writing only the horizontal part of Size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]

		public int Width

		{

			get { return _ToolStripDropDownItem.Width; }

			set { _ToolStripDropDownItem.Width = value; }

		}

		/// <summary>
		/// Set when the item is placed in a designer container. Outside a designer it is normally
		/// null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]

		public ISite Site

		{

			// The site is wrapped on read and unwrapped to System.ComponentModel.ISite on write.
			get { return _ToolStripDropDownItem.Site.Wrap<ISite>(); }

			set { _ToolStripDropDownItem.Site = value.UnWrap<System.ComponentModel.ISite>(); }

		}

		/// <summary>
		/// Component takes the container from Site, so this is null whenever the item has no site.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]

		public IContainer Container

		{

			// Read-only. The container is returned through the library wrapper.
			get { return _ToolStripDropDownItem.Container.Wrap<IContainer>(); }

		}

		#endregion





		#region Events

		/// <summary>
		/// Managed-handler overload. A null handler is ignored. The handler receives the original
		/// sender, with the event args converted to the library type by the lambda.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public void Add_DropDownClosed(EventHandler Event)

		{

			// Skipping null keeps a lambda that would call a null delegate from being attached.
			if (Event != null)

				_ToolStripDropDownItem.DropDownClosed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		/// <summary>
		/// The lambda built in this method is a new delegate, not equal to the one built at add
		/// time, because each call captures Event in a fresh closure. Detaching therefore works
		/// only through the delegate that TakeHandler hands back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]

		public void Remove_DropDownClosed(EventHandler Event)

		{

			// ClrEventCallbacks hands back the delegate that Add_DropDownClosed subscribed for this
			// handler, so this detaches it.
			if (Event != null)

				_ToolStripDropDownItem.DropDownClosed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		/// <summary>
		/// Host-callback overload. The event name string together with the wrapped item identifies
		/// the subscription, so add and remove for one event must use the same string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]

		public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			// DelphiObject and FunctionPointer are passed on without a zero check, unlike the null
			// check in the managed overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		/// <summary>
		/// Removal identifies the subscription by event name, item and function pointer only. The
		/// host object is not passed here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]

		public void Remove_DropDownClosed(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripDropDownItem, FunctionPointer);

		}

		/// <summary>
		/// Delegate overload. It is registered with the host object so the callback can be tied to
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]

		public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate)

		{

			// The delegate arrives typed only as Delegate, so its signature is not checked against
			// the event's handler type in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		/// <summary>
		/// Removal identifies the subscription by event name, item and delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Remove_DropDownClosed(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Same pattern as the DropDownClosed group: a managed handler, a raw function pointer, or
		/// a delegate, each with a matching remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public void Add_DropDownOpening(EventHandler Event)

		{

			// DropDownOpening is raised before the drop-down is shown, so a handler can still fill
			// or change DropDownItems and the user sees the result on this same opening.
			if (Event != null)

				_ToolStripDropDownItem.DropDownOpening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpening", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(70)]

		public void Remove_DropDownOpening(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DropDownOpening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpening", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		/// <summary>
		/// Host-side registration for DropDownOpening. Unlike the managed overload, this method
		/// does not touch the item's event itself and leaves that to ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]

		public void Add_DropDownOpening(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(72)]

		public void Remove_DropDownOpening(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(73)]

		public void Add_DropDownOpening(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(74)]
		public void Remove_DropDownOpening(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// DropDownOpened follows DropDownOpening once the drop-down is on screen. Both fire for a
		/// user opening and for ShowDropDown (DispId 250).
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public void Add_DropDownOpened(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DropDownOpened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpened", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(76)]

		public void Remove_DropDownOpened(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DropDownOpened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpened", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		/// <summary>
		/// Registering the same function pointer twice passes two identical requests to
		/// RegisterEventCallBack. How a repeat is treated is decided there, not in this method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]

		public void Add_DropDownOpened(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(78)]

		public void Remove_DropDownOpened(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(79)]

		public void Add_DropDownOpened(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(80)]
		public void Remove_DropDownOpened(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Wraps the click arguments as the library's ToolStripItemClickedEventArgs before calling
		/// the handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]

		public void Add_DropDownItemClicked(ToolStripItemClickedEventHandler Event)

		{

			// Fires for entries inside this item's drop-down, not for a click on this item itself,
			// which raises Click (DispId 99). The clicked entry is read from the converted args.
			if (Event != null)

				_ToolStripDropDownItem.DropDownItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripDropDownItem, Event, new ToolStripItemClickedEventHandler_(

					(sender, e) => Event(sender, (ToolStripItemClickedEventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(82)]

		public void Remove_DropDownItemClicked(ToolStripItemClickedEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DropDownItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripDropDownItem, Event, new ToolStripItemClickedEventHandler_(

					(sender, e) => Event(sender, (ToolStripItemClickedEventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(83)]

		public void Add_DropDownItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			// The host callback gets its arguments through ClrEventCallbacks. No conversion lambda
			// is built here, unlike in the managed overload above.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(84)]

		public void Remove_DropDownItemClicked(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(85)]

		public void Add_DropDownItemClicked(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(86)]
		public void Remove_DropDownItemClicked(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after the Available property (DispId 15) changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public void Add_AvailableChanged(EventHandler Event)

		{

			// The closure holds Event, so the host handler stays reachable for as long as the
			// item's event holds this lambda, and a handler that is never removed lives as long as
			// the item.
			if (Event != null)

				_ToolStripDropDownItem.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(88)]

		public void Remove_AvailableChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(89)]

		public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(90)]

		public void Remove_AvailableChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(91)]

		public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(92)]
		public void Remove_AvailableChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after BackColor changes, including a change made by ResetBackColor (DispId 259).
		/// </summary>
		[System.Runtime.InteropServices.DispId(93)]
		public void Add_BackColorChanged(EventHandler Event)

		{

			// If the same handler is added twice, two lambdas are built, and the handler runs once
			// for each one left attached, unless KeepHandler returns a delegate that is already
			// stored.
			if (Event != null)

				_ToolStripDropDownItem.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(94)]

		public void Remove_BackColorChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(95)]

		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(96)]

		public void Remove_BackColorChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(97)]

		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(98)]
		public void Remove_BackColorChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised by a user click and by PerformClick (DispId 257).
		/// </summary>
		[System.Runtime.InteropServices.DispId(99)]
		public void Add_Click(EventHandler Event)

		{

			// sender reaches the handler as the raw Windows Forms item, not as this wrapper,
			// because the lambda passes it through unchanged.
			if (Event != null)

				_ToolStripDropDownItem.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(100)]

		public void Remove_Click(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(101)]

		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			// Together with PerformClick (DispId 257), this lets host code fire its own Click
			// callback from code.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(102)]

		public void Remove_Click(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(103)]

		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(104)]
		public void Remove_Click(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after DisplayStyle changes, including through ResetDisplayStyle (DispId 260).
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		public void Add_DisplayStyleChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(106)]

		public void Remove_DisplayStyleChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(107)]

		public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(108)]

		public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(109)]

		public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(110)]
		public void Remove_DisplayStyleChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// A handler added while DoubleClickEnabled is false stays attached and starts receiving
		/// double clicks once it is turned on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		public void Add_DoubleClick(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(112)]

		public void Remove_DoubleClick(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(113)]

		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(114)]

		public void Remove_DoubleClick(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(115)]

		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(116)]
		public void Remove_DoubleClick(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// The drag events use the Windows Forms handler types, aliased with a _Forms_ suffix. The
		/// args are converted to DragEventArgs_Forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(117)]

		public void Add_DragDrop(DragEventHandler_Forms Event)

		{

			// With AllowDrop false these handlers stay attached, but Windows Forms does not call
			// them.
			if (Event != null)

				_ToolStripDropDownItem.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripDropDownItem, Event, new DragEventHandler_Forms_(

					(sender, e) => Event(sender, (DragEventArgs_Forms)e)));

		}

		[System.Runtime.InteropServices.DispId(118)]

		public void Remove_DragDrop(DragEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripDropDownItem, Event, new DragEventHandler_Forms_(

					(sender, e) => Event(sender, (DragEventArgs_Forms)e)));

		}



		[System.Runtime.InteropServices.DispId(119)]

		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(120)]

		public void Remove_DragDrop(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(121)]

		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(122)]
		public void Remove_DragDrop(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// DragEnter fires once as a drag reaches the item and DragOver repeatedly while it moves
		/// over it, and then DragLeave or DragDrop ends the sequence.
		/// </summary>
		[System.Runtime.InteropServices.DispId(123)]

		public void Add_DragEnter(DragEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripDropDownItem, Event, new DragEventHandler_Forms_(

					(sender, e) => Event(sender, (DragEventArgs_Forms)e)));

		}

		[System.Runtime.InteropServices.DispId(124)]

		public void Remove_DragEnter(DragEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripDropDownItem, Event, new DragEventHandler_Forms_(

					(sender, e) => Event(sender, (DragEventArgs_Forms)e)));

		}



		[System.Runtime.InteropServices.DispId(125)]

		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(126)]

		public void Remove_DragEnter(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(127)]

		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(128)]
		public void Remove_DragEnter(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripDropDownItem, ADelegate);

		}



		[System.Runtime.InteropServices.DispId(129)]

		public void Add_DragOver(DragEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripDropDownItem, Event, new DragEventHandler_Forms_(

					(sender, e) => Event(sender, (DragEventArgs_Forms)e)));

		}

		[System.Runtime.InteropServices.DispId(130)]

		public void Remove_DragOver(DragEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripDropDownItem, Event, new DragEventHandler_Forms_(

					(sender, e) => Event(sender, (DragEventArgs_Forms)e)));

		}



		[System.Runtime.InteropServices.DispId(131)]

		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(132)]

		public void Remove_DragOver(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(133)]

		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(134)]
		public void Remove_DragOver(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// DragLeave carries plain EventArgs, so it takes the EventHandler overload rather than the
		/// drag handler type the other drag events use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(135)]
		public void Add_DragLeave(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(136)]

		public void Remove_DragLeave(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(137)]

		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(138)]

		public void Remove_DragLeave(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(139)]

		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(140)]
		public void Remove_DragLeave(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after Enabled (DispId 26) changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(141)]
		public void Add_EnabledChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(142)]

		public void Remove_EnabledChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(143)]

		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(144)]

		public void Remove_EnabledChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(145)]

		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(146)]
		public void Remove_EnabledChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after ForeColor changes, including through ResetForeColor (DispId 261).
		/// </summary>
		[System.Runtime.InteropServices.DispId(147)]
		public void Add_ForeColorChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(148)]

		public void Remove_ForeColorChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(149)]

		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(150)]

		public void Remove_ForeColorChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(151)]

		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(152)]
		public void Remove_ForeColorChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Converts to GiveFeedbackEventArgs_Forms. A handler can only affect the drag through the
		/// state of these converted args.
		/// </summary>
		[System.Runtime.InteropServices.DispId(153)]

		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)

		{

			// GiveFeedback and QueryContinueDrag are raised on the drag source, so they fire for
			// this item while DoDragDrop (DispIds 251 and 252) is running on it.
			if (Event != null)

				_ToolStripDropDownItem.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripDropDownItem, Event, new GiveFeedbackEventHandler_Forms_(

					(sender, e) => Event(sender, (GiveFeedbackEventArgs_Forms)e)));

		}

		[System.Runtime.InteropServices.DispId(154)]

		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripDropDownItem, Event, new GiveFeedbackEventHandler_Forms_(

					(sender, e) => Event(sender, (GiveFeedbackEventArgs_Forms)e)));

		}



		[System.Runtime.InteropServices.DispId(155)]

		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(156)]

		public void Remove_GiveFeedback(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(157)]

		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(158)]
		public void Remove_GiveFeedback(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised when the item's position in its parent changes. That happens through the parent's
		/// layout, since no member here sets the position directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(159)]
		public void Add_LocationChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(160)]

		public void Remove_LocationChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(161)]

		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(162)]

		public void Remove_LocationChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(163)]

		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(164)]
		public void Remove_LocationChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Mouse arguments are converted to the library's MouseEventArgs. MouseMove and MouseUp use
		/// the same conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(165)]

		public void Add_MouseDown(MouseEventHandler Event)

		{

			// MouseDown, MouseMove (DispId 189) and MouseUp (DispId 195) carry button and
			// position, while Click carries neither.
			if (Event != null)

				_ToolStripDropDownItem.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDownItem, Event, new MouseEventHandler_(

					(sender, e) => Event(sender, (MouseEventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(166)]

		public void Remove_MouseDown(MouseEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDownItem, Event, new MouseEventHandler_(

					(sender, e) => Event(sender, (MouseEventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(167)]

		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(168)]

		public void Remove_MouseDown(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(169)]

		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(170)]
		public void Remove_MouseDown(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// MouseEnter, MouseHover and MouseLeave arrive in that order as the pointer enters, rests
		/// and leaves. MouseHover needs the pointer to stay still for a moment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(171)]
		public void Add_MouseEnter(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(172)]

		public void Remove_MouseEnter(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(173)]

		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(174)]

		public void Remove_MouseEnter(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(175)]

		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(176)]
		public void Remove_MouseEnter(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripDropDownItem, ADelegate);

		}



		[System.Runtime.InteropServices.DispId(177)]
		public void Add_MouseLeave(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(178)]

		public void Remove_MouseLeave(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(179)]

		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(180)]

		public void Remove_MouseLeave(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(181)]

		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(182)]
		public void Remove_MouseLeave(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripDropDownItem, ADelegate);

		}



		[System.Runtime.InteropServices.DispId(183)]
		public void Add_MouseHover(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(184)]

		public void Remove_MouseHover(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(185)]

		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(186)]

		public void Remove_MouseHover(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(187)]

		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(188)]
		public void Remove_MouseHover(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised repeatedly while the pointer moves over the item, so a handler here runs often.
		/// </summary>
		[System.Runtime.InteropServices.DispId(189)]

		public void Add_MouseMove(MouseEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDownItem, Event, new MouseEventHandler_(

					(sender, e) => Event(sender, (MouseEventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(190)]

		public void Remove_MouseMove(MouseEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDownItem, Event, new MouseEventHandler_(

					(sender, e) => Event(sender, (MouseEventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(191)]

		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(192)]

		public void Remove_MouseMove(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(193)]

		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(194)]
		public void Remove_MouseMove(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripDropDownItem, ADelegate);

		}



		[System.Runtime.InteropServices.DispId(195)]

		public void Add_MouseUp(MouseEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDownItem, Event, new MouseEventHandler_(

					(sender, e) => Event(sender, (MouseEventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(196)]

		public void Remove_MouseUp(MouseEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDownItem, Event, new MouseEventHandler_(

					(sender, e) => Event(sender, (MouseEventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(197)]

		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(198)]

		public void Remove_MouseUp(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(199)]

		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(200)]
		public void Remove_MouseUp(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised when the owning strip changes, either through Owner (DispId 43) or when another
		/// strip's Items takes the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		public void Add_OwnerChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(202)]

		public void Remove_OwnerChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(203)]

		public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(204)]

		public void Remove_OwnerChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(205)]

		public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(206)]
		public void Remove_OwnerChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Paint args are converted to the library type before the handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]

		public void Add_Paint(PaintEventHandler Event)

		{

			// Invalidate (DispIds 255 and 256) leads Windows Forms to repaint and so to raise
			// Paint. The Graphics in the args is only valid while the handler runs.
			if (Event != null)

				_ToolStripDropDownItem.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripDropDownItem, Event, new PaintEventHandler_(

					(sender, e) => Event(sender, (PaintEventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(208)]

		public void Remove_Paint(PaintEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripDropDownItem, Event, new PaintEventHandler_(

					(sender, e) => Event(sender, (PaintEventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(209)]

		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(210)]

		public void Remove_Paint(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(211)]

		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(212)]
		public void Remove_Paint(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Converts to QueryContinueDragEventArgs_Forms. A decision to cancel or continue has to be
		/// made through these args.
		/// </summary>
		[System.Runtime.InteropServices.DispId(213)]

		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)

		{

			// Raised repeatedly during a DoDragDrop started on this item, for example when a key
			// or mouse button changes state.
			if (Event != null)

				_ToolStripDropDownItem.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripDropDownItem, Event, new QueryContinueDragEventHandler_Forms_(

					(sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e)));

		}

		[System.Runtime.InteropServices.DispId(214)]

		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripDropDownItem, Event, new QueryContinueDragEventHandler_Forms_(

					(sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e)));

		}



		[System.Runtime.InteropServices.DispId(215)]

		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(216)]

		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(217)]

		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(218)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownItem, ADelegate);

		}



		[System.Runtime.InteropServices.DispId(219)]

		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)

		{

			// Raised when an accessibility client asks for help on this item.
			if (Event != null)

				_ToolStripDropDownItem.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripDropDownItem, Event, new QueryAccessibilityHelpEventHandler_(

					(sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(220)]

		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripDropDownItem, Event, new QueryAccessibilityHelpEventHandler_(

					(sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(221)]

		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(222)]

		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(223)]

		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(224)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownItem, ADelegate);

		}



		[System.Runtime.InteropServices.DispId(225)]
		public void Add_RightToLeftChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(226)]

		public void Remove_RightToLeftChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(227)]

		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(228)]

		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(229)]

		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(230)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after Text (DispId 54) changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(231)]
		public void Add_TextChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(232)]

		public void Remove_TextChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(233)]

		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(234)]

		public void Remove_TextChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(235)]

		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(236)]
		public void Remove_TextChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Raised after the item's visibility changes, as set through Visible (DispId 59) or
		/// Available (DispId 15).
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public void Add_VisibleChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(238)]

		public void Remove_VisibleChanged(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		[System.Runtime.InteropServices.DispId(239)]

		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(240)]

		public void Remove_VisibleChanged(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(241)]

		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(242)]
		public void Remove_VisibleChanged(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripDropDownItem, ADelegate);

		}



		/// <summary>
		/// Fires when the wrapped item is disposed, including when Dispose below is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public void Add_Disposed(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}

		[System.Runtime.InteropServices.DispId(244)]

		public void Remove_Disposed(EventHandler Event)

		{

			if (Event != null)

				_ToolStripDropDownItem.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripDropDownItem, Event, new System.EventHandler(

					(sender, e) => Event(sender, (EventArgs)e)));

		}



		/// <summary>
		/// The registration stays keyed on the item, which is already being disposed by the time
		/// this event fires.
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]

		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripDropDownItem, DelphiObject, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(246)]

		public void Remove_Disposed(IntPtr FunctionPointer)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripDropDownItem, FunctionPointer);

		}

		[System.Runtime.InteropServices.DispId(247)]

		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripDropDownItem, DelphiObject, ADelegate);

		}

		[System.Runtime.InteropServices.DispId(248)]
		public void Remove_Disposed(Delegate ADelegate)

		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripDropDownItem, ADelegate);

		}

		#endregion





		#region Methods

		/// <summary>
		/// Closes the drop-down if it is open.
		/// </summary>
		[System.Runtime.InteropServices.DispId(249)]
		public void HideDropDown()

		{

			_ToolStripDropDownItem.HideDropDown();

		}

		/// <summary>
		/// When the drop-down opens, DropDownOpening and then DropDownOpened are raised, the same
		/// as for a user opening. HideDropDown above reverses it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(250)]

		public void ShowDropDown()

		{

			_ToolStripDropDownItem.ShowDropDown();

		}

		/// <summary>
		/// Unwraps the data so a wrapper passed in by the host is not placed in the drag payload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(251)]

		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)

		{

			// Blocks until the drag ends and returns the effect the drop target chose, which is
			// DragDropEffects.None when the drag is cancelled.
			return _ToolStripDropDownItem.DoDragDrop(data.UnwrapObject(), allowedEffects);

		}

		/// <summary>
		/// ClrObject overload of the same call. Both overloads hand the unwrapped object to Windows
		/// Forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(252)]

		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)

		{

			return _ToolStripDropDownItem.DoDragDrop(data.UnwrapObject(), allowedEffects);

		}

		/// <summary>
		/// Returns the strip the item currently sits on. For an item shown in a drop-down or in the
		/// overflow area, that differs from Owner (DispId 43).
		/// </summary>
		[System.Runtime.InteropServices.DispId(253)]

		public ToolStrip GetCurrentParent()

		{

			// Returns the current parent strip as the library's ToolStrip wrapper.
			return (ToolStrip)_ToolStripDropDownItem.GetCurrentParent();

		}

		/// <summary>
		/// The result is the size the item would take from its content, which is the size AutoSize
		/// applies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]

		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)

		{

			// The constraining size is converted in, and the result is converted back out.
			return (VallaRel.Drawing.Size)_ToolStripDropDownItem.GetPreferredSize((System.Drawing.Size)constrainingSize);

		}

		/// <summary>
		/// Marks the whole item for repaint, and Paint (DispId 207) follows when the owner
		/// repaints.
		/// </summary>
		[System.Runtime.InteropServices.DispId(255)]

		public void Invalidate()

		{

			_ToolStripDropDownItem.Invalidate();

		}

		[System.Runtime.InteropServices.DispId(256)]

		public void Invalidate(VallaRel.Drawing.Rectangle r)

		{

			// Only the given rectangle, converted to System.Drawing.Rectangle, is marked for
			// repaint.
			_ToolStripDropDownItem.Invalidate((System.Drawing.Rectangle)r);

		}

		[System.Runtime.InteropServices.DispId(257)]

		public void PerformClick()

		{

			// Raises the item's click handling as if the user had clicked it, so registered Click
			// callbacks run.
			_ToolStripDropDownItem.PerformClick();

		}

		/// <summary>
		/// Selection only highlights the item within its strip. It does not raise Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(258)]

		public void Select()

		{

			_ToolStripDropDownItem.Select();

		}

		/// <summary>
		/// Each Reset method returns one property to its Windows Forms default, so a later read
		/// gives the inherited or default value rather than the last one set. Where a Changed event
		/// exists for that property, it fires as for a normal change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(259)]

		public void ResetBackColor()

		{

			_ToolStripDropDownItem.ResetBackColor();

		}

		/// <summary>
		/// DisplayStyle goes back to the default for this item type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(260)]

		public void ResetDisplayStyle()

		{

			_ToolStripDropDownItem.ResetDisplayStyle();

		}

		[System.Runtime.InteropServices.DispId(261)]

		public void ResetForeColor()

		{

			_ToolStripDropDownItem.ResetForeColor();

		}

		/// <summary>
		/// After this, Font reads the inherited font again.
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]

		public void ResetFont()

		{

			_ToolStripDropDownItem.ResetFont();

		}

		/// <summary>
		/// Sets Image back to none, so the image again comes from ImageIndex or ImageKey if either
		/// is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(263)]

		public void ResetImage()

		{

			_ToolStripDropDownItem.ResetImage();

		}

		/// <summary>
		/// Margin goes back to the default Windows Forms uses for the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(264)]

		public void ResetMargin()

		{

			_ToolStripDropDownItem.ResetMargin();

		}

		[System.Runtime.InteropServices.DispId(265)]

		public void ResetPadding()

		{

			_ToolStripDropDownItem.ResetPadding();

		}

		/// <summary>
		/// RightToLeft goes back to Inherit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(266)]

		public void ResetRightToLeft()

		{

			_ToolStripDropDownItem.ResetRightToLeft();

		}

		[System.Runtime.InteropServices.DispId(267)]

		public void ResetTextDirection()

		{

			_ToolStripDropDownItem.ResetTextDirection();

		}

		[System.Runtime.InteropServices.DispId(268)]

		public override String ToString()

		{

			// Returns the wrapped item's text, not a description of the wrapper.
			return _ToolStripDropDownItem.ToString();

		}

		/// <summary>
		/// This method does not itself call any Remove member, so it does nothing directly to
		/// registrations held by ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(269)]

		public void Dispose()

		{

			// Disposes the wrapped item itself. The wrapper remains referenced, but IsDisposed
			// then reports true, and the wrapper should not be used afterwards.
			_ToolStripDropDownItem.Dispose();

		}

		[System.Runtime.InteropServices.DispId(270)]

		public object GetLifetimeService()

		{

			// Raw object from the wrapped item's remoting lifetime service. The underscore variant
			// returns the same result as a ClrObject.
			return _ToolStripDropDownItem.GetLifetimeService();

		}

		[System.Runtime.InteropServices.DispId(271)]

		public ClrObject GetLifetimeService_()

		{

			return _ToolStripDropDownItem.GetLifetimeService().AsClrObject();

		}

		/// <summary>
		/// Returns the lease object from the item's MarshalByRefObject base. The underscore variant
		/// at DispId 273 makes its own call and returns that result as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(272)]

		public object InitializeLifetimeService()

		{

			return _ToolStripDropDownItem.InitializeLifetimeService();

		}

		[System.Runtime.InteropServices.DispId(273)]

		public ClrObject InitializeLifetimeService_()

		{

			return _ToolStripDropDownItem.InitializeLifetimeService().AsClrObject();

		}

		[System.Runtime.InteropServices.DispId(274)]

		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)

		{

			// The requested type and the returned reference both pass through the library's
			// wrapper types.
			return (VallaRel.Runtime.Remoting.ObjRef)_ToolStripDropDownItem.CreateObjRef((System.Type)requestedType);

		}

		[System.Runtime.InteropServices.DispId(275)]

		public override Boolean Equals(object obj)

		{

			// Unwraps the argument first, so comparing against another wrapper of the same item,
			// or the raw item, gives true.
			return _ToolStripDropDownItem.Equals(obj.UnwrapObject());

		}

		/// <summary>
		/// Overload chosen when the host passes a ClrObject. It unwraps and compares the same way
		/// as the object overload, so both Equals members agree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(276)]

		public Boolean Equals(ClrObject obj)

		{

			return _ToolStripDropDownItem.Equals(obj.UnwrapObject());

		}

		[System.Runtime.InteropServices.DispId(277)]

		public override int GetHashCode()

		{

			// Uses the wrapped item's hash, matching Equals, so wrappers of the same item hash
			// alike.
			return _ToolStripDropDownItem.GetHashCode();

		}

		[System.Runtime.InteropServices.DispId(278)]

		public ToolStripItem AsToolStripItem()

		{

			// These As methods wrap the same underlying item under another interface or base view.
			// No copy is made.
			return _ToolStripDropDownItem.Wrap<ToolStripItem>();

		}

		/// <summary>
		/// The component view exposes the same item through IComponent, including its Site and
		/// Disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(279)]

		public IComponent AsIComponent()

		{

			return _ToolStripDropDownItem.Wrap<IComponent>();

		}

		[System.Runtime.InteropServices.DispId(280)]

		public IDisposable AsIDisposable()

		{

			return _ToolStripDropDownItem.Wrap<IDisposable>();

		}

		/// <summary>
		/// The drop-target view covers the same drag events that AllowDrop (DispId 12) turns on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(281)]

		public IDropTarget AsIDropTarget()

		{

			return _ToolStripDropDownItem.Wrap<IDropTarget>();

		}

		[System.Runtime.InteropServices.DispId(282)]
		public Type GetType()

		{

			// Hides object.GetType on purpose. It returns the wrapped item's runtime type, not the
			// wrapper's.
			return (Type)_ToolStripDropDownItem.GetType();

		}

		[System.Runtime.InteropServices.DispId(283)]

		public Type GetWrappedType()

		{

			// Returns the wrapper class's own runtime type through base.GetType.
			return (Type)base.GetType();

		}

		[System.Runtime.InteropServices.DispId(284)]

		public object Unwrap()

		{

			// Gives out the wrapped instance itself. Changes made through it are visible through
			// this wrapper.
			return _ToolStripDropDownItem;

		}

		/// <summary>
		/// The pointer is taken from the raw item rather than from this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(285)]

		public IntPtr AsPointer()

		{

			return _ToolStripDropDownItem.AsPointer();

		}

		/// <summary>
		/// For a non-null wrapper, this gives the same result as the implicit conversion to
		/// ClrObject. DispId 286 is the highest number in this class, so the next new member would
		/// take 287.
		/// </summary>
		[System.Runtime.InteropServices.DispId(286)]

		public ClrObject AsClrObject()

		{

			return _ToolStripDropDownItem.AsClrObject();

		}

		#endregion

	}

}
