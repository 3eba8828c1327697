/*
 * Exposes one Windows Forms WebBrowserBase control to a native host through a class whose every
 * member carries a DispId. Properties read and write straight through to the control. VallaRel
 * value and reference types are converted to their System counterparts on each access, either by
 * casts or by ClrUtils wrap and unwrap calls, so the wrapper caches nothing. Each event gets six
 * methods. A managed handler is attached to the control's own event through
 * ClrEventCallbacks.KeepHandler and detached through TakeHandler. Pointer and delegate callbacks
 * are registered in ClrEventCallbacks under the event name and the control. The remaining methods
 * forward control operations, converting arguments in and results out.
 */
using VallaRel.Common;
using VallaRel;
using System;
using System.Drawing;
using System.Windows.Forms;
using VallaRel.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wrapper that exposes a WebBrowserBase to the host over dispatch. Every member forwards to
	/// the wrapped control and converts between VallaRel types and native types on the way in and
	/// out. The DispId values are how the host finds each member, so they must stay unique and
	/// unchanged for existing members.
	/// </summary>
	public class WebBrowserBase : IClrObject
	{
		/// <summary>
		/// The wrapped control. The wrapper holds no other state, so two wrappers around the same
		/// control behave identically.
		/// </summary>
		private System.Windows.Forms.WebBrowserBase _WebBrowserBase;

		/// <summary>
		/// The control is stored as given, with no null check. If a null control is wrapped, every
		/// member later throws NullReferenceException on first use.
		/// </summary>
		public WebBrowserBase(System.Windows.Forms.WebBrowserBase webBrowserBase)
		{
			// This one assignment is the wrapper's whole state. Every property, event method and
			// As method below reads this field, and no shown member reassigns it after
			// construction.
			_WebBrowserBase = webBrowserBase;
		}

		/// <summary>
		/// Takes a control wrapper and unwraps it to the native control before delegating to the
		/// other constructor.
		/// </summary>
		public WebBrowserBase(Control control) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.WebBrowserBase>(control))
		{
		}

		/// <summary>
		/// A null control becomes a null wrapper, never a wrapper around null. This keeps the
		/// null-dereference case of the constructor out of conversions.
		/// </summary>
		public static implicit operator WebBrowserBase(System.Windows.Forms.WebBrowserBase webBrowserBase)
		{
			// Each conversion allocates a new wrapper. Converting the same control twice therefore
			// yields two distinct wrapper objects, and a reference comparison between them is
			// false even though both forward to the same control.
			if (webBrowserBase != null)
				return new WebBrowserBase(webBrowserBase);
			else
				return null;
		}

		/// <summary>
		/// A null wrapper gives back a null control, so round-tripping null through both
		/// conversions stays null.
		/// </summary>
		public static implicit operator System.Windows.Forms.WebBrowserBase(WebBrowserBase webBrowserBase)
		{
			// Returns the stored field directly with no ClrUtils call, so the result is the very
			// control instance that was passed to the constructor.
			if (webBrowserBase != null)
				return webBrowserBase._WebBrowserBase;
			else
				return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly. If the ClrObject holds anything other than a
		/// WebBrowserBase, this throws InvalidCastException rather than returning null.
		/// </summary>
		public static implicit operator WebBrowserBase(ClrObject rObject)
		{
			// A null ClrObject short-circuits before ClrUtils.UnwrapObject is called. Otherwise
			// the unwrapped value goes through the direct cast and then the single-control
			// constructor.
			if (rObject != null)
				return new WebBrowserBase((System.Windows.Forms.WebBrowserBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Hands out the control itself as a ClrObject, not this wrapper. Converting back therefore
		/// creates a new wrapper instance.
		/// </summary>
		public static implicit operator ClrObject(WebBrowserBase webBrowserBase)
		{
			// The null check stops a null wrapper from dereferencing its field. For a non-null
			// wrapper, ClrUtils.AsClrObject receives the native control rather than this wrapper.
			if (webBrowserBase != null)
				return VallaRel.Common.ClrUtils.AsClrObject(webBrowserBase._WebBrowserBase);
			else
				return null;
		}

		/// <summary>
		/// Raw form of the ActiveX instance, returned as a plain object.
		/// </summary>
		[DispId(0x00000000)]
		public object ActiveXInstance
		{
			// The value is returned without conversion, so the host gets the control's
			// ActiveXInstance exactly as the control reports it, null included.
			get { return this._WebBrowserBase.ActiveXInstance; }
		}

		/// <summary>
		/// Same value as ActiveXInstance, boxed as a ClrObject. The trailing underscore marks the
		/// ClrObject variant of a member that otherwise returns object.
		/// </summary>
		[DispId(0x00000001)]
		public ClrObject ActiveXInstance_
		{
			// This reads the same control property as DispId 0, then passes it through
			// ClrUtils.AsClrObject. The two members differ only in the declared type the host
			// binds to.
			get { return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.ActiveXInstance); }
		}

		/// <summary>
		/// Write-only. The host can assign a site but cannot read one back through this wrapper.
		/// </summary>
		[DispId(0x00000002)]
		public VallaRel.ComponentModel.ISite Site
		{
			// ClrUtils.UnWrap turns the VallaRel site into a System.ComponentModel.ISite before
			// the assignment. Because no getter is declared, this DispId has no read side at all.
			set { this._WebBrowserBase.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		/// <summary>
		/// DispId 3. Property ids run from 0x00 to 0x4c (0 to 76). Event methods then take 0x4d to
		/// 0x1ea (77 to 490), and plain methods take 0x1eb to 0x239 (491 to 569), giving 570
		/// members in one unbroken sequence. Inserting a member in the middle would shift every
		/// later id.
		/// </summary>
		[DispId(0x00000003)]
		public VallaRel.Drawing.Color BackColor
		{
			// Colour values are converted on every read and write. The wrapper keeps no cached
			// copy, so a read always reflects the control's current colour.
			get { return (VallaRel.Drawing.Color)this._WebBrowserBase.BackColor; }
			// The cast to System.Drawing.Color is evaluated before the assignment. If the
			// conversion throws, the control keeps its current colour. The setter has no
			// try/catch, so any exception the control itself throws reaches the host unchanged.
			set { this._WebBrowserBase.BackColor = (System.Drawing.Color)value; }
		}

		/// <summary>
		/// DispId 4. Unlike Color, Font is a reference type, so each read converts a reference to a
		/// native Font that the control may share with its parent or children.
		/// </summary>
		[DispId(0x00000004)]
		public VallaRel.Drawing.Font Font
		{
			// The font is converted on every access. Two reads can yield distinct wrapper objects
			// for the same underlying font.
			get { return (VallaRel.Drawing.Font)this._WebBrowserBase.Font; }
			// The conversion to System.Drawing.Font runs before the control's setter. A failing
			// conversion therefore leaves the control's font untouched.
			set { this._WebBrowserBase.Font = (System.Drawing.Font)value; }
		}

		[DispId(0x00000005)]
		public VallaRel.Drawing.Color ForeColor
		{
			// Read path: a System.Drawing.Color value is converted to the VallaRel colour on every
			// call, mirroring BackColor at DispId 3.
			get { return (VallaRel.Drawing.Color)this._WebBrowserBase.ForeColor; }
			// Write path: the VallaRel colour is converted back to System.Drawing.Color before the
			// control sees it.
			set { this._WebBrowserBase.ForeColor = (System.Drawing.Color)value; }
		}

		[DispId(0x00000006)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			// The System.Windows.Forms.ImeMode enum passes through with no conversion. The host
			// therefore sees and supplies the native numeric values. The same holds for the other
			// enum-typed properties here, such as BackgroundImageLayout, RightToLeft,
			// AccessibleRole, Anchor and Dock.
			get { return this._WebBrowserBase.ImeMode; }
			set { this._WebBrowserBase.ImeMode = value; }
		}

		[DispId(0x00000007)]
		public bool AllowDrop
		{
			// A plain bool needs no conversion in either direction. Whatever the control's
			// AllowDrop accessor does, or throws, is passed straight to the host.
			get { return this._WebBrowserBase.AllowDrop; }
			set { this._WebBrowserBase.AllowDrop = value; }
		}

		[DispId(0x00000008)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			// A null image converts to null in both directions only if the conversion operators of
			// the image wrapper allow it.
			get { return (VallaRel.Drawing.Image)this._WebBrowserBase.BackgroundImage; }
			// The conversion to System.Drawing.Image is evaluated first. If it throws, the
			// assignment never happens and the control keeps its previous background image.
			set { this._WebBrowserBase.BackgroundImage = (System.Drawing.Image)value; }
		}

		[DispId(0x00000009)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			// The enum is forwarded unchanged. Its change notification is the event whose block
			// opens the event range at 0x4d.
			get { return this._WebBrowserBase.BackgroundImageLayout; }
			// The setter writes the native enum directly. A value outside the enum's defined
			// members reaches the control as is, and the wrapper does no range check.
			set { this._WebBrowserBase.BackgroundImageLayout = value; }
		}

		[DispId(0x0000000a)]
		public Cursor Cursor
		{
			// Converted through the Cursor wrapper's conversion operators on each access.
			get { return (Cursor)this._WebBrowserBase.Cursor; }
			// The Cursor wrapper is converted to System.Windows.Forms.Cursor before assignment.
			// The change notification is wired through the CursorChanged block at 0x83.
			set { this._WebBrowserBase.Cursor = (System.Windows.Forms.Cursor)value; }
		}

		[DispId(0x0000000b)]
		public bool Enabled
		{
			// A plain bool forwarded without conversion. Reading it reports the control's own
			// Enabled value.
			get { return this._WebBrowserBase.Enabled; }
			// The value is written straight to the control. Any exception the control's setter
			// raises propagates to the host unchanged.
			set { this._WebBrowserBase.Enabled = value; }
		}

		[DispId(0x0000000c)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return this._WebBrowserBase.RightToLeft; }
			set { this._WebBrowserBase.RightToLeft = value; }
		}

		[DispId(0x0000000d)]
		public string Text
		{
			// Strings need no conversion, so a null or empty string written by the host is handed
			// to the control exactly as given.
			get { return this._WebBrowserBase.Text; }
			set { this._WebBrowserBase.Text = value; }
		}

		[DispId(0x0000000e)]
		public bool UseWaitCursor
		{
			// A bool forwarded both ways with no conversion step.
			get { return this._WebBrowserBase.UseWaitCursor; }
			set { this._WebBrowserBase.UseWaitCursor = value; }
		}

		[DispId(0x0000000f)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
		{
			// Read-only. The native AccessibleObject is converted to the VallaRel AccessibleObject
			// type on each read, so two reads may give two distinct wrapper objects.
			get { return (VallaRel.Windows.Forms.AccessibleObject)this._WebBrowserBase.AccessibilityObject; }
		}

		[DispId(0x00000010)]
		public string AccessibleDefaultActionDescription
		{
			// The three Accessible string properties at 0x10 to 0x12 pass strings in both
			// directions with no conversion, so null and empty are forwarded unchanged.
			get { return this._WebBrowserBase.AccessibleDefaultActionDescription; }
			set { this._WebBrowserBase.AccessibleDefaultActionDescription = value; }
		}

		[DispId(0x00000011)]
		public string AccessibleDescription
		{
			get { return this._WebBrowserBase.AccessibleDescription; }
			set { this._WebBrowserBase.AccessibleDescription = value; }
		}

		[DispId(0x00000012)]
		public string AccessibleName
		{
			get { return this._WebBrowserBase.AccessibleName; }
			set { this._WebBrowserBase.AccessibleName = value; }
		}

		[DispId(0x00000013)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			// The AccessibleRole enum passes through unchanged, and the host uses the native
			// numeric values.
			get { return this._WebBrowserBase.AccessibleRole; }
			set { this._WebBrowserBase.AccessibleRole = value; }
		}

		[DispId(0x00000014)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			// AnchorStyles is a flags enum passed through unchanged. A combined value such as Top
			// | Left reaches the control as a single number.
			get { return this._WebBrowserBase.Anchor; }
			set { this._WebBrowserBase.Anchor = value; }
		}

		[DispId(0x00000015)]
		public bool AutoSize
		{
			get { return this._WebBrowserBase.AutoSize; }
			// A bool written directly to the control. The matching change event is wired through
			// the AutoSizeChanged block at 0x13d.
			set { this._WebBrowserBase.AutoSize = value; }
		}

		[DispId(0x00000016)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			// The Point is converted on every read. Because Point is a value type, changing the
			// returned value does not move anything until it is written back through the setter.
			get { return (VallaRel.Drawing.Point)this._WebBrowserBase.AutoScrollOffset; }
			set { this._WebBrowserBase.AutoScrollOffset = (System.Drawing.Point)value; }
		}

		[DispId(0x00000017)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			// Read-only. The native layout engine is converted to the VallaRel LayoutEngine type
			// on every read.
			get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)this._WebBrowserBase.LayoutEngine; }
		}

		[DispId(0x00000018)]
		public VallaRel.Windows.Forms.BindingContext BindingContext
		{
			// The native BindingContext is converted on read. The change notification uses the
			// BindingContextChanged block at 0x7d.
			get { return (VallaRel.Windows.Forms.BindingContext)this._WebBrowserBase.BindingContext; }
			// The converted BindingContext is assigned after the cast completes. A failed cast
			// leaves the control's context as it was.
			set { this._WebBrowserBase.BindingContext = (System.Windows.Forms.BindingContext)value; }
		}

		[DispId(0x00000019)]
		public int Bottom
		{
			// Read-only and computed by the control as Top plus Height. For example, Top 10 and
			// Height 200 give Bottom 210. To move the bottom edge, write Top or Height instead.
			get { return this._WebBrowserBase.Bottom; }
		}

		[DispId(0x0000001a)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			// Read converts the whole rectangle at once. For example, bounds (10, 20, 300, 200)
			// mean Left 10, Top 20, Right 310 and Bottom 220.
			get { return (VallaRel.Drawing.Rectangle)this._WebBrowserBase.Bounds; }
			// Setting Bounds changes location and size together in one assignment, rather than as
			// two separate moves through Location and Size.
			set { this._WebBrowserBase.Bounds = (System.Drawing.Rectangle)value; }
		}

		[DispId(0x0000001b)]
		public bool CanFocus
		{
			// A read-only bool taken straight from the control.
			get { return this._WebBrowserBase.CanFocus; }
		}

		[DispId(0x0000001c)]
		public bool CanSelect
		{
			// A read-only bool with no conversion, so its value is whatever the control computes
			// at the moment of the call.
			get { return this._WebBrowserBase.CanSelect; }
		}

		[DispId(0x0000001d)]
		public bool Capture
		{
			// Reads whether the control currently holds mouse capture.
			get { return this._WebBrowserBase.Capture; }
			// The bool is written directly to the control. Capture changes are reported through
			// the MouseCaptureChanged block at 0x5f.
			set { this._WebBrowserBase.Capture = value; }
		}

		[DispId(0x0000001e)]
		public bool CausesValidation
		{
			get { return this._WebBrowserBase.CausesValidation; }
			// A bool forwarded unchanged. Its change notification is the CausesValidationChanged
			// block at 0x143.
			set { this._WebBrowserBase.CausesValidation = value; }
		}

		[DispId(0x0000001f)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			// Read-only. A Windows Forms client rectangle always starts at (0, 0), and its size
			// matches ClientSize at DispId 0x20.
			get { return (VallaRel.Drawing.Rectangle)this._WebBrowserBase.ClientRectangle; }
		}

		[DispId(0x00000020)]
		public VallaRel.Drawing.Size ClientSize
		{
			// The Size is converted on each read. Since it is a value type, editing the returned
			// value has no effect until it is written back.
			get { return (VallaRel.Drawing.Size)this._WebBrowserBase.ClientSize; }
			// The converted Size is assigned to the control's client area. The change notification
			// is the ClientSizeChanged block at 0x149.
			set { this._WebBrowserBase.ClientSize = (System.Drawing.Size)value; }
		}

		[DispId(0x00000021)]
		public string CompanyName
		{
			// A read-only string returned unchanged from the control.
			get { return this._WebBrowserBase.CompanyName; }
		}

		[DispId(0x00000022)]
		public bool ContainsFocus
		{
			// A read-only bool. Unlike Focused, it also considers focus held by a child control.
			get { return this._WebBrowserBase.ContainsFocus; }
		}

		[DispId(0x00000023)]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu
		{
			// The native ContextMenu is converted to the VallaRel type on read.
			get { return (VallaRel.Windows.Forms.ContextMenu)this._WebBrowserBase.ContextMenu; }
			// The conversion runs before the assignment. The change notification is the
			// ContextMenuChanged block at 0x14f.
			set { this._WebBrowserBase.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
		}

		[DispId(0x00000024)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
		{
			// The native ContextMenuStrip is converted to the VallaRel type on read.
			get { return (VallaRel.Windows.Forms.ContextMenuStrip)this._WebBrowserBase.ContextMenuStrip; }
			// The converted strip is assigned after the cast completes. Its change event is the
			// ContextMenuStripChanged block at 0x155.
			set { this._WebBrowserBase.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
		}

		[DispId(0x00000025)]
		public VallaRel.Windows.Forms.Control_ControlCollection Controls
		{
			// Read-only. The control's collection is converted to Control_ControlCollection on
			// each read. Adding children goes through that collection, and the ControlAdded and
			// ControlRemoved blocks report the changes.
			get { return (VallaRel.Windows.Forms.Control_ControlCollection)this._WebBrowserBase.Controls; }
		}

		[DispId(0x00000026)]
		public bool Created
		{
			// A read-only bool straight from the control.
			get { return this._WebBrowserBase.Created; }
		}

		[DispId(0x00000027)]
		public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
		{
			// Read-only. The control's ControlBindingsCollection is converted to the VallaRel type
			// on every read.
			get { return (VallaRel.Windows.Forms.ControlBindingsCollection)this._WebBrowserBase.DataBindings; }
		}

		[DispId(0x00000028)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			// A read-only Rectangle converted from the native value on each read.
			get { return (VallaRel.Drawing.Rectangle)this._WebBrowserBase.DisplayRectangle; }
		}

		[DispId(0x00000029)]
		public bool IsDisposed
		{
			// Reads the control's flag directly. After Dispose at DispId 0x224 it reads true, and
			// the same wrapper stays usable for this check.
			get { return this._WebBrowserBase.IsDisposed; }
		}

		[DispId(0x0000002a)]
		public bool Disposing
		{
			// A read-only bool taken from the control.
			get { return this._WebBrowserBase.Disposing; }
		}

		[DispId(0x0000002b)]
		public System.Windows.Forms.DockStyle Dock
		{
			// The DockStyle enum is forwarded unchanged on read.
			get { return this._WebBrowserBase.Dock; }
			// Written straight to the control as the native enum. The DockChanged block at 0x15b
			// carries the change notification.
			set { this._WebBrowserBase.Dock = value; }
		}

		[DispId(0x0000002c)]
		public bool Focused
		{
			// A read-only bool. It is narrower than ContainsFocus because it ignores focus held by
			// child controls.
			get { return this._WebBrowserBase.Focused; }
		}

		[DispId(0x0000002d)]
		public System.IntPtr Handle
		{
			// The window handle is read from the control. On WinForms, reading it forces the
			// handle to be created if it does not exist yet.
			get { return (System.IntPtr)this._WebBrowserBase.Handle; }
		}

		/// <summary>
		/// A read-only bool taken directly from the control.
		/// </summary>
		[DispId(0x0000002e)]
		public bool HasChildren
		{
			get { return this._WebBrowserBase.HasChildren; }
		}

		[DispId(0x0000002f)]
		public int Height
		{
			// Reads the current height straight from the control.
			get { return this._WebBrowserBase.Height; }
			// Setting Height keeps Top fixed and moves Bottom. For example, Top 10 with Height set
			// to 50 gives Bottom 60.
			set { this._WebBrowserBase.Height = value; }
		}

		[DispId(0x00000030)]
		public bool IsHandleCreated
		{
			// Lets the host test for a window handle without creating one, which reading Handle at
			// DispId 0x2d would do.
			get { return this._WebBrowserBase.IsHandleCreated; }
		}

		[DispId(0x00000031)]
		public bool InvokeRequired
		{
			// True when the caller runs on a thread other than the one that owns the control's
			// handle. Callers on such a thread should go through Invoke or BeginInvoke below
			// rather than using properties directly.
			get { return this._WebBrowserBase.InvokeRequired; }
		}

		[DispId(0x00000032)]
		public bool IsAccessible
		{
			get { return this._WebBrowserBase.IsAccessible; }
			// A bool written straight through to the control.
			set { this._WebBrowserBase.IsAccessible = value; }
		}

		[DispId(0x00000033)]
		public bool IsMirrored
		{
			// A read-only bool forwarded from the control.
			get { return this._WebBrowserBase.IsMirrored; }
		}

		[DispId(0x00000034)]
		public int Left
		{
			// Reads the control's x coordinate within its parent.
			get { return this._WebBrowserBase.Left; }
			// Setting Left keeps Width, so Right moves with it. For example, Left 40 with Width
			// 100 gives Right 140.
			set { this._WebBrowserBase.Left = value; }
		}

		[DispId(0x00000035)]
		public VallaRel.Drawing.Point Location
		{
			// The Point is converted on each read. Changing the returned value does not move the
			// control.
			get { return (VallaRel.Drawing.Point)this._WebBrowserBase.Location; }
			// The converted Point is assigned to the control. The LocationChanged block at 0x161
			// and the Move block at 0x1bb carry the resulting notifications.
			set { this._WebBrowserBase.Location = (System.Drawing.Point)value; }
		}

		[DispId(0x00000036)]
		public VallaRel.Windows.Forms.Padding Margin
		{
			// The Padding value is converted from the native struct on each read.
			get { return (VallaRel.Windows.Forms.Padding)this._WebBrowserBase.Margin; }
			// The converted Padding is assigned to the control. The MarginChanged block at 0x167
			// carries the change notification.
			set { this._WebBrowserBase.Margin = (System.Windows.Forms.Padding)value; }
		}

		[DispId(0x00000037)]
		public VallaRel.Drawing.Size MaximumSize
		{
			// The Size is converted on read. In Windows Forms, a zero dimension in MaximumSize
			// means that dimension has no upper limit.
			get { return (VallaRel.Drawing.Size)this._WebBrowserBase.MaximumSize; }
			// The converted size is written as the control's upper bound, which the control
			// applies to its own Size.
			set { this._WebBrowserBase.MaximumSize = (System.Drawing.Size)value; }
		}

		[DispId(0x00000038)]
		public VallaRel.Drawing.Size MinimumSize
		{
			// Read converts the native lower bound to the VallaRel Size.
			get { return (VallaRel.Drawing.Size)this._WebBrowserBase.MinimumSize; }
			// The converted size is written as the control's lower bound. The control then keeps
			// Size at or above it.
			set { this._WebBrowserBase.MinimumSize = (System.Drawing.Size)value; }
		}

		[DispId(0x00000039)]
		public string Name
		{
			// A string forwarded both ways without conversion.
			get { return this._WebBrowserBase.Name; }
			set { this._WebBrowserBase.Name = value; }
		}

		[DispId(0x0000003a)]
		public VallaRel.Windows.Forms.Control Parent
		{
			// The native parent is converted to the VallaRel Control type. A control with no
			// parent gives whatever that conversion produces for null.
			get { return (VallaRel.Windows.Forms.Control)this._WebBrowserBase.Parent; }
			// Assigning a parent reparents the underlying control. A null value detaches it only
			// if the Control wrapper's conversion maps null to null.
			set { this._WebBrowserBase.Parent = (System.Windows.Forms.Control)value; }
		}

		[DispId(0x0000003b)]
		public string ProductName
		{
			// A read-only string forwarded unchanged from the control.
			get { return this._WebBrowserBase.ProductName; }
		}

		[DispId(0x0000003c)]
		public string ProductVersion
		{
			// A read-only string, returned as the control reports it.
			get { return this._WebBrowserBase.ProductVersion; }
		}

		[DispId(0x0000003d)]
		public bool RecreatingHandle
		{
			// A read-only bool taken directly from the control.
			get { return this._WebBrowserBase.RecreatingHandle; }
		}

		[DispId(0x0000003e)]
		public VallaRel.Drawing.Region Region
		{
			// The native Region is converted on each read.
			get { return (VallaRel.Drawing.Region)this._WebBrowserBase.Region; }
			// The conversion to System.Drawing.Region runs before the assignment. The
			// RegionChanged block at 0x16d carries the change notification.
			set { this._WebBrowserBase.Region = (System.Drawing.Region)value; }
		}

		[DispId(0x0000003f)]
		public int Right
		{
			// Read-only and computed by the control as Left plus Width. For example, Left 40 and
			// Width 100 give Right 140.
			get { return this._WebBrowserBase.Right; }
		}

		[DispId(0x00000040)]
		public VallaRel.Drawing.Size Size
		{
			// The Size is converted on each read.
			get { return (VallaRel.Drawing.Size)this._WebBrowserBase.Size; }
			// Setting Size keeps Location. For example, Location (5, 5) with Size (100, 50) gives
			// Right 105 and Bottom 55.
			set { this._WebBrowserBase.Size = (System.Drawing.Size)value; }
		}

		[DispId(0x00000041)]
		public int TabIndex
		{
			// Reads the control's tab order position as a plain int.
			get { return this._WebBrowserBase.TabIndex; }
			// The int is written unchanged. The TabIndexChanged block at 0x179 carries the change
			// notification.
			set { this._WebBrowserBase.TabIndex = value; }
		}

		[DispId(0x00000042)]
		public bool TabStop
		{
			// A bool forwarded without conversion.
			get { return this._WebBrowserBase.TabStop; }
			// Written straight to the control. The TabStopChanged block at 0x17f reports the
			// change.
			set { this._WebBrowserBase.TabStop = value; }
		}

		/// <summary>
		/// Raw form of Tag. Whatever object the host stores is kept on the control as is.
		/// </summary>
		[DispId(0x00000043)]
		public object Tag
		{
			// Returns the stored object as is, with no wrapping, even if it was stored through
			// Tag_.
			get { return this._WebBrowserBase.Tag; }
			// Stores the value without unwrapping, unlike Tag_. A wrapper object assigned here is
			// therefore kept on the control as the wrapper itself.
			set { this._WebBrowserBase.Tag = value; }
		}

		/// <summary>
		/// ClrObject form of Tag. The value is unwrapped before it is stored, so both Tag and Tag_
		/// see the same underlying object.
		/// </summary>
		[DispId(0x00000044)]
		public ClrObject Tag_
		{
			// Reads the same Tag slot as DispId 0x43 and hands it to ClrUtils.AsClrObject. A value
			// stored through either property can be read through both.
			get { return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.Tag); }
			// Unwraps before storing. A ClrObject therefore lands on the control as its underlying
			// object rather than as the ClrObject.
			set { this._WebBrowserBase.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		[DispId(0x00000045)]
		public int Top
		{
			// Reads the control's y coordinate within its parent.
			get { return this._WebBrowserBase.Top; }
			// Setting Top keeps Height, so Bottom moves by the same amount. For example, Top 30
			// with Height 20 gives Bottom 50.
			set { this._WebBrowserBase.Top = value; }
		}

		[DispId(0x00000046)]
		public VallaRel.Windows.Forms.Control TopLevelControl
		{
			// Read-only. The native top-level control is converted to the VallaRel Control type.
			get { return (VallaRel.Windows.Forms.Control)this._WebBrowserBase.TopLevelControl; }
		}

		[DispId(0x00000047)]
		public bool Visible
		{
			// A bool read directly from the control.
			get { return this._WebBrowserBase.Visible; }
			// Written straight through, with the same effect as Show or Hide at 0x220 and 0x1ff.
			// The VisibleChanged block at 0x185 carries the notification.
			set { this._WebBrowserBase.Visible = value; }
		}

		[DispId(0x00000048)]
		public int Width
		{
			// Reads the current width from the control.
			get { return this._WebBrowserBase.Width; }
			// Setting Width keeps Left, so Right moves with it. For example, Left 10 with Width 90
			// gives Right 100.
			set { this._WebBrowserBase.Width = value; }
		}

		[DispId(0x00000049)]
		public VallaRel.Windows.Forms.IWindowTarget WindowTarget
		{
			// Window-target interfaces are wrapped on the way out and unwrapped on the way in, so
			// the control always holds the native interface.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(this._WebBrowserBase.WindowTarget); }
			// ClrUtils.UnWrap converts the VallaRel interface to the native IWindowTarget before
			// it is stored.
			set { this._WebBrowserBase.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}

		[DispId(0x0000004a)]
		public VallaRel.Drawing.Size PreferredSize
		{
			// Read-only. In Windows Forms this equals GetPreferredSize with an empty proposed
			// size. The method form at 0x1ee accepts a proposed size.
			get { return (VallaRel.Drawing.Size)this._WebBrowserBase.PreferredSize; }
		}

		[DispId(0x0000004b)]
		public VallaRel.Windows.Forms.Padding Padding
		{
			// The native Padding is converted on each read.
			get { return (VallaRel.Windows.Forms.Padding)this._WebBrowserBase.Padding; }
			// The converted Padding is written to the control. The PaddingChanged block at 0x1a9
			// reports the change.
			set { this._WebBrowserBase.Padding = (System.Windows.Forms.Padding)value; }
		}

		/// <summary>
		/// The last property id is 0x4c (76). The next number, 0x4d, opens the first event block.
		/// </summary>
		[DispId(0x0000004c)]
		public VallaRel.ComponentModel.IContainer Container
		{
			// Read-only. The container is wrapped fresh on every access.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._WebBrowserBase.Container); }
		}

		/// <summary>
		/// Managed subscriptions, native-pointer subscriptions and delegate subscriptions are
		/// offered for each event. The pattern set up here repeats for every event below.
		/// </summary>
		[DispId(0x0000004d)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			// A null handler is ignored instead of being attached. Each call attaches a new
			// closure that converts the native event args to the wrapper args type, so adding the
			// same handler twice makes it run twice per event.
			if (Event != null)
				this._WebBrowserBase.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		/// <summary>
		/// Builds a fresh closure with the same shape as in Add, but the -= removes whatever
		/// delegate TakeHandler returns. That closure is a new instance, never equal to the one
		/// attached earlier, so detaching depends on TakeHandler finding the kept delegate by name,
		/// control and Event.
		/// </summary>
		[DispId(0x0000004e)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			// A null handler makes this a no-op, mirroring the Add method, so TakeHandler is never
			// called with null.
			if (Event != null)
				this._WebBrowserBase.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		/// <summary>
		/// Native subscription. The host passes its object pointer and a function pointer, and
		/// ClrEventCallbacks routes the event to them.
		/// </summary>
		[DispId(0x0000004f)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The event name string must match the control's event name exactly; registration is
			// keyed by this name together with the control instance. Because the key is the
			// control rather than this wrapper, different wrappers around the same control share
			// these registrations.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal identifies the callback by function pointer and event name only. The host object
		/// pointer given at registration is not needed here.
		/// </summary>
		[DispId(0x00000050)]
		public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the callback here. The object pointer given at
			// registration plays no part in finding the entry to remove.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._WebBrowserBase, FunctionPointer);
		}

		/// <summary>
		/// Registers a managed delegate together with the host object pointer. The registry stores
		/// it under the same name-and-control key as the pointer form.
		/// </summary>
		[DispId(0x00000051)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			// The second parameter's type selects which RegisterEventCallBack overload runs.
			// Within a block, the Delegate form sits at offset +4 and the pointer form at offset
			// +2.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes by delegate under the same event name and control key used at registration.
		/// </summary>
		[DispId(0x00000052)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			// Passes the delegate itself as the lookup value. The Delegate overload of
			// UnRegisterEventCallBack is used, not the IntPtr one.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// The Enter block occupies 0x53 to 0x58 (83 to 88). That is six past the previous block's
		/// 0x4d (77), and every later event follows the same step of six.
		/// </summary>
		[DispId(0x00000053)]
		public void Add_Enter(EventHandler Event)
		{
			// The sender is handed to the host as received, so it is the native control object
			// rather than this wrapper. KeepHandler is evaluated before the control's add accessor
			// runs.
			if (Event != null)
				this._WebBrowserBase.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000054)]
		public void Remove_Enter(EventHandler Event)
		{
			// Same TakeHandler lookup as the other Remove methods. The Event argument, not the new
			// closure, is what can identify the kept delegate.
			if (Event != null)
				this._WebBrowserBase.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000055)]
		public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registration is keyed on the control, not on this wrapper. A second wrapper built
			// around the same control can therefore unregister the callback.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000056)]
		public void Remove_Enter(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000057)]
		public void Add_Enter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000058)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000059)]
		public void Add_Leave(EventHandler Event)
		{
			// The closure captures Event, so the host handler stays reachable for as long as the
			// attached closure remains in the control's invocation list.
			if (Event != null)
				this._WebBrowserBase.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000005a)]
		public void Remove_Leave(EventHandler Event)
		{
			// A handler that was never added makes -= a no-op for whatever TakeHandler returns.
			// Removing a delegate absent from an invocation list leaves the list unchanged.
			if (Event != null)
				this._WebBrowserBase.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000005b)]
		public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The event name string is the only thing tying this registration to Leave.
			// Misspelling it would register under a different key.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000005c)]
		public void Remove_Leave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000005d)]
		public void Add_Leave(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000005e)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000005f)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			// MouseCaptureChanged uses the plain EventHandler shape. The closure converts only the
			// EventArgs, and the sender passes through untouched.
			if (Event != null)
				this._WebBrowserBase.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000060)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			// The Remove block starts at 0x60, one past the Add at 0x5f, matching the +1 offset
			// used in every block.
			if (Event != null)
				this._WebBrowserBase.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000061)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000062)]
		public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000063)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000064)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// Mouse events pass MouseEventArgs converted to the wrapper type. Any fields the handler
		/// changes on the converted copy are not written back to the control's args.
		/// </summary>
		[DispId(0x00000065)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			// Each time the event fires, the native MouseEventArgs is converted anew. Each click
			// therefore reaches the host handler with its own args object, built from the native
			// one.
			if (Event != null)
				this._WebBrowserBase.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000066)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			// The closure's type argument is System.Windows.Forms.MouseEventHandler, matching the
			// one used in Add_MouseClick. TakeHandler is called with the same generic type as
			// KeepHandler.
			if (Event != null)
				this._WebBrowserBase.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000067)]
		public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The MouseClick block spans 0x65 to 0x6a (101 to 106). This pointer registration is
			// at offset +2.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000068)]
		public void Remove_MouseClick(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000069)]
		public void Add_MouseClick(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000006a)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000006b)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			// The args converted here carry the native Clicks count, which is 2 for a double click
			// in Windows Forms.
			if (Event != null)
				this._WebBrowserBase.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x0000006c)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			// Same MouseEventHandler type argument as the Add method, so the TakeHandler lookup
			// runs under a matching generic type.
			if (Event != null)
				this._WebBrowserBase.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x0000006d)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000006e)]
		public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000006f)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000070)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000071)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			// A null Event skips the whole statement, including the KeepHandler call. Nothing is
			// recorded for a null handler.
			if (Event != null)
				this._WebBrowserBase.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000072)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000073)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// No null or zero check is made on either pointer. Both values go to
			// RegisterEventCallBack as given.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000074)]
		public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000075)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000076)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000077)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			// The closure body is one call, and nothing in it runs after Event returns. Nothing
			// from the converted args is copied back to the native args.
			if (Event != null)
				this._WebBrowserBase.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000078)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000079)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The BackgroundImageChanged block spans 0x77 to 0x7c (119 to 124). This is the first
			// pointer form in it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000007a)]
		public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000007b)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000007c)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000007d)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			// The += applies to the native control's BindingContextChanged event. The wrapper
			// keeps no list of its own, so a second wrapper sees the same subscriptions.
			if (Event != null)
				this._WebBrowserBase.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000007e)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000007f)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The object pointer and function pointer are stored together by the registry. Only
			// the function pointer is needed later to unregister.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000080)]
		public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000081)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000082)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000083)]
		public void Add_CursorChanged(EventHandler Event)
		{
			// If the control's add accessor throws, KeepHandler has already run, because the
			// right-hand side of += is evaluated first. The exception reaches the host unchanged.
			if (Event != null)
				this._WebBrowserBase.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000084)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000085)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The CursorChanged block covers 0x83 to 0x88. Its pointer form sits at 0x85, offset
			// +2.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000086)]
		public void Remove_CursorChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000087)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000088)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000089)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			// The sender is passed unwrapped. A host handler comparing it with this wrapper must
			// unwrap the wrapper first, or compare through Equals at 0x22b.
			if (Event != null)
				this._WebBrowserBase.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000008a)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000008b)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The registration key is the pair of the name "EnabledChanged" and the control
			// instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000008c)]
		public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000008d)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000008e)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000008f)]
		public void Add_FontChanged(EventHandler Event)
		{
			// Same EventHandler pattern as above. The closure calls Event synchronously on
			// whatever thread raises FontChanged.
			if (Event != null)
				this._WebBrowserBase.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000090)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000091)]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registered under "FontChanged" for this control. The Font setter at DispId 4 is one
			// source of this event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000092)]
		public void Remove_FontChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000093)]
		public void Add_FontChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000094)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000095)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			// The converted args are built inside the closure at raise time, not when the handler
			// is added.
			if (Event != null)
				this._WebBrowserBase.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000096)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			// The Remove block here is 0x96, one past 0x95, matching the +1 offset rule.
			if (Event != null)
				this._WebBrowserBase.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000097)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000098)]
		public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000099)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000009a)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000009b)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			// The closure captures only Event, not this wrapper. The wrapper itself can be
			// collected while the subscription lives on the control.
			if (Event != null)
				this._WebBrowserBase.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000009c)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000009d)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The RightToLeftChanged block spans 0x9b to 0xa0 (155 to 160).
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000009e)]
		public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000009f)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000a0)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000a1)]
		public void Add_TextChanged(EventHandler Event)
		{
			// The handler type is the plain EventHandler. The converted EventArgs carries no data,
			// so the host learns only that Text changed and must read Text at 0x0d for the new
			// value.
			if (Event != null)
				this._WebBrowserBase.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000a2)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000a3)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The string "TextChanged" must match the control's event name exactly, the same as in
			// the managed Add method above.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000a4)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000a5)]
		public void Add_TextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000a6)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000a7)]
		public void Add_Click(EventHandler Event)
		{
			// The Click block spans 0xa7 to 0xac (167 to 172). This managed Add is its first
			// member.
			if (Event != null)
				this._WebBrowserBase.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000a8)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000a9)]
		public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// At offset +2 in the Click block, DispId 0xa9 (169).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000aa)]
		public void Remove_Click(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000ab)]
		public void Add_Click(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000ac)]
		public void Remove_Click(Delegate ADelegate)
		{
			// At offset +5, the last member of the Click block. The DragDrop block starts right
			// after it at 0xad.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// Drag events use the _Forms wrapper args and handler types.
		/// </summary>
		[DispId(0x000000ad)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			// The native DragEventArgs is converted to DragEventArgs_Forms inside the closure. No
			// assignment follows the call, so an Effect set on the converted args reaches the
			// control only if the conversion keeps a live link to the native args.
			if (Event != null)
				this._WebBrowserBase.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
		}

		[DispId(0x000000ae)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			// The Remove form uses the same DragEventHandler type argument and the same closure
			// shape as Add_DragDrop.
			if (Event != null)
				this._WebBrowserBase.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
		}

		[DispId(0x000000af)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The DragDrop block spans 0xad to 0xb2 (173 to 178).
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000b0)]
		public void Remove_DragDrop(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000b1)]
		public void Add_DragDrop(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000b2)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000b3)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			// The same conversion to DragEventArgs_Forms is used for DragDrop and DragOver, so all
			// three drag-args events share one args wrapper type.
			if (Event != null)
				this._WebBrowserBase.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
		}

		[DispId(0x000000b4)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				this._WebBrowserBase.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
		}

		[DispId(0x000000b5)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The pointer form registers under "DragEnter". It is independent of any managed
			// handler added through DispId 0xb3.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000b6)]
		public void Remove_DragEnter(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000b7)]
		public void Add_DragEnter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000b8)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000b9)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			// DragOver can fire many times while the pointer moves. Each call builds a new
			// converted args object before invoking the host handler.
			if (Event != null)
				this._WebBrowserBase.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
		}

		[DispId(0x000000ba)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				this._WebBrowserBase.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
		}

		[DispId(0x000000bb)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The DragOver block spans 0xb9 to 0xbe (185 to 190).
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000bc)]
		public void Remove_DragOver(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000bd)]
		public void Add_DragOver(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000be)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000bf)]
		public void Add_DragLeave(EventHandler Event)
		{
			// DragLeave takes a plain EventHandler, unlike the three drag events before it, so the
			// closure converts to EventArgs rather than DragEventArgs_Forms.
			if (Event != null)
				this._WebBrowserBase.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000c0)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000c1)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registration for DragLeave uses the same name-and-control key as every other event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000c2)]
		public void Remove_DragLeave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000c3)]
		public void Add_DragLeave(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000c4)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// GiveFeedback uses the _Forms wrapper args.
		/// </summary>
		[DispId(0x000000c5)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			// The native GiveFeedbackEventArgs is converted to GiveFeedbackEventArgs_Forms.
			// Nothing is copied back after Event returns, so UseDefaultCursors set by the host
			// depends on how the conversion is linked.
			if (Event != null)
				this._WebBrowserBase.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
		}

		[DispId(0x000000c6)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				this._WebBrowserBase.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
		}

		[DispId(0x000000c7)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The GiveFeedback block spans 0xc5 to 0xca (197 to 202).
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000c8)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000c9)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000ca)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// The closure parameter is named hlpevent, matching the native HelpEventHandler signature;
		/// behaviour is the same as the other wrappers.
		/// </summary>
		[DispId(0x000000cb)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			// HelpRequested is raised with HelpEventArgs converted to the wrapper type. Handled
			// set on the converted args reaches the control only if the conversion shares state
			// with the native args, because the closure copies nothing back.
			if (Event != null)
				this._WebBrowserBase.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (HelpEventArgs)hlpevent); });
		}

		[DispId(0x000000cc)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (HelpEventArgs)hlpevent); });
		}

		[DispId(0x000000cd)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The pointer registration for HelpRequested at DispId 0xcd (205), offset +2 in its
			// block.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000ce)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000cf)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000d0)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000d1)]
		public void Add_Paint(PaintEventHandler Event)
		{
			// The native PaintEventArgs is converted before the host handler runs. Its Graphics
			// belongs to that paint pass, so a host keeping it past the handler outlives the
			// drawing surface.
			if (Event != null)
				this._WebBrowserBase.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); });
		}

		[DispId(0x000000d2)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); });
		}

		[DispId(0x000000d3)]
		public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The Paint block spans 0xd1 to 0xd6 (209 to 214).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000d4)]
		public void Remove_Paint(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000d5)]
		public void Add_Paint(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000d6)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// QueryContinueDrag uses the _Forms wrapper args.
		/// </summary>
		[DispId(0x000000d7)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			// The native QueryContinueDragEventArgs is converted to the _Forms wrapper. An Action
			// chosen by the host reaches the drag operation only through the conversion, since the
			// closure does nothing after Event returns.
			if (Event != null)
				this._WebBrowserBase.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
		}

		[DispId(0x000000d8)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				this._WebBrowserBase.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
		}

		[DispId(0x000000d9)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The QueryContinueDrag block spans 0xd7 to 0xdc (215 to 220).
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000da)]
		public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000db)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000dc)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000dd)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			// The native QueryAccessibilityHelpEventArgs is converted before the call. Help
			// strings set by the host are not copied back by this closure.
			if (Event != null)
				this._WebBrowserBase.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
		}

		[DispId(0x000000de)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
		}

		[DispId(0x000000df)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registered under "QueryAccessibilityHelp" together with the control instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000e0)]
		public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000e1)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000e2)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000e3)]
		public void Add_DoubleClick(EventHandler Event)
		{
			// DoubleClick uses the plain EventHandler, unlike MouseDoubleClick at 0x6b. The host
			// gets no mouse position or button here.
			if (Event != null)
				this._WebBrowserBase.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000e4)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000e5)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The DoubleClick block spans 0xe3 to 0xe8 (227 to 232).
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000e6)]
		public void Remove_DoubleClick(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000e7)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000e8)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000e9)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			// A null Event leaves the control's ImeModeChanged invocation list untouched, because
			// the check guards both KeepHandler and the +=.
			if (Event != null)
				this._WebBrowserBase.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000ea)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000000eb)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for ImeModeChanged at 0xeb (235).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000ec)]
		public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000ed)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000ee)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000ef)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			// The native KeyEventArgs is converted before the call. Handled or SuppressKeyPress
			// set by the host affects the control only if the conversion links back to the native
			// args, since nothing is copied back.
			if (Event != null)
				this._WebBrowserBase.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
		}

		[DispId(0x000000f0)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
		}

		[DispId(0x000000f1)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The KeyDown block spans 0xef to 0xf4 (239 to 244).
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000f2)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000f3)]
		public void Add_KeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000f4)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000f5)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			// The native KeyPressEventArgs is converted. A changed KeyChar or Handled flag reaches
			// the control only through that conversion, because the closure assigns nothing after
			// Event returns.
			if (Event != null)
				this._WebBrowserBase.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) { Event(sender, (KeyPressEventArgs)e); });
		}

		[DispId(0x000000f6)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) { Event(sender, (KeyPressEventArgs)e); });
		}

		[DispId(0x000000f7)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for KeyPress at DispId 0xf7 (247).
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000f8)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000f9)]
		public void Add_KeyPress(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000000fa)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000000fb)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			// Same KeyEventHandler shape as KeyDown, with its own closure and its own KeepHandler
			// record under "KeyUp".
			if (Event != null)
				this._WebBrowserBase.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
		}

		[DispId(0x000000fc)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
		}

		[DispId(0x000000fd)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The KeyUp block spans 0xfb to 0x100 (251 to 256). It is the first block that crosses
			// into three hex digits.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000000fe)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000000ff)]
		public void Add_KeyUp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000100)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000101)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			// The native LayoutEventArgs is converted to the wrapper type. Its affected control
			// and property name are read from the native args at raise time.
			if (Event != null)
				this._WebBrowserBase.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) { Event(sender, (LayoutEventArgs)e); });
		}

		[DispId(0x00000102)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) { Event(sender, (LayoutEventArgs)e); });
		}

		[DispId(0x00000103)]
		public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The Layout block spans 0x101 to 0x106 (257 to 262).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000104)]
		public void Remove_Layout(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000105)]
		public void Add_Layout(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000106)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000107)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			// MouseDown uses the same MouseEventHandler conversion as MouseClick. Each press gives
			// the host a newly converted args object.
			if (Event != null)
				this._WebBrowserBase.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000108)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000109)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for MouseDown at 0x109 (265).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000010a)]
		public void Remove_MouseDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000010b)]
		public void Add_MouseDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000010c)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000010d)]
		public void Add_MouseEnter(EventHandler Event)
		{
			// MouseEnter carries plain EventArgs, so the host gets no coordinates. Position has to
			// be read separately, for example through PointToClient.
			if (Event != null)
				this._WebBrowserBase.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000010e)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000010f)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The MouseEnter block spans 0x10d to 0x112 (269 to 274).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000110)]
		public void Remove_MouseEnter(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000111)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000112)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000113)]
		public void Add_MouseLeave(EventHandler Event)
		{
			// The sender for MouseLeave is the native control, passed through without wrapping,
			// like every managed event here.
			if (Event != null)
				this._WebBrowserBase.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000114)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000115)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for MouseLeave at 0x115 (277).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000116)]
		public void Remove_MouseLeave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000117)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000118)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000119)]
		public void Add_MouseHover(EventHandler Event)
		{
			// MouseHover uses the plain EventHandler pattern. The converted args carry no
			// position.
			if (Event != null)
				this._WebBrowserBase.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000011a)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000011b)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The MouseHover block spans 0x119 to 0x11e (281 to 286).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000011c)]
		public void Remove_MouseHover(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000011d)]
		public void Add_MouseHover(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000011e)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000011f)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			// MouseMove can fire at a high rate. Each raise builds one closure call and one args
			// conversion before the host handler runs.
			if (Event != null)
				this._WebBrowserBase.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000120)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000121)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for MouseMove at 0x121 (289).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000122)]
		public void Remove_MouseMove(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000123)]
		public void Add_MouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000124)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000125)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			// MouseUp uses the same MouseEventArgs conversion as MouseDown.
			if (Event != null)
				this._WebBrowserBase.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000126)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x00000127)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The MouseUp block spans 0x125 to 0x12a (293 to 298).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000128)]
		public void Remove_MouseUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000129)]
		public void Add_MouseUp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000012a)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000012b)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			// The converted MouseEventArgs carries the wheel Delta from the native args. In
			// Windows Forms one notch is commonly 120, or -120 in the other direction.
			if (Event != null)
				this._WebBrowserBase.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x0000012c)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); });
		}

		[DispId(0x0000012d)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for MouseWheel at 0x12d (301).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000012e)]
		public void Remove_MouseWheel(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000012f)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000130)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000131)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			// The native UICuesEventArgs is converted to the wrapper type before the call.
			if (Event != null)
				this._WebBrowserBase.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) { Event(sender, (UICuesEventArgs)e); });
		}

		[DispId(0x00000132)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) { Event(sender, (UICuesEventArgs)e); });
		}

		[DispId(0x00000133)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The ChangeUICues block spans 0x131 to 0x136 (305 to 310).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000134)]
		public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000135)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000136)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000137)]
		public void Add_StyleChanged(EventHandler Event)
		{
			// StyleChanged uses the plain EventHandler pattern, with the sender passed unwrapped.
			if (Event != null)
				this._WebBrowserBase.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000138)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000139)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for StyleChanged at 0x139 (313).
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000013a)]
		public void Remove_StyleChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000013b)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000013c)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000013d)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// The AutoSize setter at 0x15 is one path to this event. The handler is attached to
			// the native control, not to this wrapper.
			if (Event != null)
				this._WebBrowserBase.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000013e)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000013f)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The AutoSizeChanged block spans 0x13d to 0x142 (317 to 322).
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000140)]
		public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000141)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000142)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000143)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			// Pairs with the CausesValidation property at 0x1e. The closure forwards the
			// notification with plain EventArgs.
			if (Event != null)
				this._WebBrowserBase.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000144)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000145)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for CausesValidationChanged at 0x145 (325).
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000146)]
		public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000147)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000148)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000149)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			// Pairs with the ClientSize setter at 0x20. The new size is read through that
			// property, not from the args.
			if (Event != null)
				this._WebBrowserBase.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000014a)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000014b)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The ClientSizeChanged block spans 0x149 to 0x14e (329 to 334).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000014c)]
		public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000014d)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000014e)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000014f)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			// Pairs with the ContextMenu property at 0x23. It uses the plain EventHandler
			// conversion.
			if (Event != null)
				this._WebBrowserBase.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000150)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000151)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for ContextMenuChanged at 0x151 (337).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000152)]
		public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000153)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000154)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000155)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			// Pairs with the ContextMenuStrip property at 0x24. The sender is passed through as
			// the native control.
			if (Event != null)
				this._WebBrowserBase.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000156)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000157)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The ContextMenuStripChanged block spans 0x155 to 0x15a (341 to 346).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000158)]
		public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000159)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000015a)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000015b)]
		public void Add_DockChanged(EventHandler Event)
		{
			// Pairs with the Dock property at 0x2b. The host reads the new DockStyle through that
			// property.
			if (Event != null)
				this._WebBrowserBase.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000015c)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000015d)]
		public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for DockChanged at 0x15d (349).
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000015e)]
		public void Remove_DockChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000015f)]
		public void Add_DockChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000160)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000161)]
		public void Add_LocationChanged(EventHandler Event)
		{
			// Pairs with the Location, Left and Top setters. Writing Bounds or calling SetBounds
			// can also change the location.
			if (Event != null)
				this._WebBrowserBase.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000162)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000163)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The LocationChanged block spans 0x161 to 0x166 (353 to 358).
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000164)]
		public void Remove_LocationChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000165)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000166)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000167)]
		public void Add_MarginChanged(EventHandler Event)
		{
			// Pairs with the Margin property at 0x36.
			if (Event != null)
				this._WebBrowserBase.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000168)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000169)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for MarginChanged at 0x169 (361).
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000016a)]
		public void Remove_MarginChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000016b)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000016c)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000016d)]
		public void Add_RegionChanged(EventHandler Event)
		{
			// Pairs with the Region property at 0x3e. The closure forwards plain EventArgs.
			if (Event != null)
				this._WebBrowserBase.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000016e)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000016f)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The RegionChanged block spans 0x16d to 0x172 (365 to 370).
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000170)]
		public void Remove_RegionChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000171)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000172)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000173)]
		public void Add_SizeChanged(EventHandler Event)
		{
			// Pairs with the Size, Width, Height and Bounds setters, and with the SetBounds
			// methods at 0x21e and 0x21f.
			if (Event != null)
				this._WebBrowserBase.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000174)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000175)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for SizeChanged at 0x175 (373).
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000176)]
		public void Remove_SizeChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000177)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000178)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000179)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			// Pairs with the TabIndex property at 0x41.
			if (Event != null)
				this._WebBrowserBase.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000017a)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000017b)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The TabIndexChanged block spans 0x179 to 0x17e (377 to 382).
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000017c)]
		public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000017d)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000017e)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000017f)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			// Pairs with the TabStop property at 0x42.
			if (Event != null)
				this._WebBrowserBase.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000180)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000181)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for TabStopChanged at 0x181 (385).
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000182)]
		public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000183)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000184)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000185)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			// Pairs with Visible at 0x47 and with Show and Hide at 0x220 and 0x1ff.
			if (Event != null)
				this._WebBrowserBase.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000186)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000187)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The VisibleChanged block spans 0x185 to 0x18a (389 to 394).
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000188)]
		public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000189)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000018a)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000018b)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			// The native ControlEventArgs is converted to the wrapper type. Its Control member
			// refers to the child that was added.
			if (Event != null)
				this._WebBrowserBase.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (ControlEventArgs)e); });
		}

		[DispId(0x0000018c)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (ControlEventArgs)e); });
		}

		[DispId(0x0000018d)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for ControlAdded at 0x18d (397).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000018e)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000018f)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000190)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000191)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			// Same ControlEventHandler conversion as ControlAdded, under its own name
			// "ControlRemoved".
			if (Event != null)
				this._WebBrowserBase.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (ControlEventArgs)e); });
		}

		[DispId(0x00000192)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (ControlEventArgs)e); });
		}

		[DispId(0x00000193)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The ControlRemoved block spans 0x191 to 0x196 (401 to 406).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x00000194)]
		public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x00000195)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x00000196)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x00000197)]
		public void Add_HandleCreated(EventHandler Event)
		{
			// Reading Handle at 0x2d or calling CreateControl at 0x1f4 can create the handle and
			// so lead to this event.
			if (Event != null)
				this._WebBrowserBase.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000198)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x00000199)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for HandleCreated at 0x199 (409).
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x0000019a)]
		public void Remove_HandleCreated(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x0000019b)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x0000019c)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x0000019d)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			// Pairs with HandleCreated. The closure forwards plain EventArgs with the native
			// control as sender.
			if (Event != null)
				this._WebBrowserBase.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000019e)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x0000019f)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The HandleDestroyed block spans 0x19d to 0x1a2 (413 to 418).
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001a0)]
		public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001a1)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001a2)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001a3)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			// The native InvalidateEventArgs is converted to the wrapper type. It carries the
			// invalidated rectangle from the Invalidate overloads at 0x200 to 0x205.
			if (Event != null)
				this._WebBrowserBase.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (InvalidateEventArgs)e); });
		}

		[DispId(0x000001a4)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (InvalidateEventArgs)e); });
		}

		[DispId(0x000001a5)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for Invalidated at 0x1a5 (421).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001a6)]
		public void Remove_Invalidated(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001a7)]
		public void Add_Invalidated(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001a8)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001a9)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			// Pairs with the Padding property at 0x4b.
			if (Event != null)
				this._WebBrowserBase.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001aa)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001ab)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The PaddingChanged block spans 0x1a9 to 0x1ae (425 to 430).
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001ac)]
		public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001ad)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001ae)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001af)]
		public void Add_GotFocus(EventHandler Event)
		{
			// GotFocus uses the plain EventHandler pattern. It sits next to Enter at 0x53 and
			// LostFocus at 0x1b5.
			if (Event != null)
				this._WebBrowserBase.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001b0)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001b1)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for GotFocus at 0x1b1 (433).
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001b2)]
		public void Remove_GotFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001b3)]
		public void Add_GotFocus(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001b4)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001b5)]
		public void Add_LostFocus(EventHandler Event)
		{
			// LostFocus mirrors GotFocus and forwards the native control as sender.
			if (Event != null)
				this._WebBrowserBase.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001b6)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001b7)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The LostFocus block spans 0x1b5 to 0x1ba (437 to 442).
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001b8)]
		public void Remove_LostFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001b9)]
		public void Add_LostFocus(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001ba)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001bb)]
		public void Add_Move(EventHandler Event)
		{
			// Move uses plain EventArgs. The new position is read through Location at 0x35.
			if (Event != null)
				this._WebBrowserBase.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001bc)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001bd)]
		public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for Move at 0x1bd (445).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001be)]
		public void Remove_Move(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001bf)]
		public void Add_Move(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001c0)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001c1)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			// The native PreviewKeyDownEventArgs is converted to the wrapper type. IsInputKey set
			// by the host reaches the control only through that conversion, since the closure
			// copies nothing back.
			if (Event != null)
				this._WebBrowserBase.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) { Event(sender, (PreviewKeyDownEventArgs)e); });
		}

		[DispId(0x000001c2)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._WebBrowserBase, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) { Event(sender, (PreviewKeyDownEventArgs)e); });
		}

		[DispId(0x000001c3)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The PreviewKeyDown block spans 0x1c1 to 0x1c6 (449 to 454).
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001c4)]
		public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001c5)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001c6)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001c7)]
		public void Add_Resize(EventHandler Event)
		{
			// Resize uses plain EventArgs. The new dimensions are read through Size or ClientSize.
			if (Event != null)
				this._WebBrowserBase.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001c8)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001c9)]
		public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for Resize at 0x1c9 (457).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001ca)]
		public void Remove_Resize(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001cb)]
		public void Add_Resize(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001cc)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001cd)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			// SystemColorsChanged uses the plain EventHandler pattern, with the sender unwrapped.
			if (Event != null)
				this._WebBrowserBase.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001ce)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001cf)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The SystemColorsChanged block spans 0x1cd to 0x1d2 (461 to 466).
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001d0)]
		public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001d1)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001d2)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// Validating uses the VallaRel.ComponentModel cancel types, not the System ones.
		/// </summary>
		[DispId(0x000001d3)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// The native System.ComponentModel.CancelEventArgs is converted to the VallaRel type.
			// Because the closure assigns nothing after Event returns, a Cancel set by the host
			// stops validation only if the conversion keeps a live link to the native args.
			if (Event != null)
				this._WebBrowserBase.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._WebBrowserBase, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
		}

		[DispId(0x000001d4)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// The Remove form uses System.ComponentModel.CancelEventHandler as the TakeHandler
			// type argument, the same as Add_Validating.
			if (Event != null)
				this._WebBrowserBase.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._WebBrowserBase, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
		}

		[DispId(0x000001d5)]
		public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The Validating block spans 0x1d3 to 0x1d8 (467 to 472).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001d6)]
		public void Remove_Validating(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001d7)]
		public void Add_Validating(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001d8)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001d9)]
		public void Add_Validated(EventHandler Event)
		{
			// Validated uses the plain EventHandler pattern and has no Cancel to pass back.
			if (Event != null)
				this._WebBrowserBase.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001da)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001db)]
		public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Pointer registration for Validated at 0x1db (475).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001dc)]
		public void Remove_Validated(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001dd)]
		public void Add_Validated(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001de)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._WebBrowserBase, ADelegate);
		}

		[DispId(0x000001df)]
		public void Add_ParentChanged(EventHandler Event)
		{
			// Pairs with the Parent setter at 0x3a. The new parent is read through that property.
			if (Event != null)
				this._WebBrowserBase.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001e0)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001e1)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The ParentChanged block spans 0x1df to 0x1e4 (479 to 484).
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001e2)]
		public void Remove_ParentChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001e3)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001e4)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// Disposed fires from the control's own Dispose. Callbacks registered through
		/// ClrEventCallbacks are keyed on the control, so they outlive any one wrapper.
		/// </summary>
		[DispId(0x000001e5)]
		public void Add_Disposed(EventHandler Event)
		{
			// A handler added here runs when Dispose at 0x224 disposes the control. The sender it
			// receives is the native control, which is disposed by then.
			if (Event != null)
				this._WebBrowserBase.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001e6)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				this._WebBrowserBase.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._WebBrowserBase, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
		}

		[DispId(0x000001e7)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The Disposed block spans 0x1e5 to 0x1ea (485 to 490). It is the last event block.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._WebBrowserBase, DelphiObject, FunctionPointer);
		}

		[DispId(0x000001e8)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._WebBrowserBase, FunctionPointer);
		}

		[DispId(0x000001e9)]
		public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._WebBrowserBase, DelphiObject, ADelegate);
		}

		[DispId(0x000001ea)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			// DispId 0x1ea (490), the last event id. The plain methods start at the next number.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._WebBrowserBase, ADelegate);
		}

		/// <summary>
		/// DispId 0x1eb (491), the first of the plain methods after the event range.
		/// </summary>
		[DispId(0x000001eb)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// Bitmap and target bounds are converted to native types before the call.
			this._WebBrowserBase.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}

		/// <summary>
		/// The message is passed by reference across the boundary. The wrapper message is converted
		/// to a native struct, the control may change it, and the result is copied back into the
		/// caller's message.
		/// </summary>
		[DispId(0x000001ec)]
		public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
		{
			// Native copy, since the control's method needs a System.Windows.Forms.Message by ref.
			System.Windows.Forms.Message param1 = (System.Windows.Forms.Message)msg;
			// The control sees only the native copy param1. The caller's msg is not touched until
			// the line after this call returns.
			bool result = this._WebBrowserBase.PreProcessMessage(ref param1);
			// Copy-back step. Without it, any change the control makes to the message would be
			// lost to the host.
			msg = (VallaRel.Windows.Forms.Message)param1;
			// The bool is returned only after msg has been updated. On a normal return the host
			// gets both results together, and if the control throws, msg keeps its original value.
			return result;
		}

		[DispId(0x000001ed)]
		public void ResetBindings()
		{
			// Forwarded without arguments or conversion.
			this._WebBrowserBase.ResetBindings();
		}

		[DispId(0x000001ee)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// proposedSize is converted in and the result converted out. A proposed size of (0, 0)
			// gives the same value the PreferredSize property at 0x4a reads.
			return (VallaRel.Drawing.Size)this._WebBrowserBase.GetPreferredSize((System.Drawing.Size)proposedSize);
		}

		/// <summary>
		/// The IAsyncResult is wrapped so the host can later pass it to EndInvoke.
		/// </summary>
		[DispId(0x000001ef)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// The delegate is queued for the control's thread and this call returns without
			// waiting. The wrapped IAsyncResult is the token EndInvoke at 0x1f7 or 0x1f8 needs.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._WebBrowserBase.BeginInvoke((System.Delegate)method));
		}

		/// <summary>
		/// Arguments are converted from ObjectArray to object[] before the call is queued.
		/// </summary>
		[DispId(0x000001f0)]
		public IAsyncResult BeginInvoke(Delegate method, VallaRel.ObjectArray args)
		{
			// Pair each BeginInvoke with EndInvoke to collect the delegate's result, or to have an
			// exception the delegate threw rethrown to the caller.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._WebBrowserBase.BeginInvoke((System.Delegate)method, (object[])args));
		}

		[DispId(0x000001f1)]
		public void BringToFront()
		{
			// Forwarded with no arguments. It changes the control's z-order among its siblings.
			this._WebBrowserBase.BringToFront();
		}

		[DispId(0x000001f2)]
		public bool Contains(VallaRel.Windows.Forms.Control ctl)
		{
			// ctl is converted to the native Control before the check, so the host can pass a
			// wrapper.
			return this._WebBrowserBase.Contains((System.Windows.Forms.Control)ctl);
		}

		[DispId(0x000001f3)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// Each call returns a new Graphics for the control. The caller must dispose it.
			return (VallaRel.Drawing.Graphics)this._WebBrowserBase.CreateGraphics();
		}

		[DispId(0x000001f4)]
		public void CreateControl()
		{
			// Forwarded directly. Afterwards, properties such as Created and IsHandleCreated
			// reflect the control's state.
			this._WebBrowserBase.CreateControl();
		}

		/// <summary>
		/// Object overload. The data is unwrapped first, so a wrapped value and its raw value start
		/// the same drag.
		/// </summary>
		[DispId(0x000001f5)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// allowedEffects is the native enum and passes through unchanged. The returned
			// DragDropEffects is the control's result, also unconverted.
			return this._WebBrowserBase.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// ClrObject overload that shares the unwrapping path of the object overload.
		/// </summary>
		[DispId(0x000001f6)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return this._WebBrowserBase.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// The handle from BeginInvoke is unwrapped back to the native IAsyncResult before ending
		/// the call.
		/// </summary>
		[DispId(0x000001f7)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			// ClrUtils.UnWrap recovers the native IAsyncResult from the wrapper that BeginInvoke
			// returned. The call blocks until the queued delegate has finished.
			return this._WebBrowserBase.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		/// <summary>
		/// Same as EndInvoke, with the return value boxed as a ClrObject.
		/// </summary>
		[DispId(0x000001f8)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// Same call as EndInvoke at 0x1f7, with the result passed to ClrUtils.AsClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		[DispId(0x000001f9)]
		public VallaRel.Windows.Forms.Form FindForm()
		{
			// The form found by the control is converted to the VallaRel Form type. With no form,
			// the result is that conversion applied to null.
			return (VallaRel.Windows.Forms.Form)this._WebBrowserBase.FindForm();
		}

		[DispId(0x000001fa)]
		public bool Focus()
		{
			// Returns the control's bool result unchanged.
			return this._WebBrowserBase.Focus();
		}

		[DispId(0x000001fb)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// pt is in this control's client coordinates. skipValue is the native enum and passes
			// through unchanged.
			return (VallaRel.Windows.Forms.Control)this._WebBrowserBase.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		}

		[DispId(0x000001fc)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			// The single-argument overload uses the control's default skip setting.
			return (VallaRel.Windows.Forms.Control)this._WebBrowserBase.GetChildAtPoint((System.Drawing.Point)pt);
		}

		[DispId(0x000001fd)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
		{
			// The native result is wrapped with ClrUtils.Wrap as the VallaRel IContainerControl
			// interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(this._WebBrowserBase.GetContainerControl());
		}

		[DispId(0x000001fe)]
		public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
		{
			// ctl is converted in and the result converted out. forward chooses the direction of
			// the tab order.
			return (VallaRel.Windows.Forms.Control)this._WebBrowserBase.GetNextControl((System.Windows.Forms.Control)ctl, forward);
		}

		[DispId(0x000001ff)]
		public void Hide()
		{
			// Same effect as writing false to Visible at 0x47.
			this._WebBrowserBase.Hide();
		}

		/// <summary>
		/// The six Invalidate overloads at 0x200 to 0x205 differ only in the area marked, which is
		/// a region, the whole client area or a rectangle. The bool forms also say whether children
		/// are invalidated.
		/// </summary>
		[DispId(0x00000200)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			// The region is converted to System.Drawing.Region before the call.
			this._WebBrowserBase.Invalidate((System.Drawing.Region)region);
		}

		[DispId(0x00000201)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			this._WebBrowserBase.Invalidate((System.Drawing.Region)region, invalidateChildren);
		}

		[DispId(0x00000202)]
		public void Invalidate()
		{
			// Marks the whole client area, without children.
			this._WebBrowserBase.Invalidate();
		}

		[DispId(0x00000203)]
		public void Invalidate(bool invalidateChildren)
		{
			this._WebBrowserBase.Invalidate(invalidateChildren);
		}

		[DispId(0x00000204)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			// rc is in client coordinates and is converted to System.Drawing.Rectangle first.
			this._WebBrowserBase.Invalidate((System.Drawing.Rectangle)rc);
		}

		[DispId(0x00000205)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			this._WebBrowserBase.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		}

		/// <summary>
		/// Runs the delegate on the control's thread and returns its result as a plain object.
		/// </summary>
		[DispId(0x00000206)]
		public object Invoke(Delegate method)
		{
			// The call blocks until the delegate has run on the control's thread. An exception the
			// delegate throws is rethrown here.
			return this._WebBrowserBase.Invoke((System.Delegate)method);
		}

		/// <summary>
		/// ClrObject form of Invoke.
		/// </summary>
		[DispId(0x00000207)]
		public ClrObject Invoke_(Delegate method)
		{
			// Same call as Invoke at 0x206, with the result passed through ClrUtils.AsClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.Invoke((System.Delegate)method));
		}

		[DispId(0x00000208)]
		public object Invoke(Delegate method, VallaRel.ObjectArray args)
		{
			// Arguments are converted from ObjectArray to object[] before the call.
			return this._WebBrowserBase.Invoke((System.Delegate)method, (object[])args);
		}

		[DispId(0x00000209)]
		public ClrObject Invoke_(Delegate method, VallaRel.ObjectArray args)
		{
			// Same as Invoke at 0x208, with the result boxed as a ClrObject. The args are
			// converted from ObjectArray to object[] first.
			return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.Invoke((System.Delegate)method, (object[])args));
		}

		[DispId(0x0000020a)]
		public void PerformLayout()
		{
			// Forwarded directly, running a layout pass even when none is pending.
			this._WebBrowserBase.PerformLayout();
		}

		[DispId(0x0000020b)]
		public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
		{
			// affectedControl is converted to the native Control. affectedProperty is passed as
			// given and ends up in the args of the Layout event at 0x101.
			this._WebBrowserBase.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		}

		[DispId(0x0000020c)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// Converts a screen point to client coordinates. For example, with the client origin
			// at screen (100, 50), the screen point (130, 70) maps to (30, 20).
			return (VallaRel.Drawing.Point)this._WebBrowserBase.PointToClient((System.Drawing.Point)p);
		}

		[DispId(0x0000020d)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			// The inverse of PointToClient. With the same origin, client (30, 20) maps to screen
			// (130, 70).
			return (VallaRel.Drawing.Point)this._WebBrowserBase.PointToScreen((System.Drawing.Point)p);
		}

		/// <summary>
		/// Uses the same by-reference copy-in and copy-back pattern as PreProcessMessage, so the
		/// host sees any changes the control makes to the message.
		/// </summary>
		[DispId(0x0000020e)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
		{
			// Native copy of the host message, handed to the control by reference on the next
			// line.
			System.Windows.Forms.Message param1 = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState result = this._WebBrowserBase.PreProcessControlMessage(ref param1);
			msg = (VallaRel.Windows.Forms.Message)param1;
			// The PreProcessControlState enum is returned unconverted, after msg has been copied
			// back.
			return result;
		}

		/// <summary>
		/// The Reset methods from 0x20f to 0x213, plus ResetText and ResetImeMode, clear a locally
		/// set value so the control goes back to its default or inherited one.
		/// </summary>
		[DispId(0x0000020f)]
		public void ResetBackColor()
		{
			this._WebBrowserBase.ResetBackColor();
		}

		[DispId(0x00000210)]
		public void ResetCursor()
		{
			this._WebBrowserBase.ResetCursor();
		}

		[DispId(0x00000211)]
		public void ResetFont()
		{
			this._WebBrowserBase.ResetFont();
		}

		[DispId(0x00000212)]
		public void ResetForeColor()
		{
			this._WebBrowserBase.ResetForeColor();
		}

		[DispId(0x00000213)]
		public void ResetRightToLeft()
		{
			this._WebBrowserBase.ResetRightToLeft();
		}

		[DispId(0x00000214)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			// Converts screen to client coordinates. For example, with the client origin at screen
			// (100, 50), the rectangle (120, 60, 40, 30) becomes (20, 10, 40, 30), and its size is
			// unchanged.
			return (VallaRel.Drawing.Rectangle)this._WebBrowserBase.RectangleToClient((System.Drawing.Rectangle)r);
		}

		[DispId(0x00000215)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			// The inverse of RectangleToClient: only the location shifts, by the client origin.
			return (VallaRel.Drawing.Rectangle)this._WebBrowserBase.RectangleToScreen((System.Drawing.Rectangle)r);
		}

		[DispId(0x00000216)]
		public void Refresh()
		{
			// Invalidates the control and its children, then repaints them at once.
			this._WebBrowserBase.Refresh();
		}

		[DispId(0x00000217)]
		public void ResetText()
		{
			// Forwarded directly. The TextChanged block reports the change.
			this._WebBrowserBase.ResetText();
		}

		[DispId(0x00000218)]
		public void ResumeLayout()
		{
			// Pairs with SuspendLayout at 0x221. Calls nest, so layout resumes only after every
			// SuspendLayout has been matched.
			this._WebBrowserBase.ResumeLayout();
		}

		[DispId(0x00000219)]
		public void ResumeLayout(bool performLayout)
		{
			// When performLayout is false, layout is resumed without running the pending pass
			// immediately.
			this._WebBrowserBase.ResumeLayout(performLayout);
		}

		[DispId(0x0000021a)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			// Scales location and size by factor. For example, (2, 0.5) doubles the width and
			// halves the height.
			this._WebBrowserBase.Scale((System.Drawing.SizeF)factor);
		}

		[DispId(0x0000021b)]
		public void Select()
		{
			// Forwarded with no arguments or conversion.
			this._WebBrowserBase.Select();
		}

		[DispId(0x0000021c)]
		public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			// ctl is converted to the native Control. The four bools pass through in order.
			return this._WebBrowserBase.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		}

		[DispId(0x0000021d)]
		public void SendToBack()
		{
			// The counterpart of BringToFront at 0x1f1.
			this._WebBrowserBase.SendToBack();
		}

		[DispId(0x0000021e)]
		public void SetBounds(int x, int y, int width, int height)
		{
			// Sets x, y, width and height in one call. For example, (10, 20, 300, 200) gives Right
			// 310 and Bottom 220.
			this._WebBrowserBase.SetBounds(x, y, width, height);
		}

		[DispId(0x0000021f)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			// specified limits which of the four values are applied. For example,
			// BoundsSpecified.Size leaves the location unchanged.
			this._WebBrowserBase.SetBounds(x, y, width, height, specified);
		}

		[DispId(0x00000220)]
		public void Show()
		{
			// Same effect as writing true to Visible at 0x47.
			this._WebBrowserBase.Show();
		}

		[DispId(0x00000221)]
		public void SuspendLayout()
		{
			// Pairs with ResumeLayout at 0x218 or 0x219. Every call needs a matching resume before
			// layout runs again.
			this._WebBrowserBase.SuspendLayout();
		}

		[DispId(0x00000222)]
		public void Update()
		{
			// Paints any invalidated area now instead of waiting for the next paint message.
			this._WebBrowserBase.Update();
		}

		[DispId(0x00000223)]
		public void ResetImeMode()
		{
			// Forwarded directly. Its change notification is the ImeModeChanged block at 0xe9.
			this._WebBrowserBase.ResetImeMode();
		}

		/// <summary>
		/// Disposes the underlying control, not just this wrapper. Any other wrapper around the
		/// same control then refers to a disposed control.
		/// </summary>
		[DispId(0x00000224)]
		public void Dispose()
		{
			// After this call, IsDisposed reads true, and handlers attached through
			// Add_Disposed(EventHandler) run with the native control as sender.
			this._WebBrowserBase.Dispose();
		}

		/// <summary>
		/// Returns the control's text, not a description of the wrapper.
		/// </summary>
		[DispId(0x00000225)]
		public override string ToString()
		{
			// Whatever the control's own ToString produces is returned. It describes the control,
			// not this wrapper class.
			return this._WebBrowserBase.ToString();
		}

		[DispId(0x00000226)]
		public object GetLifetimeService()
		{
			// Forwarded to the control's remoting lifetime service and returned as a plain object.
			return this._WebBrowserBase.GetLifetimeService();
		}

		[DispId(0x00000227)]
		public ClrObject GetLifetimeService_()
		{
			// Same call as 0x226, with the result boxed by ClrUtils.AsClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.GetLifetimeService());
		}

		[DispId(0x00000228)]
		public object InitializeLifetimeService()
		{
			// Forwarded to the control and returned as a plain object.
			return this._WebBrowserBase.InitializeLifetimeService();
		}

		[DispId(0x00000229)]
		public ClrObject InitializeLifetimeService_()
		{
			// Same call as 0x228, with the result boxed as a ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase.InitializeLifetimeService());
		}

		[DispId(0x0000022a)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// requestedType is cast to System.Type, and the native ObjRef is converted to the
			// VallaRel type.
			return (VallaRel.Runtime.Remoting.ObjRef)this._WebBrowserBase.CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// Compares the underlying control with the unwrapped argument. A wrapper and the control
		/// it wraps therefore compare equal.
		/// </summary>
		[DispId(0x0000022b)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before it is handed to the control's Equals. A wrapped
			// control and the raw control are therefore tested the same way.
			return this._WebBrowserBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// ClrObject overload, sharing the unwrapping rule of Equals(object).
		/// </summary>
		[DispId(0x0000022c)]
		public bool Equals(ClrObject obj)
		{
			// Shares the unwrapping step with Equals(object), so both overloads give the same
			// answer for the same underlying value.
			return this._WebBrowserBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwarded to the control so that it stays consistent with Equals. Wrappers of the same
		/// control hash alike.
		/// </summary>
		[DispId(0x0000022d)]
		public override int GetHashCode()
		{
			// Uses the control's hash, so any two wrappers around one control hash alike.
			return this._WebBrowserBase.GetHashCode();
		}

		/// <summary>
		/// The As methods return wrappers of the same control viewed through another type or
		/// interface; no copy of the control is made.
		/// </summary>
		[DispId(0x0000022e)]
		public VallaRel.Windows.Forms.Control AsControl()
		{
			// Passes the native control, not this wrapper, to ClrUtils.Wrap. The generic argument
			// alone selects the wrapper type returned.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Control>(this._WebBrowserBase);
		}

		[DispId(0x0000022f)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Same native control, wrapped as the VallaRel IComponent interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._WebBrowserBase);
		}

		[DispId(0x00000230)]
		public VallaRel.IDisposable AsIDisposable()
		{
			// Same native control, wrapped as the VallaRel IDisposable interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(this._WebBrowserBase);
		}

		[DispId(0x00000231)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			// Same native control, wrapped as the VallaRel IDropTarget interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(this._WebBrowserBase);
		}

		[DispId(0x00000232)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			// Same native control, wrapped as the VallaRel ISynchronizeInvoke interface, the
			// interface form of Invoke, BeginInvoke and EndInvoke above.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(this._WebBrowserBase);
		}

		[DispId(0x00000233)]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
		{
			// Same native control, wrapped as the VallaRel IWin32Window interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(this._WebBrowserBase);
		}

		[DispId(0x00000234)]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
		{
			// Same native control, wrapped as the VallaRel IBindableComponent interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(this._WebBrowserBase);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped control's type, not the wrapper's type.
		/// </summary>
		[DispId(0x00000235)]
		public VallaRel.Type GetType()
		{
			// Declared without new or override, so it hides object.GetType only for callers using
			// this class's static type. The System.Type is converted to VallaRel.Type.
			return (VallaRel.Type)this._WebBrowserBase.GetType();
		}

		/// <summary>
		/// base.GetType is object.GetType here, so this returns the wrapper class's own type, the
		/// counterpart of GetType above.
		/// </summary>
		[DispId(0x00000236)]
		public VallaRel.Type GetWrappedType()
		{
			// The System.Type of this wrapper class, converted to VallaRel.Type the same way as in
			// GetType.
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Gives back the native control itself, the inverse of the constructor.
		/// </summary>
		[DispId(0x00000237)]
		public object Unwrap()
		{
			// The cast to object is a reference conversion. The caller gets the control instance
			// itself, not a copy.
			return (object)this._WebBrowserBase;
		}

		/// <summary>
		/// Pointer to the underlying control, produced by ClrUtils, for hosts that pass controls as
		/// raw pointers.
		/// </summary>
		[DispId(0x00000238)]
		public VallaRel.IntPtr AsPointer()
		{
			// The native control is handed to ClrUtils.AsPointer. The wrapper itself plays no part
			// in the pointer.
			return VallaRel.Common.ClrUtils.AsPointer(this._WebBrowserBase);
		}

		[DispId(0x00000239)]
		public ClrObject AsClrObject()
		{
			// For a non-null wrapper, this gives the same result as the implicit ClrObject
			// conversion defined above.
			return VallaRel.Common.ClrUtils.AsClrObject(this._WebBrowserBase);
		}
	}
}
