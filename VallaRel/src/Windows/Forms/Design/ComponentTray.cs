/*
 * Exposes a Windows Forms designer component tray to a native automation host through members that
 * each carry a DispId. Nearly every property and method casts the one stored framework tray to
 * ScrollableControl, Control, Component, MarshalByRefObject or Object and forwards the call to the
 * inherited member. Values that cross the boundary are converted on the way: framework results
 * become this library's types through casts, implicit conversions or ClrUtils.Wrap, and incoming
 * library values go back through implicit conversions, UnWrap or UnwrapObject. Each event comes as
 * six members: a managed handler attached through ClrEventCallbacks.KeepHandler and detached
 * through TakeHandler, plus pointer and delegate callbacks registered and unregistered by event
 * name. Conversion operators and the As methods move the same tray between this wrapper, a generic
 * handle and interface views.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms.Design
{
    /// <summary>
    /// Wraps a designer component tray so a native host can reach it through COM automation. Every
    /// member forwards to the one wrapped instance. Nothing here checks for a null wrapped tray, so
    /// any member used on a wrapper built from null throws NullReferenceException.
    /// </summary>
    public class ComponentTray : IClrObject
    {
        /// <summary>
        /// The single framework tray that every forwarding member reads. Only the constructors
        /// assign it, so a wrapper stays bound to one tray for its whole life. Other wrappers or
        /// handles may refer to the same tray at the same time.
        /// </summary>
        private System.Windows.Forms.Design.ComponentTray _ComponentTray;

		/// <summary>
		/// Stores the reference as given. The tray is neither copied nor checked for null.
		/// </summary>
		public ComponentTray( System.Windows.Forms.Design.ComponentTray componentTray)
		{
			// The reference is kept, not copied. A change made through any other reference to this
			// tray therefore shows up through this wrapper, and Equals and GetHashCode here follow
			// that tray.
			this._ComponentTray = componentTray;
		}

		/// <summary>
		/// Both arguments are unwrapped to their framework interfaces before the framework tray is
		/// built, so callers can pass this library's wrappers.
		/// </summary>
		public ComponentTray( VallaRel.ComponentModel.Design.IDesigner mainDesigner, IServiceProvider serviceProvider)
		{
			// Unlike the storing constructor, this one creates a new framework tray. Two wrappers
			// built this way from the same designer and service provider therefore never share a
			// tray, event registrations or layout state.
			this._ComponentTray = new System.Windows.Forms.Design.ComponentTray(Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesigner>(mainDesigner),Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}

		/// <summary>
		/// Unwraps the scrollable-control wrapper to the framework tray type and then reuses the
		/// storing constructor.
		/// </summary>
		public ComponentTray( ScrollableControl scrollablecontrol)
			: this(Common.ClrUtils.UnWrap<System.Windows.Forms.Design.ComponentTray>(scrollablecontrol))
		{}

		/// <summary>
		/// A null tray converts to a null wrapper rather than to a wrapper around nothing.
		/// </summary>
		public static implicit operator ComponentTray( System.Windows.Forms.Design.ComponentTray componentTray)
		{
			// The test keeps a null tray from producing a wrapper whose every member would then
			// throw on first use.
			if ( componentTray != null)
			{
				return new ComponentTray( componentTray);
			}
			return null;
		}

		/// <summary>
		/// A null wrapper converts to a null tray through the null-conditional access.
		/// </summary>
		public static implicit operator System.Windows.Forms.Design.ComponentTray( ComponentTray componentTray)
		{
			// A round trip keeps the tray but not the wrapper. A wrapper converted to a tray and
			// back yields the same tray reference inside a newly built wrapper, because the
			// opposite conversion always calls the constructor.
			return componentTray?._ComponentTray;
		}

		/// <summary>
		/// The object unwrapped from the handle is cast directly. If it is not a component tray,
		/// the cast throws InvalidCastException instead of returning null.
		/// </summary>
		public static implicit operator ComponentTray(ClrObject rObject)
		{
			if ( rObject != null)
			{
				// Each conversion from a handle builds a fresh wrapper. Converting the same handle
				// twice gives two wrapper references that are distinct objects, even though both
				// forward to one tray.
				return new ComponentTray((System.Windows.Forms.Design.ComponentTray)Common.ClrUtils.UnwrapObject( rObject));
			}
			return null;
		}

		/// <summary>
		/// Returns a generic handle for the wrapped tray, not for this wrapper. A null wrapper
		/// gives null.
		/// </summary>
		public static implicit operator ClrObject( ComponentTray componentTray)
		{
			if ( componentTray != null)
			{
				// The handle refers to the stored tray, so converting it back through the
				// ClrObject operator above yields a new wrapper around that tray rather than this
				// wrapper instance.
				return Common.ClrUtils.AsClrObject( componentTray._ComponentTray);
			}
			return null;
		}


		/// <summary>
		/// Automation clients may bind by DispId rather than by name. Renumbering or reusing an id
		/// therefore changes which member a host already built against ends up calling.
		/// </summary>
		[DispId(0)]
		public bool AutoArrange
		{
			 get
			 {
				// AutoArrange is declared on the tray type itself, so no cast to a base class is
				// needed to reach it.
				return this._ComponentTray.AutoArrange;
			 }

			 set
			 {
				// The value goes to the tray as given. Any rearranging that follows from the
				// change is done by the framework tray, not here.
				this._ComponentTray.AutoArrange = value;
			 }

		}

		[DispId(1)]
		public int ComponentCount
		{
			 get
			 {
				// Read-only here: the property has no setter, so the count changes only through
				// AddComponent, RemoveComponent or the framework's own designer activity.
				return this._ComponentTray.ComponentCount;
			 }

		}

		[DispId(2)]
		public bool ShowLargeIcons
		{
			 get
			 {
				// Like AutoArrange, this member belongs to the tray type, so it is reached without
				// a cast.
				return this._ComponentTray.ShowLargeIcons;
			 }

			 set
			 {
				// The flag is stored on the shared tray, so every wrapper of that tray sees the
				// new value at once.
				this._ComponentTray.ShowLargeIcons = value;
			 }

		}

		[DispId(3)]
		public bool AutoScroll
		{
			 get
			 {
				// The casts to base types pick the inherited member to forward to. The same
				// pattern is used throughout the class.
				return ((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScroll;
			 }

			 set
			 {
				((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScroll = value;
			 }

		}

		[DispId(4)]
		public Drawing.Size AutoScrollMargin
		{
			 get
			 {
				// The Drawing types in this class are resolved through the enclosing VallaRel
				// namespaces, because a using directive for System does not bring in its nested
				// Drawing namespace. The framework size therefore passes through an implicit
				// conversion on return.
				return ((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScrollMargin;
			 }

			 // Assigning the library size to the framework property compiles only through an
			 // implicit conversion from the library type, so the setter converts the value before
			 // the framework sees it.
			 set
			 {
				((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScrollMargin = value;
			 }

		}

		[DispId(5)]
		public Drawing.Point AutoScrollPosition
		{
			 get
			 {
				// The framework reports this position with negated coordinates once content has
				// scrolled. After scrolling 30 pixels down, the getter returns (0, -30), even
				// though the setter below would be given (0, 30) to reach that same place.
				return ((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScrollPosition;
			 }

			 // The setter takes positive offsets, the opposite sign from the getter. Writing back
			 // a value just read would therefore move the view, not keep it where it is.
			 set
			 {
				((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScrollPosition = value;
			 }

		}

		[DispId(6)]
		public Drawing.Size AutoScrollMinSize
		{
			 get
			 {
				// In the framework, setting a nonzero minimum size also switches AutoScroll on. A
				// host that sets this value afterwards sees AutoScroll return true without having
				// set it.
				return ((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScrollMinSize;
			 }

			 set
			 {
				((System.Windows.Forms.ScrollableControl)this._ComponentTray).AutoScrollMinSize = value;
			 }

		}

		[DispId(7)]
		public Drawing.Rectangle DisplayRectangle
		{
			 get
			 {
				// The cast chooses which declaration the compiler binds to, but DisplayRectangle
				// is virtual. The tray's own override still runs, so the result reflects scrolling
				// and padding applied by ScrollableControl.
				return ((System.Windows.Forms.Control)this._ComponentTray).DisplayRectangle;
			 }

		}

		[DispId(8)]
		public HScrollProperties HorizontalScroll
		{
			 get
			 {
				// The framework scroll-properties object is converted to this library's wrapper
				// type by an explicit conversion.
				return (HScrollProperties)((System.Windows.Forms.ScrollableControl)this._ComponentTray).HorizontalScroll;
			 }

		}

		[DispId(9)]
		public VScrollProperties VerticalScroll
		{
			 get
			 {
				// There is no setter. Scroll settings are changed through the returned wrapper,
				// which stands for the framework's vertical scroll object on this tray.
				return (VScrollProperties)((System.Windows.Forms.ScrollableControl)this._ComponentTray).VerticalScroll;
			 }

		}

		[DispId(10)]
		public ScrollableControl_DockPaddingEdges DockPadding
		{
			 get
			 {
				// The framework returns a live object, so padding changed through the converted
				// result is meant to alter the tray's docking padding. Whether it does depends on
				// how the conversion keeps the link.
				return (ScrollableControl_DockPaddingEdges)((System.Windows.Forms.ScrollableControl)this._ComponentTray).DockPadding;
			 }

		}

		[DispId(11)]
		public AccessibleObject AccessibilityObject
		{
			 get
			 {
				// The framework builds the accessibility object on first request and then reuses
				// it. Each read here converts that same framework object again.
				return (AccessibleObject)((System.Windows.Forms.Control)this._ComponentTray).AccessibilityObject;
			 }

		}

		[DispId(12)]
		public string AccessibleDefaultActionDescription
		{
			 get
			 {
				// Accessibility strings pass through unchanged in both directions. Null and empty
				// strings reach the framework property as given.
				return ((System.Windows.Forms.Control)this._ComponentTray).AccessibleDefaultActionDescription;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AccessibleDefaultActionDescription = value;
			 }

		}

		[DispId(13)]
		public string AccessibleDescription
		{
			 get
			 {
				return ((System.Windows.Forms.Control)this._ComponentTray).AccessibleDescription;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AccessibleDescription = value;
			 }

		}

		[DispId(14)]
		public string AccessibleName
		{
			 get
			 {
				return ((System.Windows.Forms.Control)this._ComponentTray).AccessibleName;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AccessibleName = value;
			 }

		}

		[DispId(15)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			 get
			 {
				// The role enum is the framework's own type, so no conversion is needed either
				// way.
				return ((System.Windows.Forms.Control)this._ComponentTray).AccessibleRole;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AccessibleRole = value;
			 }

		}

		[DispId(16)]
		public bool AllowDrop
		{
			 get
			 {
				// Drag events on this tray are raised only while this is true. Handlers attached
				// through Add_DragDrop, Add_DragEnter or Add_DragOver stay silent if the host
				// leaves it false.
				return ((System.Windows.Forms.Control)this._ComponentTray).AllowDrop;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AllowDrop = value;
			 }

		}

		[DispId(17)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			 get
			 {
				// Anchor and Dock are mutually exclusive in Windows Forms. Setting one puts the
				// other back to its default, so the last one written wins.
				return ((System.Windows.Forms.Control)this._ComponentTray).Anchor;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Anchor = value;
			 }

		}

		[DispId(18)]
		public bool AutoSize
		{
			 get
			 {
				// The flag goes straight to Control. Whether the tray actually resizes itself
				// depends on the tray's preferred-size logic.
				return ((System.Windows.Forms.Control)this._ComponentTray).AutoSize;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AutoSize = value;
			 }

		}

		[DispId(19)]
		public Drawing.Point AutoScrollOffset
		{
			 get
			 {
				// The point is converted to and from the library point type like the other Drawing
				// values in this class.
				return ((System.Windows.Forms.Control)this._ComponentTray).AutoScrollOffset;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).AutoScrollOffset = value;
			 }

		}
		[DispId(20)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			 get
			 {
				// The framework layout engine is returned through an implicit conversion to this
				// library's layout-engine type.
				return ((System.Windows.Forms.Control)this._ComponentTray).LayoutEngine;
			 }

		}

		[DispId(21)]
		public Drawing.Color BackColor
		{
			 get
			 {
				// BackColor is ambient in Windows Forms. Until it is set here, the getter returns
				// the parent's color, so the value read can change when the tray is moved to
				// another parent.
				return ((System.Windows.Forms.Control)this._ComponentTray).BackColor;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).BackColor = value;
			 }

		}

		[DispId(22)]
		public Drawing.Image BackgroundImage
		{
			 get
			 {
				// The image object goes across through a conversion. The framework keeps its own
				// reference to the image it receives, so the host must not dispose that image
				// while the tray still displays it.
				return ((System.Windows.Forms.Control)this._ComponentTray).BackgroundImage;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).BackgroundImage = value;
			 }

		}

		[DispId(23)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			 get
			 {
				// The layout enum is a framework type and passes through without conversion.
				return ((System.Windows.Forms.Control)this._ComponentTray).BackgroundImageLayout;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).BackgroundImageLayout = value;
			 }

		}

		[DispId(24)]
		public BindingContext BindingContext
		{
			 get
			 {
				// The getter returns the framework context without a cast, which relies on an
				// implicit conversion to the library BindingContext. The setter relies on the
				// reverse conversion.
				return ((System.Windows.Forms.Control)this._ComponentTray).BindingContext;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).BindingContext = value;
			 }

		}

		[DispId(25)]
		public int Bottom
		{
			 get
			 {
				// Bottom is the top edge plus the height. With Top 10 and Height 40 it reads 50.
				// It has no setter, so it moves only when Top or Height changes.
				return ((System.Windows.Forms.Control)this._ComponentTray).Bottom;
			 }

		}

		[DispId(26)]
		public Drawing.Rectangle Bounds
		{
			 get
			 {
				// Bounds covers location and size together. Setting it is equivalent to one
				// SetBounds call with all four values, rather than separate Location and Size
				// writes that each trigger layout.
				return ((System.Windows.Forms.Control)this._ComponentTray).Bounds;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Bounds = value;
			 }

		}

		[DispId(27)]
		public bool CanFocus
		{
			 get
			 {
				// Focus needs a created handle and a visible, enabled tray, so this can read false
				// before CreateControl or Show has run.
				return ((System.Windows.Forms.Control)this._ComponentTray).CanFocus;
			 }

		}

		[DispId(28)]
		public bool CanSelect
		{
			 get
			 {
				// Selectability depends on the tray's control styles, its visibility and its
				// enabled state, all combined by the framework.
				return ((System.Windows.Forms.Control)this._ComponentTray).CanSelect;
			 }

		}

		[DispId(29)]
		public bool Capture
		{
			 get
			 {
				// Setting this to true captures the mouse for the tray, so mouse events keep
				// arriving here even when the pointer leaves it. Releasing capture raises
				// MouseCaptureChanged.
				return ((System.Windows.Forms.Control)this._ComponentTray).Capture;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Capture = value;
			 }

		}

		[DispId(30)]
		public bool CausesValidation
		{
			 get
			 {
				// When false, focus leaving a control does not raise Validating and Validated for
				// it. Handlers attached through Add_Validating then do not run.
				return ((System.Windows.Forms.Control)this._ComponentTray).CausesValidation;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).CausesValidation = value;
			 }

		}

		[DispId(31)]
		public Drawing.Rectangle ClientRectangle
		{
			 get
			 {
				// The client rectangle always starts at (0, 0) and has the client size, so it
				// ignores scroll position. DisplayRectangle above is the one that reflects
				// scrolling.
				return ((System.Windows.Forms.Control)this._ComponentTray).ClientRectangle;
			 }

		}

		[DispId(32)]
		public Drawing.Size ClientSize
		{
			 get
			 {
				// Setting the client size resizes the whole tray. Size grows by any border or
				// scroll bars the framework adds around the client area.
				return ((System.Windows.Forms.Control)this._ComponentTray).ClientSize;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).ClientSize = value;
			 }

		}

		[DispId(33)]
		public string CompanyName
		{
			 get
			 {
				// Read-only text from the framework. It reports the tray's own assembly
				// information, not the host's.
				return ((System.Windows.Forms.Control)this._ComponentTray).CompanyName;
			 }

		}

		[DispId(34)]
		public bool ContainsFocus
		{
			 get
			 {
				// True when the tray or any child holds focus, unlike Focused, which is true only
				// for the tray itself.
				return ((System.Windows.Forms.Control)this._ComponentTray).ContainsFocus;
			 }

		}

		[DispId(35)]
		public ContextMenu ContextMenu
		{
			 get
			 {
				// The explicit cast converts the framework menu to the library wrapper type. The
				// setter converts the library menu back implicitly.
				return (ContextMenu)((System.Windows.Forms.Control)this._ComponentTray).ContextMenu;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).ContextMenu = value;
			 }

		}

		[DispId(36)]
		public ContextMenuStrip ContextMenuStrip
		{
			 get
			 {
				// The getter uses an explicit conversion and the setter an implicit one, so a
				// strip read here and then written back goes through both.
				return (ContextMenuStrip)((System.Windows.Forms.Control)this._ComponentTray).ContextMenuStrip;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).ContextMenuStrip = value;
			 }

		}

		[DispId(37)]
		public Control_ControlCollection Controls
		{
			 get
			 {
				// The returned collection wrapper stands for the tray's live child collection.
				// Adding or removing controls through it raises ControlAdded and ControlRemoved on
				// the tray.
				return (Control_ControlCollection)((System.Windows.Forms.Control)this._ComponentTray).Controls;
			 }

		}

		[DispId(38)]
		public bool Created
		{
			 get
			 {
				// Created turns true once the framework has finished creating the control. It can
				// differ from IsHandleCreated, which tracks only the window handle.
				return ((System.Windows.Forms.Control)this._ComponentTray).Created;
			 }

		}

		[DispId(39)]
		public Cursor Cursor
		{
			 get
			 {
				// Cursor is ambient in Windows Forms, so the value read may come from the parent
				// until it is set here.
				return (Cursor)((System.Windows.Forms.Control)this._ComponentTray).Cursor;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Cursor = value;
			 }

		}

		[DispId(40)]
		public ControlBindingsCollection DataBindings
		{
			 get
			 {
				// The collection wrapper stands for the tray's live bindings. There is no setter,
				// so bindings change only through the collection's own members.
				return (ControlBindingsCollection)((System.Windows.Forms.Control)this._ComponentTray).DataBindings;
			 }

		}

		[DispId(41)]
		public bool IsDisposed
		{
			 get
			 {
				// Once true, further use of the tray is expected to fail in the framework. This
				// wrapper keeps forwarding regardless.
				return ((System.Windows.Forms.Control)this._ComponentTray).IsDisposed;
			 }

		}

		[DispId(42)]
		public bool Disposing
		{
			 get
			 {
				// True only while Dispose is running, so a Disposed or HandleDestroyed handler can
				// tell teardown apart from normal handle re-creation.
				return ((System.Windows.Forms.Control)this._ComponentTray).Disposing;
			 }

		}

		[DispId(43)]
		public System.Windows.Forms.DockStyle Dock
		{
			 get
			 {
				// Setting Dock resets Anchor, since the two are exclusive. DockStyle is a
				// framework enum and needs no conversion.
				return ((System.Windows.Forms.Control)this._ComponentTray).Dock;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Dock = value;
			 }

		}

		[DispId(44)]
		public bool Enabled
		{
			 get
			 {
				// A tray whose parent is disabled reads false here even after true is written,
				// because the framework combines this flag with the parent's state.
				return ((System.Windows.Forms.Control)this._ComponentTray).Enabled;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Enabled = value;
			 }

		}

		[DispId(45)]
		public bool Focused
		{
			 get
			 {
				// True only when the tray itself has focus. ContainsFocus also counts focused
				// children.
				return ((System.Windows.Forms.Control)this._ComponentTray).Focused;
			 }

		}

		[DispId(46)]
		public Drawing.Font Font
		{
			 get
			 {
				// Font is ambient. Reading it before it is set gives the parent's font, and
				// ResetFont returns the tray to that inherited value.
				return ((System.Windows.Forms.Control)this._ComponentTray).Font;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Font = value;
			 }

		}

		[DispId(47)]
		public Drawing.Color ForeColor
		{
			 get
			 {
				// ForeColor is ambient like BackColor. ResetForeColor restores the inherited
				// color.
				return ((System.Windows.Forms.Control)this._ComponentTray).ForeColor;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).ForeColor = value;
			 }

		}
		[DispId(48)]
		public IntPtr Handle
		{
			 get
			 {
				// Reading Handle makes the framework create the window handle if it does not exist
				// yet. IsHandleCreated can therefore be false before this read and true after it.
				return ((System.Windows.Forms.Control)this._ComponentTray).Handle;
			 }

		}

		[DispId(49)]
		public bool HasChildren
		{
			 get
			 {
				// Checks the tray's child collection. The components shown in the tray count only
				// if they are present as child controls.
				return ((System.Windows.Forms.Control)this._ComponentTray).HasChildren;
			 }

		}

		[DispId(50)]
		public int Height
		{
			 get
			 {
				// Setting Height keeps Top fixed and therefore changes Bottom. Any minimum or
				// maximum size set on the tray may limit the value.
				return ((System.Windows.Forms.Control)this._ComponentTray).Height;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Height = value;
			 }

		}

		[DispId(51)]
		public bool IsHandleCreated
		{
			 get
			 {
				// Unlike Handle, this only reports and never creates the handle, so it is safe to
				// read without side effects.
				return ((System.Windows.Forms.Control)this._ComponentTray).IsHandleCreated;
			 }

		}

		[DispId(52)]
		public bool InvokeRequired
		{
			 get
			 {
				// True when the calling thread is not the one that owns the tray's handle. Such a
				// caller should use Invoke or BeginInvoke instead of touching members directly.
				return ((System.Windows.Forms.Control)this._ComponentTray).InvokeRequired;
			 }

		}

		[DispId(53)]
		public bool IsAccessible
		{
			 get
			 {
				// The flag is stored on the framework control. It is separate from the
				// accessibility object returned by AccessibilityObject.
				return ((System.Windows.Forms.Control)this._ComponentTray).IsAccessible;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).IsAccessible = value;
			 }

		}

		[DispId(54)]
		public bool IsMirrored
		{
			 get
			 {
				// Read-only, with no setter. It is derived by the framework from right-to-left
				// layout settings.
				return ((System.Windows.Forms.Control)this._ComponentTray).IsMirrored;
			 }
		}

		[DispId(55)]
		public int Left
		{
			 get
			 {
				// Setting Left moves the tray horizontally and so also changes Right. Width stays
				// as it was.
				return ((System.Windows.Forms.Control)this._ComponentTray).Left;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Left = value;
			 }

		}

		[DispId(56)]
		public Drawing.Point Location
		{
			 get
			 {
				// The point is converted in both directions. Setting Location raises
				// LocationChanged and Move on the tray.
				return ((System.Windows.Forms.Control)this._ComponentTray).Location;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Location = value;
			 }

		}

		[DispId(57)]
		public Padding Margin
		{
			 get
			 {
				// The getter converts explicitly to the library Padding, and the setter relies on
				// the implicit conversion back to the framework padding.
				return (Padding)((System.Windows.Forms.Control)this._ComponentTray).Margin;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Margin = value;
			 }

		}
		[DispId(58)]
		public Drawing.Size MaximumSize
		{
			 get
			 {
				// A zero size means no maximum in Windows Forms. Width or height of 0 leaves that
				// dimension unbounded.
				return ((System.Windows.Forms.Control)this._ComponentTray).MaximumSize;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).MaximumSize = value;
			 }

		}

		[DispId(59)]
		public Drawing.Size MinimumSize
		{
			 get
			 {
				// Like MaximumSize, the value is converted in both directions. The framework
				// enlarges the tray when the new minimum exceeds its current size.
				return ((System.Windows.Forms.Control)this._ComponentTray).MinimumSize;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).MinimumSize = value;
			 }

		}

		[DispId(60)]
		public string Name
		{
			 get
			 {
				// The name is stored on the control. When the tray is sited, the framework reads
				// the site's name for Name instead.
				return ((System.Windows.Forms.Control)this._ComponentTray).Name;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Name = value;
			 }

		}

		[DispId(61)]
		public Control Parent
		{
			 get
			 {
				// Setting Parent moves the tray into that control's child collection. Assigning
				// null removes it from its current parent. Both directions convert the library
				// control.
				return (Control)((System.Windows.Forms.Control)this._ComponentTray).Parent;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Parent = value;
			 }

		}

		[DispId(62)]
		public string ProductName
		{
			 get
			 {
				// Read-only assembly information for the tray's type, passed through as a string.
				return ((System.Windows.Forms.Control)this._ComponentTray).ProductName;
			 }

		}

		[DispId(63)]
		public string ProductVersion
		{
			 get
			 {
				// Read-only version text taken from the tray's own assembly, not from the host.
				return ((System.Windows.Forms.Control)this._ComponentTray).ProductVersion;
			 }

		}

		[DispId(64)]
		public bool RecreatingHandle
		{
			 get
			 {
				// True while the framework is destroying and recreating the handle.
				// HandleDestroyed and HandleCreated then fire without the tray being disposed.
				return ((System.Windows.Forms.Control)this._ComponentTray).RecreatingHandle;
			 }

		}

		[DispId(65)]
		public Drawing.Region Region
		{
			 get
			 {
				// The region is converted in both directions. The framework keeps the region
				// object it receives, which limits painting and hit testing to that shape.
				return ((System.Windows.Forms.Control)this._ComponentTray).Region;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Region = value;
			 }

		}

		[DispId(66)]
		public int Right
		{
			 get
			 {
				// Right is Left plus Width. With Left 12 and Width 100 it reads 112. There is no
				// setter.
				return ((System.Windows.Forms.Control)this._ComponentTray).Right;
			 }

		}

		[DispId(67)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			 get
			 {
				// RightToLeft is ambient, so an unset tray reports its parent's setting. The enum
				// passes through unconverted.
				return ((System.Windows.Forms.Control)this._ComponentTray).RightToLeft;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).RightToLeft = value;
			 }

		}

		[DispId(68)]
		public VallaRel.ComponentModel.ISite Site
		{
			 get
			 {
				// The framework site is wrapped as this library's interface. The setter unwraps it
				// again, so both directions go through the same wrapper type.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(((System.ComponentModel.Component)this._ComponentTray).Site);
			 }

			 set
			 {
				((System.ComponentModel.Component)this._ComponentTray).Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			 }

		}

		[DispId(69)]
		public Drawing.Size Size
		{
			 get
			 {
				// Setting Size keeps Location fixed. The minimum and maximum sizes may change the
				// value actually applied.
				return ((System.Windows.Forms.Control)this._ComponentTray).Size;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Size = value;
			 }

		}

		[DispId(70)]
		public int TabIndex
		{
			 get
			 {
				// The framework rejects a negative tab index with ArgumentOutOfRangeException, so
				// such a value reaches the host as that exception.
				return ((System.Windows.Forms.Control)this._ComponentTray).TabIndex;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).TabIndex = value;
			 }

		}

		[DispId(71)]
		public bool TabStop
		{
			 get
			 {
				// Controls whether tabbing can stop on the tray. It works together with TabIndex
				// order when SelectNextControl runs.
				return ((System.Windows.Forms.Control)this._ComponentTray).TabStop;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).TabStop = value;
			 }

		}

		[DispId(72)]
		public object Tag
		{
			 get
			 {
				// Gets and sets the raw object.
				return ((System.Windows.Forms.Control)this._ComponentTray).Tag;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Tag = value;
			 }

		}

		/// <summary>
		/// Has the same storage as Tag, but exposes it as a generic handle. Values written through
		/// either property are visible through the other.
		/// </summary>
		[DispId(73)]
		public ClrObject Tag_
		{
			 get
			 {
				return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)this._ComponentTray).Tag);
			 }

			 // The handle is unwrapped first so the control stores the underlying object rather
			 // than the handle.
			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Tag = Common.ClrUtils.UnwrapObject(value);
			 }

		}

		[DispId(74)]
		public string Text
		{
			 get
			 {
				// Text passes through unchanged. A change raises TextChanged, which the host can
				// follow through Add_TextChanged.
				return ((System.Windows.Forms.Control)this._ComponentTray).Text;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Text = value;
			 }

		}

		[DispId(75)]
		public int Top
		{
			 get
			 {
				// Setting Top keeps Height fixed and so moves Bottom by the same amount.
				return ((System.Windows.Forms.Control)this._ComponentTray).Top;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Top = value;
			 }

		}

		[DispId(76)]
		public Control TopLevelControl
		{
			 get
			 {
				// Walks up the parents in the framework. The result is converted explicitly to the
				// library Control type.
				return (Control)((System.Windows.Forms.Control)this._ComponentTray).TopLevelControl;
			 }

		}

		[DispId(77)]
		public bool UseWaitCursor
		{
			 get
			 {
				// When true, the framework shows the wait cursor over the tray and its children,
				// whatever Cursor holds.
				return ((System.Windows.Forms.Control)this._ComponentTray).UseWaitCursor;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).UseWaitCursor = value;
			 }

		}

		[DispId(78)]
		public bool Visible
		{
			 get
			 {
				// Reads false when any parent is hidden, even after true has been written here,
				// because the framework combines the flag with parent visibility.
				return ((System.Windows.Forms.Control)this._ComponentTray).Visible;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Visible = value;
			 }

		}

		[DispId(79)]
		public int Width
		{
			 get
			 {
				// Setting Width keeps Left fixed and so moves Right.
				return ((System.Windows.Forms.Control)this._ComponentTray).Width;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Width = value;
			 }

		}

		[DispId(80)]
		public IWindowTarget WindowTarget
		{
			 get
			 {
				// The window target is wrapped on read and unwrapped on write, so only the
				// framework object is ever stored on the control.
				return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(((System.Windows.Forms.Control)this._ComponentTray).WindowTarget);
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			 }

		}

		[DispId(81)]
		public Drawing.Size PreferredSize
		{
			 get
			 {
				// Read-only and computed by the framework's layout. GetPreferredSize below asks
				// the same question with a proposed size.
				return ((System.Windows.Forms.Control)this._ComponentTray).PreferredSize;
			 }

		}

		[DispId(82)]
		public Padding Padding
		{
			 get
			 {
				// The explicit conversion on read and the implicit one on write mirror the Margin
				// property above.
				return (Padding)((System.Windows.Forms.Control)this._ComponentTray).Padding;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).Padding = value;
			 }

		}

		[DispId(83)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			 get
			 {
				// The IME mode enum passes through unconverted. ResetImeMode returns the tray to
				// the inherited value.
				return ((System.Windows.Forms.Control)this._ComponentTray).ImeMode;
			 }

			 set
			 {
				((System.Windows.Forms.Control)this._ComponentTray).ImeMode = value;
			 }

		}

		[DispId(84)]
		public VallaRel.ComponentModel.IContainer Container
		{
			 get
			 {
				// Container has a getter only. The framework container is wrapped as this
				// library's interface.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(((System.ComponentModel.Component)this._ComponentTray).Container);
			 }

		}

		/// <summary>
		/// DispIds 85 to 90 belong to the six Scroll members. Their add and remove overloads share
		/// names, so an automation client tells them apart only by these ids.
		/// </summary>
		[DispId(85)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			// A null handler is ignored. Each call subscribes a new adapter, so adding the same
			// handler twice makes it run twice per event.
			if ( Event != null)
			{
				((System.Windows.Forms.ScrollableControl)this._ComponentTray).Scroll += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", ((System.Windows.Forms.ScrollableControl)this._ComponentTray), Event, ( sender, e) =>
				{
					// The adapter casts the framework event arguments to this library's argument
					// type before calling the host handler.
					Event( sender, (ScrollEventArgs)e);
				});
			}
		}

		[DispId(86)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			// A null handler is ignored.
			if ( Event != null)
			{
				((System.Windows.Forms.ScrollableControl)this._ComponentTray).Scroll -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", ((System.Windows.Forms.ScrollableControl)this._ComponentTray), Event, ( sender, e) =>
				{
					// The -= detaches only what TakeHandler returns. This freshly built lambda is
					// a separate delegate from the adapter attached in Add_Scroll, so the match
					// has to come from TakeHandler, which receives the same event name, control
					// and host handler that KeepHandler received.
					Event( sender, (ScrollEventArgs)e);
				});
			}

		}

		/// <summary>
		/// Nothing is attached with += on this path. The callback is handed to
		/// RegisterEventCallBack together with the uncast tray, and a zero pointer passes through
		/// untested.
		/// </summary>
		[DispId(87)]
		public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The callback is registered under the event's name as a string. That string must
			// match the event name on the control exactly.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "Scroll", _ComponentTray, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal takes only the function pointer. The object pointer given at registration plays
		/// no part in choosing what is removed.
		/// </summary>
		[DispId(88)]
		public void Remove_Scroll(IntPtr FunctionPointer)
		{
			// The function pointer identifies the registration to remove for this event on this
			// tray.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Scroll", _ComponentTray, FunctionPointer);
		}

		/// <summary>
		/// This is the managed-delegate form of registration. It shares the event name and tray
		/// with the pointer form but is removed through the Delegate overload of Remove_Scroll.
		/// </summary>
		[DispId(89)]
		public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			// A managed delegate is registered under the same event name and tray as the pointer
			// form.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "Scroll", _ComponentTray, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes by the delegate alone. A delegate that was never registered is passed on all the
		/// same, and the outcome rests with UnRegisterEventCallBack.
		/// </summary>
		[DispId(90)]
		public void Remove_Scroll(Delegate ADelegate)
		{
			// The delegate identifies the registration to remove.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Scroll", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// From here on every event follows the six-member layout of Scroll, each with its own run
		/// of DispIds, differing only in event name, handler type and the base class cast.
		/// </summary>
		[DispId(91)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// A null handler is ignored. Each call subscribes a separate adapter.
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).AutoSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					// The host handler runs inside the framework's raising of the event. An
					// exception it throws therefore propagates into the code that changed
					// AutoSize.
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(92)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			// With a null handler, neither TakeHandler nor the -= runs.
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).AutoSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					// This lambda is a distinct delegate from the one attached in
					// Add_AutoSizeChanged, so which adapter is detached depends on what
					// TakeHandler returns.
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(93)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by the event name string and the wrapped tray, not by this
			// wrapper. Two wrappers of the same tray therefore share registrations.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoSizeChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(94)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			// Removal is keyed by event name, the stored tray and the function pointer, so it
			// reaches registrations made through any wrapper of the same tray.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoSizeChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(95)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form of registration, keyed like the pointer form on the event name string
			// and the stored tray.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoSizeChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(96)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoSizeChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// In Windows Forms, BackColorChanged also fires when an unset tray inherits a new color
		/// from its parent, so the host may see it without BackColor being written here.
		/// </summary>
		[DispId(97)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					// The adapter receives the framework arguments and casts them before calling
					// the host handler. The sender is passed through untouched as the framework
					// control.
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(98)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(99)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name must match the control's event name exactly.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BackColorChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(100)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			// The event name string here must match the one used in Add_BackColorChanged, or the
			// registration is not found.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackColorChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(101)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BackColorChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(102)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackColorChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when BackgroundImage is replaced, including by assignment through the property
		/// above.
		/// </summary>
		[DispId(103)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BackgroundImageChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(104)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BackgroundImageChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(105)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name must match the control's event name exactly.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(106)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(107)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(108)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when BackgroundImageLayout changes. The adapter casts the arguments like the other
		/// EventHandler-based events.
		/// </summary>
		[DispId(109)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BackgroundImageLayoutChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(110)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BackgroundImageLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(111)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name must match the control's event name exactly.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(112)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(113)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(114)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// BindingContextChanged also fires when the context is inherited from a new parent, for
		/// example after Parent is set.
		/// </summary>
		[DispId(115)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BindingContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(116)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(117)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(118)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(119)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(120)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when CausesValidation changes. It has no effect on whether Validating runs for the
		/// current focus change.
		/// </summary>
		[DispId(121)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).CausesValidationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(122)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).CausesValidationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(123)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "CausesValidationChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(124)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CausesValidationChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(125)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "CausesValidationChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(126)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CausesValidationChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when the client area changes size, which can happen with no change in Size when
		/// scroll bars appear or disappear.
		/// </summary>
		[DispId(127)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(128)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(129)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ClientSizeChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(130)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ClientSizeChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(131)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ClientSizeChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(132)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ClientSizeChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when the ContextMenu property changes through the setter above or through
		/// framework code.
		/// </summary>
		[DispId(133)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ContextMenuChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(134)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(135)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(136)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(137)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(138)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// The ContextMenuStrip counterpart of ContextMenuChanged, with the same six-member
		/// pattern.
		/// </summary>
		[DispId(139)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ContextMenuStripChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(140)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(141)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(142)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(143)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(144)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Cursor changes, including through ResetCursor.
		/// </summary>
		[DispId(145)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(146)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(147)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "CursorChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(148)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CursorChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(149)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "CursorChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(150)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CursorChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Dock changes. Setting Dock can also reset Anchor without raising an Anchor
		/// event.
		/// </summary>
		[DispId(151)]
		public void Add_DockChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DockChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(152)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(153)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(154)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(155)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(156)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Also fires when a parent's enabled state changes the tray's effective Enabled value.
		/// </summary>
		[DispId(157)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(158)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(159)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "EnabledChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(160)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EnabledChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(161)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "EnabledChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(162)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EnabledChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// FontChanged also fires when an unset tray inherits a new font from its parent, and when
		/// ResetFont runs.
		/// </summary>
		[DispId(163)]
		public void Add_FontChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(164)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(165)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(166)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(167)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(168)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Ambient like BackColor, so an inherited change can raise this event too.
		/// </summary>
		[DispId(169)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(170)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(171)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(172)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(173)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(174)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires together with Move when the tray is moved. Both events are exposed here, so a host
		/// listening to both sees two calls per move.
		/// </summary>
		[DispId(175)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(176)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(177)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "LocationChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(178)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LocationChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(179)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "LocationChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(180)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LocationChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Margin changes through the setter above.
		/// </summary>
		[DispId(181)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(182)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(183)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "MarginChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(184)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MarginChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(185)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "MarginChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(186)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MarginChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Region is replaced. Changing the shape of the same region object raises no
		/// event.
		/// </summary>
		[DispId(187)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(188)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(189)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "RegionChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(190)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RegionChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(191)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "RegionChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(192)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RegionChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Also fires on an inherited change from the parent, since RightToLeft is ambient.
		/// </summary>
		[DispId(193)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(194)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(195)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "RightToLeftChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(196)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RightToLeftChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(197)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "RightToLeftChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(198)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RightToLeftChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires together with Resize when the size changes, so a host subscribed to both gets two
		/// calls for one change.
		/// </summary>
		[DispId(199)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(200)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(201)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "SizeChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(202)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SizeChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(203)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "SizeChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(204)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SizeChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when TabIndex changes through the setter above.
		/// </summary>
		[DispId(205)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(206)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(207)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "TabIndexChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(208)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabIndexChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(209)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "TabIndexChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(210)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabIndexChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when TabStop changes through the setter above.
		/// </summary>
		[DispId(211)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).TabStopChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(212)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(213)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "TabStopChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(214)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabStopChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(215)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "TabStopChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(216)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabStopChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Text changes, including through ResetText.
		/// </summary>
		[DispId(217)]
		public void Add_TextChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(218)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(219)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "TextChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(220)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TextChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(221)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "TextChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(222)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TextChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Also fires when a parent's visibility changes the tray's effective Visible value.
		/// </summary>
		[DispId(223)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}
		}

		[DispId(224)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if ( Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, ( sender, e) =>
				{
					Event( sender, (EventArgs)e);
				});
			}

		}

		[DispId(225)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "VisibleChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(226)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "VisibleChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(227)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack( "VisibleChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(228)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack( "VisibleChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// For one mouse click, Windows Forms raises MouseDown, then Click, then MouseClick, then
		/// MouseUp. A host handling both Click and MouseClick sees them in that order.
		/// </summary>
		[DispId(229)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// Click carries plain event arguments. Mouse position and button are available
					// only through the MouseClick event.
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(230)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(231)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(232)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ComponentTray, FunctionPointer);
		}

		[DispId(233)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(234)]
		public void Remove_Click(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Raised when a control joins the tray's Controls collection, for example through the
		/// Controls wrapper or by setting another control's Parent to this tray.
		/// </summary>
		[DispId(235)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ControlAdded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The adapter converts the framework control-event arguments to this library's
					// type.
					Event(sender, (ControlEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Mirrors Remove_Click, using the ControlEventHandler type for both TakeHandler and the
		/// -=.
		/// </summary>
		[DispId(236)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ControlAdded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (ControlEventArgs)e);
				});
			}
		}

		[DispId(237)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(238)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ComponentTray, FunctionPointer);
		}

		[DispId(239)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(240)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Raised when a control leaves the Controls collection, including when its Parent is set
		/// to another control or to null.
		/// </summary>
		[DispId(241)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ControlRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The adapter casts the framework arguments to the library type, as
					// ControlAdded does.
					Event(sender, (ControlEventArgs)e);
				});
			}
		}

		[DispId(242)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ControlRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (ControlEventArgs)e);
				});
			}
		}

		[DispId(243)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(244)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ComponentTray, FunctionPointer);
		}

		[DispId(245)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(246)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// DragDrop fires only while AllowDrop is true. Handlers attached here stay silent until
		/// the host sets it.
		/// </summary>
		[DispId(247)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The adapter converts the framework drag arguments to this library's drag
					// argument type.
					Event(sender, (DragEventArgs_Forms)e);
				});
			}
		}

		[DispId(248)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (DragEventArgs_Forms)e);
				});
			}
		}

		[DispId(249)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(250)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ComponentTray, FunctionPointer);
		}

		[DispId(251)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(252)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// DragEnter is the first drag event on the target. Its Effect setting decides whether
		/// DragOver and DragDrop follow, and that setting reaches the framework only through the
		/// converted arguments.
		/// </summary>
		[DispId(253)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (DragEventArgs_Forms)e);
				});
			}
		}

		[DispId(254)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (DragEventArgs_Forms)e);
				});
			}
		}

		[DispId(255)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(256)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ComponentTray, FunctionPointer);
		}

		[DispId(257)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(258)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// DragOver fires repeatedly while the pointer moves over the tray during a drag, so its
		/// handler should stay cheap.
		/// </summary>
		[DispId(259)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (DragEventArgs_Forms)e);
				});
			}
		}

		[DispId(260)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (DragEventArgs_Forms)e);
				});
			}
		}

		[DispId(261)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(262)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ComponentTray, FunctionPointer);
		}

		[DispId(263)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(264)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// DragLeave carries plain arguments. It fires when a drag leaves the tray or is cancelled
		/// over it.
		/// </summary>
		[DispId(265)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(266)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(267)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(268)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ComponentTray, FunctionPointer);
		}

		[DispId(269)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(270)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// GiveFeedback is raised on the drag source, that is, on the tray after DoDragDrop is
		/// called on it, not on the drop target.
		/// </summary>
		[DispId(271)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The adapter converts the framework feedback arguments to this library's
					// type.
					Event(sender, (GiveFeedbackEventArgs_Forms)e);
				});
			}
		}

		[DispId(272)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (GiveFeedbackEventArgs_Forms)e);
				});
			}
		}

		[DispId(273)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(274)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ComponentTray, FunctionPointer);
		}

		[DispId(275)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(276)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// HandleCreated fires each time a handle is created, including after handle re-creation,
		/// so a handler may run more than once for one tray.
		/// </summary>
		[DispId(277)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).HandleCreated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(278)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).HandleCreated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(279)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(280)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ComponentTray, FunctionPointer);
		}

		[DispId(281)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(282)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires before the handle goes away. RecreatingHandle tells a re-creation apart from final
		/// teardown.
		/// </summary>
		[DispId(283)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).HandleDestroyed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(284)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).HandleDestroyed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(285)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(286)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ComponentTray, FunctionPointer);
		}

		[DispId(287)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(288)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ComponentTray, ADelegate);
		}

		[DispId(289)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).HelpRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, hlpevent) =>
				{
					// The framework passes the help arguments as hlpevent, and they are converted
					// to this library's type.
					Event(sender, (HelpEventArgs)hlpevent);
				});
			}
		}

		[DispId(290)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).HelpRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, hlpevent) =>
				{
					Event(sender, (HelpEventArgs)hlpevent);
				});
			}
		}

		[DispId(291)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(292)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ComponentTray, FunctionPointer);
		}

		[DispId(293)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(294)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Invalidated fires for each invalidation, including those from the six Invalidate
		/// overloads below.
		/// </summary>
		[DispId(295)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Invalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (InvalidateEventArgs)e);
				});
			}
		}

		[DispId(296)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Invalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (InvalidateEventArgs)e);
				});
			}
		}

		[DispId(297)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(298)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ComponentTray, FunctionPointer);
		}

		[DispId(299)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(300)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Padding changes through the setter above.
		/// </summary>
		[DispId(301)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).PaddingChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(302)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).PaddingChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(303)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(304)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(305)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(306)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// The Graphics inside the paint arguments is valid only while the handler runs. A host
		/// must not keep it after returning.
		/// </summary>
		[DispId(307)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The adapter converts the arguments per call, so each paint gets its own
					// converted arguments.
					Event(sender, (PaintEventArgs)e);
				});
			}
		}

		[DispId(308)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (PaintEventArgs)e);
				});
			}
		}

		[DispId(309)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(310)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ComponentTray, FunctionPointer);
		}

		[DispId(311)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(312)]
		public void Remove_Paint(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// QueryContinueDrag is raised on the drag source during DoDragDrop. The Action a handler
		/// sets decides whether the drag continues, and it reaches the framework only through the
		/// converted arguments.
		/// </summary>
		[DispId(313)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The adapter converts the framework drag-query arguments to this library's
					// type.
					Event(sender, (QueryContinueDragEventArgs_Forms)e);
				});
			}
		}

		[DispId(314)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (QueryContinueDragEventArgs_Forms)e);
				});
			}
		}

		[DispId(315)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(316)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ComponentTray, FunctionPointer);
		}

		[DispId(317)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(318)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Raised when an accessibility client asks for help on the tray. The arguments carry the
		/// help details back to the caller.
		/// </summary>
		[DispId(319)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (QueryAccessibilityHelpEventArgs)e);
				});
			}
		}

		[DispId(320)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (QueryAccessibilityHelpEventArgs)e);
				});
			}
		}

		[DispId(321)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(322)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ComponentTray, FunctionPointer);
		}

		[DispId(323)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(324)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// DoubleClick fires after a second click within the system's double-click time.
		/// MouseDoubleClick carries the position.
		/// </summary>
		[DispId(325)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(326)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(327)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(328)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ComponentTray, FunctionPointer);
		}

		[DispId(329)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(330)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// For keyboard focus changes, Windows Forms raises Enter, then GotFocus, and on leaving
		/// raises Leave, Validating, Validated and LostFocus, in that order.
		/// </summary>
		[DispId(331)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Enter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(332)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Enter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(333)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(334)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ComponentTray, FunctionPointer);
		}

		[DispId(335)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(336)]
		public void Remove_Enter(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// GotFocus is the lower-level focus event. Enter and Leave are the ones Windows Forms
		/// recommends for most focus handling.
		/// </summary>
		[DispId(337)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(338)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(339)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(340)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ComponentTray, FunctionPointer);
		}

		[DispId(341)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(342)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Key events arrive as KeyDown, KeyPress, KeyUp. A KeyDown handler that marks the key
		/// handled affects the framework only if the converted arguments carry that flag back.
		/// </summary>
		[DispId(343)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (KeyEventArgs)e);
				});
			}
		}

		[DispId(344)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).KeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (KeyEventArgs)e);
				});
			}
		}

		[DispId(345)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(346)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ComponentTray, FunctionPointer);
		}

		[DispId(347)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(348)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// KeyPress delivers a character rather than a key code, so keys that produce no character,
		/// such as arrows, raise only KeyDown and KeyUp.
		/// </summary>
		[DispId(349)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).KeyPress += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (KeyPressEventArgs)e);
				});
			}
		}

		[DispId(350)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).KeyPress -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (KeyPressEventArgs)e);
				});
			}
		}

		[DispId(351)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(352)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ComponentTray, FunctionPointer);
		}

		[DispId(353)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(354)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// KeyUp ends the key sequence started by KeyDown, with the same argument conversion.
		/// </summary>
		[DispId(355)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).KeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (KeyEventArgs)e);
				});
			}
		}

		[DispId(356)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).KeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (KeyEventArgs)e);
				});
			}
		}

		[DispId(357)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(358)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ComponentTray, FunctionPointer);
		}

		[DispId(359)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(360)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Layout fires when the framework lays out the tray, for example after PerformLayout or
		/// ResumeLayout, but not while layout is suspended.
		/// </summary>
		[DispId(361)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Layout += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (LayoutEventArgs)e);
				});
			}
		}

		[DispId(362)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Layout -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (LayoutEventArgs)e);
				});
			}
		}

		[DispId(363)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(364)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ComponentTray, FunctionPointer);
		}

		[DispId(365)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(366)]
		public void Remove_Layout(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Leave fires before Validating when focus moves away, following the order given at
		/// Add_Enter.
		/// </summary>
		[DispId(367)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Leave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(368)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Leave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(369)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(370)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ComponentTray, FunctionPointer);
		}

		[DispId(371)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(372)]
		public void Remove_Leave(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// LostFocus is the last focus event when focus moves away, after Validated.
		/// </summary>
		[DispId(373)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).LostFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(374)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).LostFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(375)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(376)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ComponentTray, FunctionPointer);
		}

		[DispId(377)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(378)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseClick comes after Click in the framework's click order and carries position and
		/// button in its converted arguments.
		/// </summary>
		[DispId(379)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(380)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(381)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(382)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ComponentTray, FunctionPointer);
		}

		[DispId(383)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(384)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseDoubleClick carries position and button, while DoubleClick does not.
		/// </summary>
		[DispId(385)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseDoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(386)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseDoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(387)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(388)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ComponentTray, FunctionPointer);
		}

		[DispId(389)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(390)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when mouse capture is lost, for example after Capture is set to false or another
		/// window takes capture.
		/// </summary>
		[DispId(391)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseCaptureChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(392)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseCaptureChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(393)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(394)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(395)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(396)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseDown is the first event of a click, before Click and MouseClick.
		/// </summary>
		[DispId(397)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(398)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(399)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(400)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ComponentTray, FunctionPointer);
		}

		[DispId(401)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(402)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseEnter fires once when the pointer enters the tray, and MouseLeave when it leaves.
		/// </summary>
		[DispId(403)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(404)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(405)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(406)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ComponentTray, FunctionPointer);
		}

		[DispId(407)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(408)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Paired with MouseEnter. Moving onto a child control can also count as leaving the tray.
		/// </summary>
		[DispId(409)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(410)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(411)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(412)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ComponentTray, FunctionPointer);
		}

		[DispId(413)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(414)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseHover fires once after the pointer rests over the tray, and not again until it
		/// leaves and re-enters.
		/// </summary>
		[DispId(415)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(416)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(417)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(418)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ComponentTray, FunctionPointer);
		}

		[DispId(419)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(420)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseMove fires for every pointer movement over the tray, so its adapter and host
		/// handler run often.
		/// </summary>
		[DispId(421)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(422)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(423)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(424)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ComponentTray, FunctionPointer);
		}

		[DispId(425)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(426)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// MouseUp ends a click, after Click and MouseClick.
		/// </summary>
		[DispId(427)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(428)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(429)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(430)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ComponentTray, FunctionPointer);
		}

		[DispId(431)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(432)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Wheel Delta comes in multiples of 120 per notch: one notch away from the user gives 120,
		/// one toward gives -120.
		/// </summary>
		[DispId(433)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseWheel += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(434)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).MouseWheel -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (MouseEventArgs)e);
				});
			}
		}

		[DispId(435)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(436)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ComponentTray, FunctionPointer);
		}

		[DispId(437)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(438)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Move fires with LocationChanged, so a host subscribed to both is called twice per move.
		/// </summary>
		[DispId(439)]
		public void Add_Move(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Move += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(440)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Move -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(441)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(442)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ComponentTray, FunctionPointer);
		}

		[DispId(443)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(444)]
		public void Remove_Move(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// PreviewKeyDown runs before KeyDown and can mark a key as input so the tray receives it
		/// rather than using it for navigation.
		/// </summary>
		[DispId(445)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).PreviewKeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (PreviewKeyDownEventArgs)e);
				});
			}
		}

		[DispId(446)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).PreviewKeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (PreviewKeyDownEventArgs)e);
				});
			}
		}

		[DispId(447)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(448)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ComponentTray, FunctionPointer);
		}

		[DispId(449)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(450)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Resize fires alongside SizeChanged for the same change.
		/// </summary>
		[DispId(451)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Resize += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(452)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Resize -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(453)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(454)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ComponentTray, FunctionPointer);
		}

		[DispId(455)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(456)]
		public void Remove_Resize(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// ChangeUICues fires when focus or keyboard cue visibility changes for the tray.
		/// </summary>
		[DispId(457)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ChangeUICues += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (UICuesEventArgs)e);
				});
			}
		}

		[DispId(458)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ChangeUICues -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (UICuesEventArgs)e);
				});
			}
		}

		[DispId(459)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(460)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ComponentTray, FunctionPointer);
		}

		[DispId(461)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(462)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// StyleChanged fires when the framework changes the tray's control styles.
		/// </summary>
		[DispId(463)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).StyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(464)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).StyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(465)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(466)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(467)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(468)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// SystemColorsChanged fires when the system color scheme changes, which can alter ambient
		/// colors read through BackColor and ForeColor.
		/// </summary>
		[DispId(469)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).SystemColorsChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(470)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).SystemColorsChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(471)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(472)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(473)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(474)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Validating runs only while CausesValidation is true for the control receiving focus. If
		/// the handler cancels, Validated and the focus change do not follow.
		/// </summary>
		[DispId(475)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Validating += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					// The cancel arguments are converted before the call. Whether a cancel set by
					// the host reaches the control depends on that conversion.
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				});
			}
		}

		[DispId(476)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Validating -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				});
			}
		}

		[DispId(477)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(478)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ComponentTray, FunctionPointer);
		}

		[DispId(479)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(480)]
		public void Remove_Validating(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Validated fires only after a Validating that was not cancelled.
		/// </summary>
		[DispId(481)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Validated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(482)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).Validated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(483)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(484)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ComponentTray, FunctionPointer);
		}

		[DispId(485)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(486)]
		public void Remove_Validated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when Parent changes, including through the Parent setter above. Ambient values
		/// read afterwards may differ.
		/// </summary>
		[DispId(487)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ParentChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(488)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ParentChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(489)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(490)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(491)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(492)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Fires when ImeMode changes, including through ResetImeMode.
		/// </summary>
		[DispId(493)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ImeModeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(494)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Windows.Forms.Control)this._ComponentTray).ImeModeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", ((System.Windows.Forms.Control)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(495)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(496)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ComponentTray, FunctionPointer);
		}

		[DispId(497)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(498)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// Disposed fires once the tray is disposed, for example through this wrapper's Dispose.
		/// Members used after that still forward to the disposed tray.
		/// </summary>
		[DispId(499)]
		public void Add_Disposed(EventHandler Event)
		{
			// This event comes from the component base class rather than the control, so the cast
			// here is to Component.
			if (Event != null)
			{
				((System.ComponentModel.Component)this._ComponentTray).Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		[DispId(500)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				((System.ComponentModel.Component)this._ComponentTray).Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)this._ComponentTray), Event, (sender, e) =>
				{
					Event(sender, (EventArgs)e);
				});
			}
		}

		/// <summary>
		/// Registered against the same uncast tray as the Control events, although the event itself
		/// belongs to Component.
		/// </summary>
		[DispId(501)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name must match the event name on the component exactly.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ComponentTray, DelphiObject, FunctionPointer);
		}

		[DispId(502)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ComponentTray, FunctionPointer);
		}

		[DispId(503)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ComponentTray, DelphiObject, ADelegate);
		}

		[DispId(504)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ComponentTray, ADelegate);
		}

		/// <summary>
		/// The tray and its component list are shared, so an added component is visible through
		/// every wrapper of the same tray and raises ComponentCount.
		/// </summary>
		[DispId(505)]
		public void AddComponent (VallaRel.ComponentModel.IComponent component)
		{
			 // The library component is unwrapped to the framework interface before it is added to
			 // the tray.
			 this._ComponentTray.AddComponent(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( component));
		}

		/// <summary>
		/// Creating a component from a toolbox item relies on the tray's designer services, which
		/// the service provider given at construction supplies.
		/// </summary>
		[DispId(506)]
		public void CreateComponentFromTool (VallaRel.Drawing.Design.ToolboxItem tool)
		{
			 // The toolbox item is handed over through an implicit conversion to the framework
			 // type.
			 this._ComponentTray.CreateComponentFromTool(tool);
		}

		/// <summary>
		/// The forward flag picks the search direction through the tray's components. The result
		/// may be null when the framework finds no next component.
		/// </summary>
		[DispId(507)]
		public VallaRel.ComponentModel.IComponent GetNextComponent (VallaRel.ComponentModel.IComponent component, bool forward)
		{
			// The argument is unwrapped and the result is wrapped back, so the host sees only this
			// library's component interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ComponentTray.GetNextComponent(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( component),forward));
		}

		/// <summary>
		/// GetLocation and GetTrayLocation both ask the tray about the same unwrapped component.
		/// Which position each reports is decided by the framework tray.
		/// </summary>
		[DispId(508)]
		public VallaRel.Drawing.Point GetLocation (VallaRel.ComponentModel.IComponent receiver)
		{
			// The returned point is converted implicitly to this library's point type.
			return this._ComponentTray.GetLocation(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( receiver));
		}

		[DispId(509)]
		public VallaRel.Drawing.Point GetTrayLocation (VallaRel.ComponentModel.IComponent receiver)
		{
			// Same unwrapping and implicit point conversion as GetLocation.
			return this._ComponentTray.GetTrayLocation(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( receiver));
		}

		[DispId(510)]
		public bool IsTrayComponent (VallaRel.ComponentModel.IComponent comp)
		{
			// The component is unwrapped first, so the tray tests the underlying framework
			// component.
			return this._ComponentTray.IsTrayComponent(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( comp));
		}

		[DispId(511)]
		public void RemoveComponent (VallaRel.ComponentModel.IComponent component)
		{
			 // Removal lowers ComponentCount on every wrapper of this tray, since they all share
			 // the tray's list.
			 this._ComponentTray.RemoveComponent(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( component));
		}

		[DispId(512)]
		public void SetLocation (VallaRel.ComponentModel.IComponent receiver, VallaRel.Drawing.Point location)
		{
			 // The library point is converted implicitly to the framework point before the call,
			 // and the component is unwrapped as in GetLocation.
			 this._ComponentTray.SetLocation(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( receiver), location);
		}

		[DispId(513)]
		public void SetTrayLocation (VallaRel.ComponentModel.IComponent receiver, VallaRel.Drawing.Point location)
		{
			 // Setter counterpart of GetTrayLocation, with the same unwrapping and point
			 // conversion as SetLocation.
			 this._ComponentTray.SetTrayLocation(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( receiver), location);
		}

		/// <summary>
		/// The library control is converted implicitly to the framework control. Scrolling happens
		/// only when AutoScroll is on and the control is a child of the tray.
		/// </summary>
		[DispId(514)]
		public void ScrollControlIntoView (Control activeControl)
		{
			((System.Windows.Forms.ScrollableControl)this._ComponentTray).ScrollControlIntoView(activeControl);
		}

		/// <summary>
		/// The two integers go straight to the framework method, which treats them as the
		/// horizontal and vertical scroll margins.
		/// </summary>
		[DispId(515)]
		public void SetAutoScrollMargin (int x, int y)
		{
			((System.Windows.Forms.ScrollableControl)this._ComponentTray).SetAutoScrollMargin(x,y);
		}

		/// <summary>
		/// Makes the tray's bindings re-read their data sources. It works together with
		/// DataBindings.
		/// </summary>
		[DispId(516)]
		public void ResetBindings ()
		{
			((System.Windows.Forms.Control)this._ComponentTray).ResetBindings();
		}

		[DispId(517)]
		public Drawing.Size GetPreferredSize (Drawing.Size proposedSize)
		{
			// The proposed size is converted to the framework type and the preferred size
			// converted back, so both directions go through the library Drawing.Size.
			return ((System.Windows.Forms.Control)this._ComponentTray).GetPreferredSize(proposedSize);
		}
		/// <summary>
		/// BeginInvoke queues the delegate on the thread that owns the tray's handle and returns at
		/// once. The handle must already exist, or the framework throws.
		/// </summary>
		[DispId(518)]
		public VallaRel.IAsyncResult BeginInvoke(Delegate method)
		{
			// Returns the asynchronous result wrapped, so the host can later pass it to EndInvoke.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.Windows.Forms.Control)this._ComponentTray).BeginInvoke(method));
		}

		/// <summary>
		/// The argument array goes with the delegate to the owning thread, where it is used as the
		/// delegate's parameters.
		/// </summary>
		[DispId(519)]
		public VallaRel.IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The object array is converted to an object array for the framework call.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.Windows.Forms.Control)this._ComponentTray).BeginInvoke(method,args));
		}

		/// <summary>
		/// Moves the tray to the top of its parent's z-order.
		/// </summary>
		[DispId(520)]
		public void BringToFront(){
			 ((System.Windows.Forms.Control)this._ComponentTray).BringToFront();
		}

		[DispId(521)]
		public bool Contains(Control ctl){
			// The library control is converted implicitly. The result is true only for descendants
			// of the tray, not for the tray itself.
			return ((System.Windows.Forms.Control)this._ComponentTray).Contains(ctl);
		}
		[DispId(522)]
		public Drawing.Graphics CreateGraphics()
		{
			// The framework hands back a new Graphics each call, converted to the library type.
			// Releasing it is the caller's job.
			return ((System.Windows.Forms.Control)this._ComponentTray).CreateGraphics();
		}

		/// <summary>
		/// Forces creation of the handle and of visible children's handles, so Handle, Invoke and
		/// BeginInvoke can be used afterwards.
		/// </summary>
		[DispId(523)]
		public void CreateControl()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).CreateControl();
		}

		[DispId(524)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Unwraps data first, so a handle passed as a plain object still reaches the drag
			// operation as the underlying object.
			return ((System.Windows.Forms.Control)this._ComponentTray).DoDragDrop(Common.ClrUtils.UnwrapObject(data),allowedEffects);
		}
		[DispId(525)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Uses the same unwrapping as the plain-object overload, for hosts that pass a handle.
			return ((System.Windows.Forms.Control)this._ComponentTray).DoDragDrop(Common.ClrUtils.UnwrapObject(data),allowedEffects);
		}

		/// <summary>
		/// The bitmap and rectangle are converted to framework types. The tray draws into that
		/// bitmap within the target bounds.
		/// </summary>
		[DispId(526)]
		public void DrawToBitmap(Drawing.Bitmap bitmap, Drawing.Rectangle targetBounds)
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).DrawToBitmap(bitmap,targetBounds);
		}
		/// <summary>
		/// EndInvoke blocks until the queued delegate has finished and returns its result as a raw
		/// object. Any exception from the delegate surfaces here.
		/// </summary>
		[DispId(527)]
		public object EndInvoke(VallaRel.IAsyncResult asyncResult)
		{
			// Unwraps the library result back to the framework interface that the control expects.
			return ((System.Windows.Forms.Control)this._ComponentTray).EndInvoke(Common.ClrUtils.UnWrap<System.IAsyncResult>( asyncResult));
		}

		/// <summary>
		/// Like EndInvoke, this waits for completion before returning.
		/// </summary>
		[DispId(528)]
		public ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult)
		{
			// Returns the same value as EndInvoke, but as a generic handle.
			return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)this._ComponentTray).EndInvoke(Common.ClrUtils.UnWrap<System.IAsyncResult>( asyncResult)));
		}

		[DispId(529)]
		public Form FindForm()
		{
			// The found form is returned through an implicit conversion to this library's form
			// type.
			return ((System.Windows.Forms.Control)this._ComponentTray).FindForm();
		}

		[DispId(530)]
		public bool Focus()
		{
			// Returns whether focus was actually set. A tray for which CanFocus is false yields
			// false.
			return ((System.Windows.Forms.Control)this._ComponentTray).Focus();
		}

		[DispId(531)]
		public Control GetChildAtPoint(Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue){
			// The skip value lets hidden, disabled or transparent children be passed over. The
			// result is converted implicitly to the library Control.
			return ((System.Windows.Forms.Control)this._ComponentTray).GetChildAtPoint(pt,skipValue);
		}

		[DispId(532)]
		public Control GetChildAtPoint(Drawing.Point pt){
			// Overload without a skip value. The point is in client coordinates, converted from
			// the library point.
			return ((System.Windows.Forms.Control)this._ComponentTray).GetChildAtPoint(pt);
		}

		[DispId(533)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
		{
			// The container control is wrapped as this library's interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(((System.Windows.Forms.Control)this._ComponentTray).GetContainerControl());
		}

		/// <summary>
		/// The library control is converted in, and the result converted back, both implicitly. The
		/// forward flag picks the tab direction.
		/// </summary>
		[DispId(534)]
		public Control GetNextControl(Control ctl, bool forward){
			return ((System.Windows.Forms.Control)this._ComponentTray).GetNextControl(ctl,forward);
		}

		/// <summary>
		/// Same as setting Visible to false.
		/// </summary>
		[DispId(535)]
		public void Hide(){
			 ((System.Windows.Forms.Control)this._ComponentTray).Hide();
		}

		/// <summary>
		/// Region form of Invalidate. The region is converted to the framework type, and
		/// Invalidated fires afterwards.
		/// </summary>
		[DispId(536)]
		public void Invalidate(Drawing.Region region)
		{
			((System.Windows.Forms.Control)this._ComponentTray).Invalidate(region);
		}

		/// <summary>
		/// With invalidateChildren true, children that overlap the region are marked for repaint as
		/// well.
		/// </summary>
		[DispId(537)]
		public void Invalidate(Drawing.Region region, bool invalidateChildren)
		{
			((System.Windows.Forms.Control)this._ComponentTray).Invalidate(region,invalidateChildren);
		}

		/// <summary>
		/// Marks the whole tray for repaint. Painting happens later, when the framework processes
		/// paint messages, or at once through Update.
		/// </summary>
		[DispId(538)]
		public void Invalidate()
		{
			((System.Windows.Forms.Control)this._ComponentTray).Invalidate();
		}

		/// <summary>
		/// Whole-tray invalidation, with the flag deciding whether children are included.
		/// </summary>
		[DispId(539)]
		public void Invalidate(bool invalidateChildren)
		{
			((System.Windows.Forms.Control)this._ComponentTray).Invalidate(invalidateChildren);
		}

		/// <summary>
		/// Rectangle form, in client coordinates converted from the library rectangle.
		/// </summary>
		[DispId(540)]
		public void Invalidate(Drawing.Rectangle rc){
			 ((System.Windows.Forms.Control)this._ComponentTray).Invalidate(rc);
		}

		/// <summary>
		/// Rectangle form, with the flag controlling whether children are included.
		/// </summary>
		[DispId(541)]
		public void Invalidate(Drawing.Rectangle rc, bool invalidateChildren){
			 ((System.Windows.Forms.Control)this._ComponentTray).Invalidate(rc,invalidateChildren);
		}

		/// <summary>
		/// Invoke runs the delegate on the tray's owning thread and waits for it. When the caller
		/// already owns that thread, the delegate runs directly.
		/// </summary>
		[DispId(542)]
		public object Invoke(Delegate method)
		{
			// Returns the raw result object.
			return ((System.Windows.Forms.Control)this._ComponentTray).Invoke(method);
		}
		[DispId(543)]
		public ClrObject Invoke_(Delegate method)
		{
			// Returns the same result as Invoke, but as a generic handle.
			return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)this._ComponentTray).Invoke(method));
		}

		[DispId(544)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			// Two-argument Invoke, with the same raw result as the one-argument form.
			return ((System.Windows.Forms.Control)this._ComponentTray).Invoke(method,args);
		}
		[DispId(545)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			// Returns the same result as the two-argument Invoke, but as a generic handle.
			return Common.ClrUtils.AsClrObject(((System.Windows.Forms.Control)this._ComponentTray).Invoke(method,args));
		}

		/// <summary>
		/// Runs layout at once unless it is suspended, and raises the Layout event.
		/// </summary>
		[DispId(546)]
		public void PerformLayout()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).PerformLayout();
		}

		/// <summary>
		/// The affected control and property name are passed to the Layout event arguments so
		/// handlers can limit their work.
		/// </summary>
		[DispId(547)]
		public void PerformLayout(Control affectedControl, string affectedProperty){
			 ((System.Windows.Forms.Control)this._ComponentTray).PerformLayout(affectedControl,affectedProperty);
		}

		[DispId(548)]
		public Drawing.Point PointToClient(Drawing.Point p){
			// Converts a screen point to tray client coordinates. A point at the tray's top-left
			// screen corner becomes (0, 0).
			return ((System.Windows.Forms.Control)this._ComponentTray).PointToClient(p);
		}

		[DispId(549)]
		public Drawing.Point PointToScreen(Drawing.Point p){
			// Inverse of PointToClient. Client (0, 0) becomes the tray's top-left corner on
			// screen.
			return ((System.Windows.Forms.Control)this._ComponentTray).PointToScreen(p);
		}

		[DispId(550)]
		public bool PreProcessMessage(ref Message msg)
		{
		    // Message is copied into the Windows Forms type, passed by reference, and copied back
		    // afterwards. Any change the control makes to the message reaches the caller only
		    // through that copy-back.
		    System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
		    // The result is held until the copy-back below has run.
		    bool result = ((System.Windows.Forms.Control)this._ComponentTray).PreProcessMessage(ref message);
		    // Without this write-back the host would keep its unmodified message even when the
		    // control altered it.
		    msg = (Message)message;
		    return result;
		}

		[DispId(551)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
		    // Uses the same copy-in, call and copy-back sequence as PreProcessMessage, so changes
		    // the control makes to the message reach the caller.
		    System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
		    System.Windows.Forms.PreProcessControlState result = ((System.Windows.Forms.Control)this._ComponentTray).PreProcessControlMessage(ref message);
		    // The caller sees the message only as the control left it after this assignment.
		    msg = (Message)message;
		    return result;
		}

		/// <summary>
		/// Clears any BackColor set on the tray so it inherits the parent's color again.
		/// </summary>
		[DispId(552)]
		public void ResetBackColor()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetBackColor();
		}

		/// <summary>
		/// Clears the Cursor set on the tray so the inherited cursor applies.
		/// </summary>
		[DispId(553)]
		public void ResetCursor()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetCursor();
		}

		/// <summary>
		/// Clears the Font set on the tray, so Font reads the parent's font and FontChanged may
		/// fire.
		/// </summary>
		[DispId(554)]
		public void ResetFont()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetFont();
		}

		/// <summary>
		/// Clears the ForeColor set on the tray so it inherits the parent's color again.
		/// </summary>
		[DispId(555)]
		public void ResetForeColor()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetForeColor();
		}

		/// <summary>
		/// Clears the RightToLeft setting so the parent's value applies.
		/// </summary>
		[DispId(556)]
		public void ResetRightToLeft()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetRightToLeft();
		}

		[DispId(557)]
		public Drawing.Rectangle RectangleToClient(Drawing.Rectangle r){
			// Rectangle form of PointToClient, converting both the argument and the result.
			return ((System.Windows.Forms.Control)this._ComponentTray).RectangleToClient(r);
		}

		[DispId(558)]
		public Drawing.Rectangle RectangleToScreen(Drawing.Rectangle r){
			// Rectangle form of PointToScreen.
			return ((System.Windows.Forms.Control)this._ComponentTray).RectangleToScreen(r);
		}

		/// <summary>
		/// Invalidates the tray and its children and repaints them at once.
		/// </summary>
		[DispId(559)]
		public void Refresh()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).Refresh();
		}

		/// <summary>
		/// Returns Text to its default and raises TextChanged when the value changes.
		/// </summary>
		[DispId(560)]
		public void ResetText()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetText();
		}

		/// <summary>
		/// Pairs with SuspendLayout. All wrappers reach the same tray, so a suspend through one
		/// wrapper and a resume through another still balance.
		/// </summary>
		[DispId(561)]
		public void ResumeLayout()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResumeLayout();
		}

		/// <summary>
		/// With false, layout is resumed without running the pending layout now.
		/// </summary>
		[DispId(562)]
		public void ResumeLayout(bool performLayout)
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Scales location and size by the factor. A factor of (2, 2) doubles the tray's width and
		/// height.
		/// </summary>
		[DispId(563)]
		public void Scale(Drawing.SizeF factor){
			 ((System.Windows.Forms.Control)this._ComponentTray).Scale(factor);
		}

		/// <summary>
		/// Activates the tray. Unlike Focus, it returns nothing.
		/// </summary>
		[DispId(564)]
		public void Select()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).Select();
		}

		[DispId(565)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap){
			// The five arguments go in order to the framework method, which returns whether a
			// control was selected.
			return ((System.Windows.Forms.Control)this._ComponentTray).SelectNextControl(ctl,forward,tabStopOnly,nested,wrap);
		}

		[DispId(566)]
		public void SendToBack(){
			 ((System.Windows.Forms.Control)this._ComponentTray).SendToBack();
		}

		/// <summary>
		/// Sets all four values in one framework call, so layout and size events run once rather
		/// than per property.
		/// </summary>
		[DispId(567)]
		public void SetBounds(int x, int y, int width, int height){
			 ((System.Windows.Forms.Control)this._ComponentTray).SetBounds(x,y,width,height);
		}

		/// <summary>
		/// The BoundsSpecified flags choose which of the four values are applied. The others are
		/// ignored even if passed.
		/// </summary>
		[DispId(568)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified){
			 ((System.Windows.Forms.Control)this._ComponentTray).SetBounds(x,y,width,height,specified);
		}

		/// <summary>
		/// Same as setting Visible to true.
		/// </summary>
		[DispId(569)]
		public void Show()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).Show();
		}

		/// <summary>
		/// Stops layout on the tray until a matching ResumeLayout. Calls in between collect layout
		/// requests without running them.
		/// </summary>
		[DispId(570)]
		public void SuspendLayout()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).SuspendLayout();
		}

		/// <summary>
		/// Paints any invalidated area at once instead of waiting for the message loop.
		/// </summary>
		[DispId(571)]
		public void Update()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).Update();
		}
		/// <summary>
		/// Returns ImeMode to its inherited value and can raise ImeModeChanged.
		/// </summary>
		[DispId(572)]
		public void ResetImeMode()
		{
			 ((System.Windows.Forms.Control)this._ComponentTray).ResetImeMode();
		}

		/// <summary>
		/// Disposes the wrapped tray itself, not just this wrapper.
		/// </summary>
		[DispId(573)]
		public void Dispose()
		{
			 ((System.ComponentModel.Component)this._ComponentTray).Dispose();
		}

		/// <summary>
		/// The DispId lets automation clients read the tray's text by id, like any other member.
		/// </summary>
		[DispId(574)]
		public override string ToString()
		{
			// Reports the tray's text rather than this wrapper's.
			return ((System.Object)this._ComponentTray).ToString();
		}
		[DispId(575)]
		public object GetLifetimeService()
		{
			// Returns the lifetime service of the wrapped tray as a raw object.
			return ((System.MarshalByRefObject)this._ComponentTray).GetLifetimeService();
		}

		[DispId(576)]
		public ClrObject GetLifetimeService_()
		{
			// Returns the same value as GetLifetimeService, but as a generic handle.
			return Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)this._ComponentTray).GetLifetimeService());
		}
		[DispId(577)]
		public object InitializeLifetimeService()
		{
			// Raw-object form, paired with the handle form below.
			return ((System.MarshalByRefObject)this._ComponentTray).InitializeLifetimeService();
		}

		[DispId(578)]
		public ClrObject InitializeLifetimeService_()
		{
			// Returns the same value as InitializeLifetimeService, but as a generic handle.
			return Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)this._ComponentTray).InitializeLifetimeService());
		}
		/// <summary>
		/// The requested type goes to the framework unchanged.
		/// </summary>
		[DispId(579)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The framework object reference is returned through an implicit conversion to this
			// library's type.
			return ((System.MarshalByRefObject)this._ComponentTray).CreateObjRef(requestedType);
		}

		[DispId(580)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper or handle for the same tray compares
			// equal to it.
			return ((System.Object)this._ComponentTray).Equals(Common.ClrUtils.UnwrapObject( obj));
		}

		[DispId(581)]
		public bool Equals(ClrObject obj)
		{
			// Handle overload with the same unwrapping rule as the object overload.
			return ((System.Object)this._ComponentTray).Equals(Common.ClrUtils.UnwrapObject( obj));
		}
		[DispId(582)]
		public override int GetHashCode()
		{
			// The hash comes from the tray, so it agrees with Equals comparing against the tray.
			return ((System.Object)this._ComponentTray).GetHashCode();
		}

		[DispId(583)]
		public ScrollableControl AsScrollableControl()
		{
			// Each As method hands back the same tray, viewed as a different type or interface.
			// None of them creates a new object.
			return VallaRel.Common.ClrUtils.Wrap<ScrollableControl>( this._ComponentTray);
		}

		/// <summary>
		/// Another interface view of the same tray, obtained through Wrap.
		/// </summary>
		[DispId(584)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>( this._ComponentTray);
		}

		[DispId(585)]
		public IDisposable AsIDisposable()
		{
			// View of the tray as IDisposable. Disposing through it affects the tray shared by all
			// wrappers.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>( this._ComponentTray);
		}

		[DispId(586)]
		public IDropTarget AsIDropTarget()
		{
			// Drop-target view of the tray, through the same Wrap call.
			return VallaRel.Common.ClrUtils.Wrap<IDropTarget>( this._ComponentTray);
		}

		[DispId(587)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			// Synchronizing view of the tray. Its invoke members go to the tray's owning thread
			// like BeginInvoke and Invoke here.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>( this._ComponentTray);
		}

		[DispId(588)]
		public IWin32Window AsIWin32Window()
		{
			// Window view of the tray. Reading its handle may create the handle, as the Handle
			// property does.
			return VallaRel.Common.ClrUtils.Wrap<IWin32Window>( this._ComponentTray);
		}

		[DispId(589)]
		public IBindableComponent AsIBindableComponent()
		{
			// Bindable-component view, sharing DataBindings and BindingContext with this wrapper.
			return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>( this._ComponentTray);
		}

		[DispId(590)]
		public VallaRel.ComponentModel.IExtenderProvider AsIExtenderProvider()
		{
			// Extender-provider view of the same tray.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IExtenderProvider>( this._ComponentTray);
		}

		/// <summary>
		/// Hides object.GetType without overriding it. Through this member callers see the tray's
		/// runtime type, but a call through an object reference still yields the wrapper type.
		/// </summary>
		[DispId(591)]
		public Type GetType()
		{
			// Returns the framework tray's runtime type.
			return this._ComponentTray.GetType();
		}

		[DispId(592)]
		public Type GetWrappedType()
		{
			// base.GetType() resolves to object.GetType, so this returns the type of this wrapper,
			// not of the tray.
			return base.GetType();
		}
		[DispId(593)]
		public object Unwrap()
		{
			// Returns the wrapped framework tray itself.
			return this._ComponentTray;
		}

		[DispId(594)]
		public IntPtr AsPointer()
		{
			// Produces a pointer for the wrapped tray rather than for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(this._ComponentTray);
		}

		[DispId(595)]
		public ClrObject AsClrObject()
		{
			// Same handle as the implicit conversion to ClrObject returns for a non-null wrapper,
			// called as a method.
			return VallaRel.Common.ClrUtils.AsClrObject(this._ComponentTray);
		}
	}
}
