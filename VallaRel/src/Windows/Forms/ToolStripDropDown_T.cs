/*
 * Exposes a Windows Forms ToolStripDropDown to a late-bound host by wrapping one native instance
 * and forwarding every property and event call to it. Implicit conversions move between the
 * wrapper, the native control and the host's generic ClrObject handle, and each one unwraps to
 * that same native instance. Properties of library types are cast to the VallaRel wrapper types on
 * the way out and cast back on the way in. Enums, bools, ints, doubles and strings pass through
 * unchanged. Event members come in a managed EventHandler form and in host-callback forms for two
 * events. All of them go through the shared ClrEventCallbacks.Instance and pass the native control
 * and the event name, not this wrapper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;
using ComponentModel = VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
	public partial class ToolStripDropDown : IClrObject
	{
		/// <summary>
		/// Every member forwards to this wrapped control, so all behaviour and state live there and
		/// this class holds no state of its own.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDown _ToolStripDropDown;

		/// <summary>
		/// Wraps an existing control without copying it, so changes made through either reference
		/// affect the same drop-down.
		/// </summary>
		public ToolStripDropDown(System.Windows.Forms.ToolStripDropDown toolStripDropDown)
		{
			// No null check is made here, so a null argument gives a wrapper whose every member
			// throws NullReferenceException on first use. The implicit conversion from a native
			// control avoids this by returning null instead.
			_ToolStripDropDown = toolStripDropDown;
		}

		/// <summary>
		/// Creates and owns a new native drop-down for hosts that cannot construct Windows Forms
		/// objects themselves.
		/// </summary>
		public ToolStripDropDown()
		{
			// The new control starts with Windows Forms default settings. This wrapper holds the
			// only reference to it until it is handed out through one of the conversion operators.
			_ToolStripDropDown = new System.Windows.Forms.ToolStripDropDown();
		}

		/// <summary>
		/// Reuses the native control behind the given ToolStrip wrapper. The unwrapped object must
		/// really be a ToolStripDropDown for this to work.
		/// </summary>
		public ToolStripDropDown(ToolStrip toolstrip) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripDropDown>(toolstrip))
		{ }

		/// <summary>
		/// A null native control maps to a null wrapper rather than to a wrapper around null, so
		/// null round-trips in both directions.
		/// </summary>
		public static implicit operator ToolStripDropDown(System.Windows.Forms.ToolStripDropDown toolStripDropDown)
		{
			// Each conversion builds a fresh wrapper, so two wrappers of the same control are
			// different objects even though they share one native instance.
			return ((toolStripDropDown != null) ? (new ToolStripDropDown(toolStripDropDown)) : null);
		}

		public static implicit operator System.Windows.Forms.ToolStripDropDown(ToolStripDropDown toolStripDropDown)
		{
			// Returns the stored field itself, so wrapping a control and converting back gives the
			// identical instance. For a native drop-down d, converting d to the wrapper and back
			// yields a reference equal to d.
			return ((toolStripDropDown != null) ? (toolStripDropDown._ToolStripDropDown) : null);
		}

		/// <summary>
		/// Converts the host's generic object handle back to this type. The cast throws if the
		/// handle holds something other than a ToolStripDropDown.
		/// </summary>
		public static implicit operator ToolStripDropDown(ClrObject rObject)
		{
			// UnwrapObject returns a plain object, and the explicit cast narrows it. A handle
			// around a ContextMenuStrip passes the cast, because that class derives from
			// ToolStripDropDown in Windows Forms, and the new wrapper then forwards to the menu.
			return ((rObject != null) ? new ToolStripDropDown((System.Windows.Forms.ToolStripDropDown)ClrUtils.UnwrapObject(rObject)) : null);
		}

		/// <summary>
		/// Hands the native control, not this wrapper, to the generic handle, so unwrapping it
		/// later gives back the Windows Forms object.
		/// </summary>
		public static implicit operator ClrObject(ToolStripDropDown toolStripDropDown)
		{
			// A null wrapper gives a null handle, matching the null check in the reverse
			// conversion above, so null survives a round trip through ClrObject.
			return ((toolStripDropDown != null) ? (ClrUtils.AsClrObject(toolStripDropDown._ToolStripDropDown)) : null);
		}

		/// <summary>
		/// The DispId numbers are the identities that late-bound callers bind to. Renumbering or
		/// reusing one would silently redirect existing host calls to a different member.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool AllowItemReorder
		{
			// DispIds in this class run from 0 through 120 with no gaps, properties first and then
			// the event methods. An added member would take 121 so that every existing number
			// stays as it is.
			get { return _ToolStripDropDown.AllowItemReorder; }
			set{ _ToolStripDropDown.AllowItemReorder = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool AllowTransparency
		{
			get { return _ToolStripDropDown.AllowTransparency; }
			set{ _ToolStripDropDown.AllowTransparency = value; }
		}

		/// <summary>
		/// Enum-typed members such as Anchor expose the Windows Forms enum directly, so no
		/// conversion happens in either direction.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get { return _ToolStripDropDown.Anchor; }
			set{ _ToolStripDropDown.Anchor = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public bool AutoSize
		{
			get { return _ToolStripDropDown.AutoSize; }
			// With AutoSize true the native control sizes itself to fit its items, so values
			// written through Size, Width or Height can be replaced on the next layout pass.
			set{ _ToolStripDropDown.AutoSize = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool AutoClose
		{
			get { return _ToolStripDropDown.AutoClose; }
			// With AutoClose true the drop-down hides itself when the user clicks outside it or
			// picks an item. With it false, the drop-down stays visible until Visible is set to
			// false.
			set{ _ToolStripDropDown.AutoClose = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public bool CanOverflow
		{
			get { return _ToolStripDropDown.CanOverflow; }
			set{ _ToolStripDropDown.CanOverflow = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu
		{
			// Conversions here go through the library's wrapper types. Null handling and copying
			// depend on those conversion operators, not on this class.
			get { return (VallaRel.Windows.Forms.ContextMenu)_ToolStripDropDown.ContextMenu; }
			set{ _ToolStripDropDown.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ContextMenuStrip ContextMenuStrip
		{
			// ContextMenuStrip derives from ToolStripDropDown in Windows Forms, so the value here
			// may itself be a drop-down of the same kind as this one.
			get { return (ContextMenuStrip)_ToolStripDropDown.ContextMenuStrip; }
			set{ _ToolStripDropDown.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public System.Windows.Forms.ToolStripDropDownDirection DefaultDropDownDirection
		{
			get { return _ToolStripDropDown.DefaultDropDownDirection; }
			set{ _ToolStripDropDown.DefaultDropDownDirection = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public System.Windows.Forms.DockStyle Dock
		{
			get { return _ToolStripDropDown.Dock; }
			set{ _ToolStripDropDown.Dock = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public bool DropShadowEnabled
		{
			get { return _ToolStripDropDown.DropShadowEnabled; }
			set{ _ToolStripDropDown.DropShadowEnabled = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public VallaRel.Drawing.Font Font
		{
			// Font is an ambient property in Windows Forms. When none was set on this control, the
			// getter returns the font inherited from the parent or the default font, not null.
			get { return (VallaRel.Drawing.Font)_ToolStripDropDown.Font; }
			set{ _ToolStripDropDown.Font = (System.Drawing.Font)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public System.Windows.Forms.ToolStripGripDisplayStyle GripDisplayStyle
		{
			// This member is read-only because the host may only observe the value, not change it.
			get { return _ToolStripDropDown.GripDisplayStyle; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public VallaRel.Drawing.Rectangle GripRectangle
		{
			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDown.GripRectangle; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public VallaRel.Windows.Forms.Padding GripMargin
		{
			get { return (VallaRel.Windows.Forms.Padding)_ToolStripDropDown.GripMargin; }
			set{ _ToolStripDropDown.GripMargin = (System.Windows.Forms.Padding)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public System.Windows.Forms.ToolStripGripStyle GripStyle
		{
			get { return _ToolStripDropDown.GripStyle; }
			set{ _ToolStripDropDown.GripStyle = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public bool IsAutoGenerated
		{
			get { return _ToolStripDropDown.IsAutoGenerated; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public VallaRel.Drawing.Point Location
		{
			// The native Location is a struct returned by value, so changing the converted result
			// cannot move the drop-down. A whole new point must be assigned through the setter.
			get { return (VallaRel.Drawing.Point)_ToolStripDropDown.Location; }
			set{ _ToolStripDropDown.Location = (System.Drawing.Point)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public double Opacity
		{
			// Opacity is a fraction where 1.0 is fully opaque and 0.0 is fully transparent. It
			// relies on the same layered-window support that AllowTransparency exposes.
			get { return _ToolStripDropDown.Opacity; }
			set{ _ToolStripDropDown.Opacity = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public ToolStripOverflowButton OverflowButton
		{
			get { return (ToolStripOverflowButton)_ToolStripDropDown.OverflowButton; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public ToolStripItem OwnerItem
		{
			// OwnerItem links the drop-down to the item that opens it. Because the assignment goes
			// to the shared native control, every wrapper of this drop-down sees the new owner.
			get { return (ToolStripItem)_ToolStripDropDown.OwnerItem; }
			set{ _ToolStripDropDown.OwnerItem = (System.Windows.Forms.ToolStripItem)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public VallaRel.Drawing.Region Region
		{
			// Assigning null clears the region on the native control, which gives it an ordinary
			// rectangular window again.
			get { return (VallaRel.Drawing.Region)_ToolStripDropDown.Region; }
			set{ _ToolStripDropDown.Region = (System.Drawing.Region)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return _ToolStripDropDown.RightToLeft; }
			set{ _ToolStripDropDown.RightToLeft = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public bool Stretch
		{
			get { return _ToolStripDropDown.Stretch; }
			set{ _ToolStripDropDown.Stretch = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public System.Windows.Forms.ToolStripTextDirection TextDirection
		{
			get { return _ToolStripDropDown.TextDirection; }
			set{ _ToolStripDropDown.TextDirection = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public bool TopLevel
		{
			// A drop-down is a top-level window by default. With TopLevel off it can be hosted as
			// a child, and Location is then read in the parent's coordinates instead of screen
			// coordinates.
			get { return _ToolStripDropDown.TopLevel; }
			set{ _ToolStripDropDown.TopLevel = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public int TabIndex
		{
			get { return _ToolStripDropDown.TabIndex; }
			set{ _ToolStripDropDown.TabIndex = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public bool Visible
		{
			get { return _ToolStripDropDown.Visible; }
			// Setting Visible to true shows the drop-down at its current Location. With AutoClose
			// true, the native control may hide it again on its own.
			set{ _ToolStripDropDown.Visible = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public bool AutoScroll
		{
			get { return _ToolStripDropDown.AutoScroll; }
			set{ _ToolStripDropDown.AutoScroll = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public VallaRel.Drawing.Size AutoScrollMargin
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.AutoScrollMargin; }
			set{ _ToolStripDropDown.AutoScrollMargin = (System.Drawing.Size)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public VallaRel.Drawing.Size AutoScrollMinSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.AutoScrollMinSize; }
			set{ _ToolStripDropDown.AutoScrollMinSize = (System.Drawing.Size)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public VallaRel.Drawing.Point AutoScrollPosition
		{
			get { return (VallaRel.Drawing.Point)_ToolStripDropDown.AutoScrollPosition; }
			// Windows Forms reports AutoScrollPosition with negative coordinates once the content
			// is scrolled, but expects positive ones when it is set. After scrolling 40 pixels
			// down the getter gives (0, -40), and setting (0, 40) restores that position.
			set{ _ToolStripDropDown.AutoScrollPosition = (System.Drawing.Point)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public bool AllowDrop
		{
			get { return _ToolStripDropDown.AllowDrop; }
			set{ _ToolStripDropDown.AllowDrop = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public bool AllowMerge
		{
			get { return _ToolStripDropDown.AllowMerge; }
			set{ _ToolStripDropDown.AllowMerge = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public VallaRel.Drawing.Color BackColor
		{
			get { return (VallaRel.Drawing.Color)_ToolStripDropDown.BackColor; }
			set{ _ToolStripDropDown.BackColor = (System.Drawing.Color)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public BindingContext BindingContext
		{
			get { return (BindingContext)_ToolStripDropDown.BindingContext; }
			set{ _ToolStripDropDown.BindingContext = (System.Windows.Forms.BindingContext)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public bool CausesValidation
		{
			get { return _ToolStripDropDown.CausesValidation; }
			set{ _ToolStripDropDown.CausesValidation = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public Control_ControlCollection Controls
		{
			get { return (Control_ControlCollection)_ToolStripDropDown.Controls; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public Cursor Cursor
		{
			get { return (Cursor)_ToolStripDropDown.Cursor; }
			set{ _ToolStripDropDown.Cursor = (System.Windows.Forms.Cursor)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDown.DisplayRectangle; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public VallaRel.Drawing.Color ForeColor
		{
			get { return (VallaRel.Drawing.Color)_ToolStripDropDown.ForeColor; }
			set{ _ToolStripDropDown.ForeColor = (System.Drawing.Color)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public bool HasChildren
		{
			get { return _ToolStripDropDown.HasChildren; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public HScrollProperties HorizontalScroll
		{
			get { return (HScrollProperties)_ToolStripDropDown.HorizontalScroll; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public VallaRel.Drawing.Size ImageScalingSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.ImageScalingSize; }
			set{ _ToolStripDropDown.ImageScalingSize = (System.Drawing.Size)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public VallaRel.Windows.Forms.ImageList ImageList
		{
			get { return (VallaRel.Windows.Forms.ImageList)_ToolStripDropDown.ImageList; }
			set{ _ToolStripDropDown.ImageList = (System.Windows.Forms.ImageList)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public bool IsCurrentlyDragging
		{
			get { return _ToolStripDropDown.IsCurrentlyDragging; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public ToolStripItemCollection Items
		{
			get { return (ToolStripItemCollection)_ToolStripDropDown.Items; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public bool IsDropDown
		{
			get { return _ToolStripDropDown.IsDropDown; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public LayoutSettings LayoutSettings
		{
			get { return (LayoutSettings)_ToolStripDropDown.LayoutSettings; }
			set{ _ToolStripDropDown.LayoutSettings = (System.Windows.Forms.LayoutSettings)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public System.Windows.Forms.ToolStripLayoutStyle LayoutStyle
		{
			get { return _ToolStripDropDown.LayoutStyle; }
			set{ _ToolStripDropDown.LayoutStyle = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			// Read-only here. The native engine follows LayoutStyle, so changing LayoutStyle is
			// how a different engine is obtained.
			get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_ToolStripDropDown.LayoutEngine; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public System.Windows.Forms.Orientation Orientation
		{
			get { return _ToolStripDropDown.Orientation; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public ToolStripRenderer Renderer
		{
			get { return (ToolStripRenderer)_ToolStripDropDown.Renderer; }
			// Renderer and RenderMode are linked in Windows Forms: assigning a renderer switches
			// RenderMode to Custom, and choosing a built-in RenderMode replaces the renderer.
			set{ _ToolStripDropDown.Renderer = (System.Windows.Forms.ToolStripRenderer)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public System.Windows.Forms.ToolStripRenderMode RenderMode
		{
			get { return _ToolStripDropDown.RenderMode; }
			set{ _ToolStripDropDown.RenderMode = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public bool ShowItemToolTips
		{
			get { return _ToolStripDropDown.ShowItemToolTips; }
			set{ _ToolStripDropDown.ShowItemToolTips = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public bool TabStop
		{
			get { return _ToolStripDropDown.TabStop; }
			set{ _ToolStripDropDown.TabStop = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public VScrollProperties VerticalScroll
		{
			get { return (VScrollProperties)_ToolStripDropDown.VerticalScroll; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public ScrollableControl_DockPaddingEdges DockPadding
		{
			get { return (ScrollableControl_DockPaddingEdges)_ToolStripDropDown.DockPadding; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public AccessibleObject AccessibilityObject
		{
			get { return (AccessibleObject)_ToolStripDropDown.AccessibilityObject; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public string AccessibleDefaultActionDescription
		{
			get { return _ToolStripDropDown.AccessibleDefaultActionDescription; }
			set{ _ToolStripDropDown.AccessibleDefaultActionDescription = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public string AccessibleDescription
		{
			get { return _ToolStripDropDown.AccessibleDescription; }
			set{ _ToolStripDropDown.AccessibleDescription = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public string AccessibleName
		{
			get { return _ToolStripDropDown.AccessibleName; }
			set{ _ToolStripDropDown.AccessibleName = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get { return _ToolStripDropDown.AccessibleRole; }
			set{ _ToolStripDropDown.AccessibleRole = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get { return (VallaRel.Drawing.Point)_ToolStripDropDown.AutoScrollOffset; }
			set{ _ToolStripDropDown.AutoScrollOffset = (System.Drawing.Point)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get { return (VallaRel.Drawing.Image)_ToolStripDropDown.BackgroundImage; }
			set{ _ToolStripDropDown.BackgroundImage = (System.Drawing.Image)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get { return _ToolStripDropDown.BackgroundImageLayout; }
			set{ _ToolStripDropDown.BackgroundImageLayout = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public int Bottom
		{
			// Bottom equals Top plus Height; for example, Top 100 and Height 50 give 150. It has
			// no setter, so moving or resizing goes through Top, Height or Bounds.
			get { return _ToolStripDropDown.Bottom; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDown.Bounds; }
			// Setting Bounds moves and resizes in one call, so Left, Top, Width and Height all
			// change together.
			set{ _ToolStripDropDown.Bounds = (System.Drawing.Rectangle)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public bool CanFocus
		{
			get { return _ToolStripDropDown.CanFocus; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public bool CanSelect
		{
			get { return _ToolStripDropDown.CanSelect; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public bool Capture
		{
			get { return _ToolStripDropDown.Capture; }
			set{ _ToolStripDropDown.Capture = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDown.ClientRectangle; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public VallaRel.Drawing.Size ClientSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.ClientSize; }
			// ClientSize covers only the client area, so setting it makes the outer Size larger by
			// any border the native control draws.
			set{ _ToolStripDropDown.ClientSize = (System.Drawing.Size)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public string CompanyName
		{
			get { return _ToolStripDropDown.CompanyName; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public bool ContainsFocus
		{
			get { return _ToolStripDropDown.ContainsFocus; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public bool Created
		{
			get { return _ToolStripDropDown.Created; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public ControlBindingsCollection DataBindings
		{
			get { return (ControlBindingsCollection)_ToolStripDropDown.DataBindings; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public bool IsDisposed
		{
			// The wrapper keeps no disposal state of its own. IsDisposed and Disposing report the
			// native control's state, shared by every wrapper of it.
			get { return _ToolStripDropDown.IsDisposed; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public bool Disposing
		{
			get { return _ToolStripDropDown.Disposing; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public bool Enabled
		{
			get { return _ToolStripDropDown.Enabled; }
			set{ _ToolStripDropDown.Enabled = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public bool Focused
		{
			get { return _ToolStripDropDown.Focused; }
		}

		/// <summary>
		/// Reading Handle forces the native window to be created if it does not exist yet.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public IntPtr Handle
		{
			get { return (IntPtr)_ToolStripDropDown.Handle; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public int Height
		{
			get { return _ToolStripDropDown.Height; }
			set{ _ToolStripDropDown.Height = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(83)]
		public bool IsHandleCreated
		{
			// Unlike reading Handle, this check never creates the window, so it tests for a native
			// window without that side effect.
			get { return _ToolStripDropDown.IsHandleCreated; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(84)]
		public bool InvokeRequired
		{
			// True when the caller is on a thread other than the one that created the native
			// window. Members of this wrapper make no cross-thread calls of their own, so such a
			// caller must switch threads before using them.
			get { return _ToolStripDropDown.InvokeRequired; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(85)]
		public bool IsAccessible
		{
			get { return _ToolStripDropDown.IsAccessible; }
			set{ _ToolStripDropDown.IsAccessible = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(86)]
		public bool IsMirrored
		{
			get { return _ToolStripDropDown.IsMirrored; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(87)]
		public int Left
		{
			get { return _ToolStripDropDown.Left; }
			set{ _ToolStripDropDown.Left = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(88)]
		public VallaRel.Windows.Forms.Padding Margin
		{
			get { return (VallaRel.Windows.Forms.Padding)_ToolStripDropDown.Margin; }
			set{ _ToolStripDropDown.Margin = (System.Windows.Forms.Padding)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(89)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.MaximumSize; }
			set{ _ToolStripDropDown.MaximumSize = (System.Drawing.Size)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(90)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.MinimumSize; }
			set{ _ToolStripDropDown.MinimumSize = (System.Drawing.Size)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(91)]
		public string Name
		{
			get { return _ToolStripDropDown.Name; }
			// Name is plain metadata on the native control. Event calls in this class pass the
			// control object itself, not its Name.
			set{ _ToolStripDropDown.Name = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(92)]
		public Control Parent
		{
			get { return (Control)_ToolStripDropDown.Parent; }
			// Assigning a parent while TopLevel is true makes Windows Forms throw an
			// ArgumentException, because a top-level control cannot be added to another control.
			set{ _ToolStripDropDown.Parent = (System.Windows.Forms.Control)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(93)]
		public string ProductName
		{
			get { return _ToolStripDropDown.ProductName; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(94)]
		public string ProductVersion
		{
			get { return _ToolStripDropDown.ProductVersion; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(95)]
		public bool RecreatingHandle
		{
			get { return _ToolStripDropDown.RecreatingHandle; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(96)]
		public int Right
		{
			// Right equals Left plus Width; for example, Left 20 and Width 180 give 200. Like
			// Bottom, it can only be read.
			get { return _ToolStripDropDown.Right; }
		}

		/// <summary>
		/// ISite is an interface, so it crosses the boundary through Wrap/UnWrap instead of a cast
		/// operator.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(97)]
		public VallaRel.ComponentModel.ISite Site
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripDropDown.Site); }
			set{ _ToolStripDropDown.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		[System.Runtime.InteropServices.DispIdAttribute(98)]
		public VallaRel.Drawing.Size Size
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.Size; }
			set{ _ToolStripDropDown.Size = (System.Drawing.Size)value; }
		}

		/// <summary>
		/// Tag exposes the raw object, while Tag_ exposes the same slot as a host object handle.
		/// Both read and write one underlying value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(99)]
		public object Tag
		{
			get { return _ToolStripDropDown.Tag; }
			set{ _ToolStripDropDown.Tag = value; }
		}

		/// <summary>
		/// Stores the unwrapped managed object, so a value set here can be read back through Tag as
		/// the native object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		public ClrObject Tag_
		{
			get { return ClrUtils.AsClrObject(_ToolStripDropDown.Tag); }
			set{ _ToolStripDropDown.Tag = ClrUtils.UnwrapObject(value); }
		}

		[System.Runtime.InteropServices.DispIdAttribute(101)]
		public string Text
		{
			get { return _ToolStripDropDown.Text; }
			set{ _ToolStripDropDown.Text = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(102)]
		public int Top
		{
			get { return _ToolStripDropDown.Top; }
			set{ _ToolStripDropDown.Top = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(103)]
		public Control TopLevelControl
		{
			get { return (Control)_ToolStripDropDown.TopLevelControl; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(104)]
		public bool UseWaitCursor
		{
			get { return _ToolStripDropDown.UseWaitCursor; }
			set{ _ToolStripDropDown.UseWaitCursor = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(105)]
		public int Width
		{
			get { return _ToolStripDropDown.Width; }
			set{ _ToolStripDropDown.Width = value; }
		}

		/// <summary>
		/// The window target is an interface and goes through the same wrapping path as Site.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(106)]
		public IWindowTarget WindowTarget
		{
			get { return ClrUtils.Wrap<IWindowTarget>(_ToolStripDropDown.WindowTarget); }
			set{ _ToolStripDropDown.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}

		[System.Runtime.InteropServices.DispIdAttribute(107)]
		public VallaRel.Drawing.Size PreferredSize
		{
			// Has no setter. The value comes from the native layout and can change as items are
			// added or removed.
			get { return (VallaRel.Drawing.Size)_ToolStripDropDown.PreferredSize; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(108)]
		public VallaRel.Windows.Forms.Padding Padding
		{
			get { return (VallaRel.Windows.Forms.Padding)_ToolStripDropDown.Padding; }
			set{ _ToolStripDropDown.Padding = (System.Windows.Forms.Padding)value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(109)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get { return _ToolStripDropDown.ImeMode; }
			set{ _ToolStripDropDown.ImeMode = value; }
		}

		[System.Runtime.InteropServices.DispIdAttribute(110)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripDropDown.Container); }
		}

		/// <summary>
		/// A null handler is ignored rather than rejected. The handler is wrapped in a new
		/// anonymous delegate before it is attached to the event.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(111)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null) {
				// KeepHandler receives the event name, the native control and the host handler
				// along with the forwarding delegate, and the delegate it returns is the one
				// attached. The same three values are what TakeHandler is given on removal.
				_ToolStripDropDown.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripDropDown, Event, delegate(System.Object sender, System.EventArgs e)
				{
					// The forwarding delegate captures the host handler and passes sender and e on
					// as the native control raised them, so the sender the host sees is the
					// Windows Forms control, not this wrapper.
					Event.Invoke(sender, e);
				});
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(112)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null) {
				// A new forwarding delegate is built here, just as at Add time, so it is never the
				// same instance as the one built there. The delegate that gets detached is
				// whichever one TakeHandler returns for the name, the control and the host
				// handler.
				_ToolStripDropDown.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripDropDown, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event.Invoke(sender, e);
				});
			}
		}

		/// <summary>
		/// The event name string must match the Windows Forms event name exactly, because
		/// registration is keyed by it together with the control. The host object pointer is passed
		/// back to the native callback.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(113)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The native control is passed rather than this wrapper, so every wrapper of the same
			// drop-down makes an identical call. It therefore does not matter which wrapper
			// registers and which one unregisters.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal is keyed by the function pointer alone, so a pointer registered for several host
		/// objects is looked up by pointer only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(114)]
		public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
		{
			// Unlike registration, removal takes no host object argument, so the host object given
			// at Add time plays no part in this call.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but takes a managed delegate. A separate
		/// DispId keeps the overloads apart for late binding.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(115)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			// Unlike the EventHandler overload, no null check is made here. Whatever is passed,
			// null included, goes straight to RegisterEventCallBack.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(116)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			// Takes the same delegate object that was given at registration, with the same event
			// name and native control. No host object pointer is passed, as in the pointer-based
			// removal.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern as the background-image handlers: null is ignored, and the
		/// handler is wrapped before it is attached.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(117)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null) {
				// Attaches to BackgroundImageLayoutChanged, which the native control raises when
				// the BackgroundImageLayout property exposed above changes.
				_ToolStripDropDown.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripDropDown, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event.Invoke(sender, e);
				});
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(118)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null) {
				// As on the Add side, a null handler is a no-op. A non-null handler that was never
				// added still reaches TakeHandler, and the outcome then rests on that method.
				_ToolStripDropDown.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripDropDown, Event, delegate(System.Object sender, System.EventArgs e)
				{
					Event.Invoke(sender, e);
				});
			}
		}

		/// <summary>
		/// Keyed by the event name "BackgroundImageLayoutChanged". A typo here would register
		/// against an event that is never raised.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(119)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registers under the same event name string that the EventHandler overloads use, so
			// both forms of subscription refer to the same native event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(120)]
		public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
		{
			// The event name string must stay identical to the one used in the registration method
			// above, or the two calls refer to different registrations.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStripDropDown, FunctionPointer);
		}
	}
}
