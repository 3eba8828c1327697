/*
 * Exposes one Windows Forms check box to an outside host as a flat list of members, each numbered
 * by DispId: properties from 0 to 93, event hookups from 94 to 525, then methods and casts up to
 * 604. The only state is the control in _CheckBox, and nothing else is stored, so two wrappers
 * over one control always read the same values. Sites, window targets, containers, async results,
 * tags and cast results pass through ClrUtils, wrapped on the way out and unwrapped on the way in.
 * Event hookups go through the ClrEventCallbacks singleton. Each Remove overload gives it the same
 * event name and control as the matching Add, plus the handler, pointer or delegate it was passed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Windows.Forms.Layout;
namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps one Windows Forms check box for a host in another language, and every member forwards
	/// to that control. The host binds to members by their DispId numbers, so renumbering or
	/// reordering members breaks existing callers.
	/// </summary>
	public class CheckBox : IClrObject
	{

		/// <summary>
		/// This is the one control that every member reads or writes. A wrapper built around null
		/// throws on the first member access, not when it is constructed.
		/// </summary>
		System.Windows.Forms.CheckBox _CheckBox;

		/// <summary>
		/// Keeps the given instance rather than a copy, so changes made through this wrapper are
		/// visible to anyone else holding the control.
		/// </summary>
		public CheckBox(System.Windows.Forms.CheckBox checkBox)
		{
			// Both the ButtonBase constructor and the ClrObject conversion end up here, so
			// whatever they unwrap is stored without any check.
			_CheckBox = checkBox;
		}

		/// <summary>
		/// Builds a fresh control with Windows Forms defaults: unchecked, ThreeState false and
		/// AutoCheck true. It has no native window until something needs one, such as reading
		/// Handle or calling CreateControl.
		/// </summary>
		public CheckBox()
		{
			// Nothing else references this new control until it is handed out through Unwrap, a
			// conversion, or by giving it a Parent. Dispose on the wrapper, or disposal of a
			// parent it was added to, releases it.
			_CheckBox = new System.Windows.Forms.CheckBox();
		}

		/// <summary>
		/// Unwraps a ButtonBase wrapper and treats the result as a check box. The button it holds
		/// must really be a check box for this to work.
		/// </summary>
		public CheckBox(ButtonBase buttonbase) : this(ClrUtils.UnWrap<System.Windows.Forms.CheckBox>(buttonbase))
		{
		}




		/// <summary>
		/// Null maps to null. Each conversion builds a new wrapper, so several wrappers can share
		/// one control; compare them with Equals, not by reference.
		/// </summary>
		public static implicit operator CheckBox(System.Windows.Forms.CheckBox checkBox)
		{
			return checkBox == null ? null : new CheckBox(checkBox);
		}

		/// <summary>
		/// Hands back the wrapped control itself, or null for a null wrapper.
		/// </summary>
		public static implicit operator System.Windows.Forms.CheckBox(CheckBox checkBox)
		{
			return checkBox == null ? null : checkBox._CheckBox;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so anything other than a check box throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator CheckBox(ClrObject rObject)
		{
			// If UnwrapObject returns null for a non-null rObject, the cast still succeeds,
			// because casting null to a reference type never throws. The result is then a wrapper
			// around null, which fails only on first member use.
			return rObject == null ? null : new CheckBox((System.Windows.Forms.CheckBox)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Null maps to null; otherwise the host receives a handle for the wrapped control, not for
		/// this wrapper.
		/// </summary>
		public static implicit operator ClrObject(CheckBox checkBox)
		{
			return checkBox == null ? null : ClrUtils.AsClrObject(checkBox._CheckBox);
		}

		/// <summary>
		/// Normal draws the usual square glyph; Button draws the whole control as a toggle button
		/// that stays pressed while checked. The setter passes the enum on with no check of its
		/// own, so any handling of an undefined value is the control's.
		/// </summary>
		[DispId(0)]
		public Appearance Appearance
		{
			get
			{
				return _CheckBox.Appearance;
			}
			set
			{
				_CheckBox.Appearance = value;
			}
		}

		/// <summary>
		/// When false, clicking no longer toggles the box. Checked and CheckState then change only
		/// when code sets them, and those sets still raise CheckedChanged and CheckStateChanged.
		/// </summary>
		[DispId(1)]
		public bool AutoCheck
		{
			get
			{
				return _CheckBox.AutoCheck;
			}
			set
			{
				_CheckBox.AutoCheck = value;
			}
		}

		/// <summary>
		/// Positions the glyph itself inside the control's bounds, independently of TextAlign. For
		/// example, MiddleRight places the box at the right edge, vertically centred.
		/// </summary>
		[DispId(2)]
		public ContentAlignment CheckAlign
		{
			get
			{
				return _CheckBox.CheckAlign;
			}
			set
			{
				_CheckBox.CheckAlign = value;
			}
		}

		/// <summary>
		/// Checked is a two-valued view of CheckState. Reading it gives true for both Checked and
		/// Indeterminate. The control's setter only acts when the new value differs from what
		/// Checked reads, so writing true to an Indeterminate box leaves it Indeterminate, while
		/// writing false makes it Unchecked.
		/// </summary>
		[DispId(3)]
		public bool Checked
		{
			get
			{
				return _CheckBox.Checked;
			}
			set
			{
				_CheckBox.Checked = value;
			}
		}

		/// <summary>
		/// The full three-valued state. Code can set Indeterminate even when ThreeState is false;
		/// ThreeState only decides whether user clicks can reach it. Example: Unchecked to
		/// Indeterminate raises both CheckStateChanged and CheckedChanged, since Checked goes from
		/// false to true.
		/// </summary>
		[DispId(4)]
		public CheckState CheckState
		{
			get
			{
				return _CheckBox.CheckState;
			}
			set
			{
				_CheckBox.CheckState = value;
			}
		}

		/// <summary>
		/// Aligns the caption within the space beside the glyph; a check box defaults to
		/// MiddleLeft.
		/// </summary>
		[DispId(5)]
		public ContentAlignment TextAlign
		{
			get
			{
				return _CheckBox.TextAlign;
			}
			set
			{
				_CheckBox.TextAlign = value;
			}
		}

		/// <summary>
		/// When true, each click moves Unchecked to Checked, Checked to Indeterminate, and
		/// Indeterminate to Unchecked. When false, clicks alternate between Unchecked and Checked,
		/// and a box that code left Indeterminate goes to Unchecked on the next click.
		/// </summary>
		[DispId(6)]
		public bool ThreeState
		{
			get
			{
				return _CheckBox.ThreeState;
			}
			set
			{
				_CheckBox.ThreeState = value;
			}
		}

		/// <summary>
		/// Only shows when the caption is wider than the space available. While AutoSize lets the
		/// control grow to fit its text, the ellipsis has nothing to cut.
		/// </summary>
		[DispId(7)]
		public bool AutoEllipsis
		{
			get
			{
				return _CheckBox.AutoEllipsis;
			}
			set
			{
				_CheckBox.AutoEllipsis = value;
			}
		}

		/// <summary>
		/// When true, the control sizes itself from PreferredSize, so a Size, Width or Height
		/// written afterwards can be replaced at the next layout.
		/// </summary>
		[DispId(8)]
		public bool AutoSize
		{
			get
			{
				return _CheckBox.AutoSize;
			}
			set
			{
				_CheckBox.AutoSize = value;
			}
		}

		/// <summary>
		/// The getter converts the control's System.Drawing color to the VallaRel color type, and
		/// the setter converts back, on every access, through conversions defined on that type.
		/// When no color has been set on the control, the getter reports the parent's color.
		/// </summary>
		[DispId(9)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return _CheckBox.BackColor;
			}
			set
			{
				_CheckBox.BackColor = value;
			}
		}

		/// <summary>
		/// Selects the drawing style. The settings in FlatAppearance are used only while this is
		/// Flat.
		/// </summary>
		[DispId(10)]
		public FlatStyle FlatStyle
		{
			get
			{
				return _CheckBox.FlatStyle;
			}
			set
			{
				_CheckBox.FlatStyle = value;
			}
		}

		/// <summary>
		/// Read-only. The returned object belongs to the control, so changing its settings restyles
		/// the control directly.
		/// </summary>
		[DispId(11)]
		public FlatButtonAppearance FlatAppearance
		{
			// The object's settings take effect only while FlatStyle is Flat. Under any other
			// style, changes to it are kept but not drawn.
			get
			{
				return _CheckBox.FlatAppearance;
			}
		}

		/// <summary>
		/// Converted between the VallaRel image type and System.Drawing.Image on each access. When
		/// no image is set but ImageList and ImageIndex or ImageKey are, the control's getter
		/// returns the image picked from the list, so reading Image can return a value that was
		/// never assigned.
		/// </summary>
		[DispId(12)]
		public VallaRel.Drawing.Image Image
		{
			get
			{
				return _CheckBox.Image;
			}
			set
			{
				_CheckBox.Image = value;
			}
		}

		/// <summary>
		/// Positions the image inside the control; TextImageRelation then decides how text and
		/// image share the space.
		/// </summary>
		[DispId(13)]
		public ContentAlignment ImageAlign
		{
			get
			{
				return _CheckBox.ImageAlign;
			}
			set
			{
				_CheckBox.ImageAlign = value;
			}
		}

		/// <summary>
		/// -1 means no image is taken from the list. Index and key are two ways to pick the same
		/// slot: setting ImageIndex clears ImageKey, and setting ImageKey returns ImageIndex to -1.
		/// </summary>
		[DispId(14)]
		public int ImageIndex
		{
			get
			{
				return _CheckBox.ImageIndex;
			}
			set
			{
				_CheckBox.ImageIndex = value;
			}
		}

		/// <summary>
		/// Only meaningful while ImageList is set; the value is matched against the keys of that
		/// list's images.
		/// </summary>
		[DispId(15)]
		public string ImageKey
		{
			get
			{
				return _CheckBox.ImageKey;
			}
			set
			{
				_CheckBox.ImageKey = value;
			}
		}

		/// <summary>
		/// Supplies the images that ImageIndex and ImageKey select. The control keeps a reference
		/// to the list, so later changes to the list show up in every control that uses it.
		/// </summary>
		[DispId(16)]
		public ImageList ImageList
		{
			get
			{
				return _CheckBox.ImageList;
			}
			set
			{
				_CheckBox.ImageList = value;
			}
		}

		/// <summary>
		/// Sets the input method editor mode while this control has focus; Inherit takes the
		/// parent's mode.
		/// </summary>
		[DispId(17)]
		public ImeMode ImeMode
		{
			get
			{
				return _CheckBox.ImeMode;
			}
			set
			{
				_CheckBox.ImeMode = value;
			}
		}

		/// <summary>
		/// The caption. With UseMnemonic true, an ampersand marks the access key: "&amp;Save" shows
		/// Save with the S underlined and makes Alt+S activate the box, while "&amp;&amp;" shows
		/// one literal ampersand.
		/// </summary>
		[DispId(18)]
		public string Text
		{
			get
			{
				return _CheckBox.Text;
			}
			set
			{
				_CheckBox.Text = value;
			}
		}

		/// <summary>
		/// Overlay draws text and image over the same area. The other values lay them out side by
		/// side or stacked; for example, ImageBeforeText puts the image to the left of the text in
		/// a left-to-right layout.
		/// </summary>
		[DispId(19)]
		public TextImageRelation TextImageRelation
		{
			get
			{
				return _CheckBox.TextImageRelation;
			}
			set
			{
				_CheckBox.TextImageRelation = value;
			}
		}

		/// <summary>
		/// When false, an ampersand in Text is drawn literally and no access key is set up.
		/// </summary>
		[DispId(20)]
		public bool UseMnemonic
		{
			get
			{
				return _CheckBox.UseMnemonic;
			}
			set
			{
				_CheckBox.UseMnemonic = value;
			}
		}

		/// <summary>
		/// True draws text with GDI+ through Graphics; false draws it with GDI through
		/// TextRenderer. The two can measure one string to different widths, which changes the size
		/// AutoSize picks.
		/// </summary>
		[DispId(21)]
		public bool UseCompatibleTextRendering
		{
			get
			{
				return _CheckBox.UseCompatibleTextRendering;
			}
			set
			{
				_CheckBox.UseCompatibleTextRendering = value;
			}
		}

		/// <summary>
		/// When true and visual styles are active, the themed background is drawn and BackColor is
		/// not used for it.
		/// </summary>
		[DispId(22)]
		public bool UseVisualStyleBackColor
		{
			get
			{
				return _CheckBox.UseVisualStyleBackColor;
			}
			set
			{
				_CheckBox.UseVisualStyleBackColor = value;
			}
		}

		/// <summary>
		/// The control creates this object on the first read and keeps it, so later reads return
		/// the same instance.
		/// </summary>
		[DispId(23)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return _CheckBox.AccessibilityObject;
			}
		}

		/// <summary>
		/// The text accessibility clients read for the default action. Null lets the accessibility
		/// object supply its own.
		/// </summary>
		[DispId(24)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return _CheckBox.AccessibleDefaultActionDescription;
			}
			set
			{
				_CheckBox.AccessibleDefaultActionDescription = value;
			}
		}

		/// <summary>
		/// Extra description for accessibility clients; null leaves it to the accessibility object.
		/// </summary>
		[DispId(25)]
		public string AccessibleDescription
		{
			get
			{
				return _CheckBox.AccessibleDescription;
			}
			set
			{
				_CheckBox.AccessibleDescription = value;
			}
		}

		/// <summary>
		/// Replaces the name accessibility clients announce; null falls back to what the control
		/// reports itself, normally taken from its caption.
		/// </summary>
		[DispId(26)]
		public string AccessibleName
		{
			get
			{
				return _CheckBox.AccessibleName;
			}
			set
			{
				_CheckBox.AccessibleName = value;
			}
		}

		/// <summary>
		/// Default lets the control report its own role; any other value replaces it for
		/// accessibility clients.
		/// </summary>
		[DispId(27)]
		public AccessibleRole AccessibleRole
		{
			get
			{
				return _CheckBox.AccessibleRole;
			}
			set
			{
				_CheckBox.AccessibleRole = value;
			}
		}

		/// <summary>
		/// Must be true for this control to act as a drop target and raise DragEnter, DragOver,
		/// DragDrop and DragLeave. It does not affect DoDragDrop, which starts a drag from this
		/// control.
		/// </summary>
		[DispId(28)]
		public bool AllowDrop
		{
			get
			{
				return _CheckBox.AllowDrop;
			}
			set
			{
				_CheckBox.AllowDrop = value;
			}
		}

		/// <summary>
		/// Keeps the chosen edges at a fixed distance from the parent's matching edges as the
		/// parent resizes. Windows Forms treats Anchor and Dock as exclusive: setting one resets
		/// the other, so the value set last wins.
		/// </summary>
		[DispId(29)]
		public AnchorStyles Anchor
		{
			get
			{
				return _CheckBox.Anchor;
			}
			set
			{
				_CheckBox.Anchor = value;
			}
		}

		/// <summary>
		/// The point a scrollable parent scrolls to when it brings this control into view;
		/// converted between point types like the other drawing values.
		/// </summary>
		[DispId(30)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get
			{
				return _CheckBox.AutoScrollOffset;
			}
			set
			{
				_CheckBox.AutoScrollOffset = value;
			}
		}

		/// <summary>
		/// Read-only. The engine that arranges this control's children, converted to the VallaRel
		/// layout type on each read.
		/// </summary>
		[DispId(31)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				return _CheckBox.LayoutEngine;
			}
		}

		/// <summary>
		/// Drawn under the caption and glyph and arranged by BackgroundImageLayout; converted like
		/// Image.
		/// </summary>
		[DispId(32)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return _CheckBox.BackgroundImage;
			}
			set
			{
				_CheckBox.BackgroundImage = value;
			}
		}

		/// <summary>
		/// Tile repeats the image, Stretch and Zoom scale it (Zoom keeps its aspect ratio), and
		/// Center and None draw it once.
		/// </summary>
		[DispId(33)]
		public ImageLayout BackgroundImageLayout
		{
			get
			{
				return _CheckBox.BackgroundImageLayout;
			}
			set
			{
				_CheckBox.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		/// When none is set on the control, the getter returns the parent's context, so controls on
		/// one form share currency managers unless one is given its own.
		/// </summary>
		[DispId(34)]
		public BindingContext BindingContext
		{
			get
			{
				return _CheckBox.BindingContext;
			}
			set
			{
				_CheckBox.BindingContext = value;
			}
		}

		/// <summary>
		/// Read-only and computed as Top + Height in the parent's client coordinates: Top 10 and
		/// Height 24 read 34. Move the control with Top, Location or Bounds.
		/// </summary>
		[DispId(35)]
		public int Bottom
		{
			get
			{
				return _CheckBox.Bottom;
			}
		}

		/// <summary>
		/// Sets position and size in one update, so LocationChanged and SizeChanged both come from
		/// a single change instead of two separate moves.
		/// </summary>
		[DispId(36)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return _CheckBox.Bounds;
			}
			set
			{
				_CheckBox.Bounds = value;
			}
		}

		/// <summary>
		/// True only when the native window exists and is visible and enabled, so it reads false
		/// before the handle has been created.
		/// </summary>
		[DispId(37)]
		public bool CanFocus
		{
			get
			{
				return _CheckBox.CanFocus;
			}
		}

		/// <summary>
		/// Checks the control's selectable style and that it and its parents are visible and
		/// enabled. Unlike CanFocus, it does not need a native window.
		/// </summary>
		[DispId(38)]
		public bool CanSelect
		{
			get
			{
				return _CheckBox.CanSelect;
			}
		}

		/// <summary>
		/// Setting true sends all mouse input to this control until capture ends. Something else,
		/// such as another window taking capture, can end it without this setter, and that raises
		/// MouseCaptureChanged.
		/// </summary>
		[DispId(39)]
		public bool Capture
		{
			get
			{
				return _CheckBox.Capture;
			}
			set
			{
				_CheckBox.Capture = value;
			}
		}

		/// <summary>
		/// When true, this control taking focus makes the control that is losing focus run
		/// Validating and then Validated. The flag has no effect on validating this control itself.
		/// </summary>
		[DispId(40)]
		public bool CausesValidation
		{
			get
			{
				return _CheckBox.CausesValidation;
			}
			set
			{
				_CheckBox.CausesValidation = value;
			}
		}

		/// <summary>
		/// Always starts at (0, 0) and has the client size, so a 100 by 24 client area gives (0, 0,
		/// 100, 24).
		/// </summary>
		[DispId(41)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get
			{
				return _CheckBox.ClientRectangle;
			}
		}

		/// <summary>
		/// Setting it resizes the whole control so that the client area matches; any border is
		/// added on top.
		/// </summary>
		[DispId(42)]
		public VallaRel.Drawing.Size ClientSize
		{
			get
			{
				return _CheckBox.ClientSize;
			}
			set
			{
				_CheckBox.ClientSize = value;
			}
		}

		[DispId(43)]
		public string CompanyName
		{
			get
			{
				return _CheckBox.CompanyName;
			}
		}

		/// <summary>
		/// True when this control or any control inside it has focus; Focused is true only for this
		/// control itself.
		/// </summary>
		[DispId(44)]
		public bool ContainsFocus
		{
			get
			{
				return _CheckBox.ContainsFocus;
			}
		}

		/// <summary>
		/// This and ContextMenuStrip are separate properties, each holding its own menu; a change
		/// here raises ContextMenuChanged (DispIds 172 to 177).
		/// </summary>
		[DispId(45)]
		public ContextMenu ContextMenu
		{
			get
			{
				return _CheckBox.ContextMenu;
			}
			set
			{
				_CheckBox.ContextMenu = value;
			}
		}

		/// <summary>
		/// Shown on right-click or the menu key; a change raises ContextMenuStripChanged (DispIds
		/// 178 to 183).
		/// </summary>
		[DispId(46)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return _CheckBox.ContextMenuStrip;
			}
			set
			{
				_CheckBox.ContextMenuStrip = value;
			}
		}

		/// <summary>
		/// The child collection, converted to Control_ControlCollection on read. Adding a control
		/// to it makes this check box that control's Parent.
		/// </summary>
		[DispId(47)]
		public Control_ControlCollection Controls
		{
			get
			{
				return _CheckBox.Controls;
			}
		}

		[DispId(48)]
		public bool Created
		{
			get
			{
				return _CheckBox.Created;
			}
		}

		/// <summary>
		/// When no cursor is set, the parent's cursor is reported. While UseWaitCursor is true, the
		/// wait cursor is shown instead.
		/// </summary>
		[DispId(49)]
		public VallaRel.Windows.Forms.Cursor Cursor
		{
			get
			{
				return _CheckBox.Cursor;
			}
			set
			{
				_CheckBox.Cursor = value;
			}
		}

		/// <summary>
		/// Bindings added here copy data source values into properties such as Checked or
		/// CheckState and write user changes back; they use BindingContext to find the current
		/// item.
		/// </summary>
		[DispId(50)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				return _CheckBox.DataBindings;
			}
		}

		/// <summary>
		/// For a control that does not scroll, this matches ClientRectangle.
		/// </summary>
		[DispId(51)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get
			{
				return _CheckBox.DisplayRectangle;
			}
		}

		/// <summary>
		/// Once true, members that need the native window, such as Handle and CreateControl, throw
		/// ObjectDisposedException.
		/// </summary>
		[DispId(52)]
		public bool IsDisposed
		{
			get
			{
				return _CheckBox.IsDisposed;
			}
		}

		/// <summary>
		/// True only while disposal is in progress; IsDisposed reports the finished state.
		/// </summary>
		[DispId(53)]
		public bool Disposing
		{
			get
			{
				return _CheckBox.Disposing;
			}
		}

		/// <summary>
		/// Fill takes all client area the other docked siblings leave. Docking is applied in
		/// reverse z-order, so BringToFront and SendToBack change which docked sibling claims space
		/// first.
		/// </summary>
		[DispId(54)]
		public DockStyle Dock
		{
			get
			{
				return _CheckBox.Dock;
			}
			set
			{
				_CheckBox.Dock = value;
			}
		}

		/// <summary>
		/// Reading it gives false whenever a parent is disabled, even after this control was set
		/// true, so a write followed by a read can disagree.
		/// </summary>
		[DispId(55)]
		public bool Enabled
		{
			get
			{
				return _CheckBox.Enabled;
			}
			set
			{
				_CheckBox.Enabled = value;
			}
		}

		/// <summary>
		/// True only when this control itself has keyboard focus; see ContainsFocus for children.
		/// </summary>
		[DispId(56)]
		public bool Focused
		{
			get
			{
				return _CheckBox.Focused;
			}
		}

		/// <summary>
		/// When no font is set, the parent's font is reported. Converted between font types on each
		/// access.
		/// </summary>
		[DispId(57)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return _CheckBox.Font;
			}
			set
			{
				_CheckBox.Font = value;
			}
		}

		/// <summary>
		/// When no color is set, the parent's foreground color is reported; converted like
		/// BackColor.
		/// </summary>
		[DispId(58)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return _CheckBox.ForeColor;
			}
			set
			{
				_CheckBox.ForeColor = value;
			}
		}

		/// <summary>
		/// In Windows Forms, reading Handle creates the native window if it does not exist yet, so
		/// this getter can have that side effect.
		/// </summary>
		[DispId(59)]
		public IntPtr Handle
		{
			// Call it from the thread that created the control. A worker thread should check
			// InvokeRequired and go through Invoke or BeginInvoke.
			get
			{
				return _CheckBox.Handle;
			}
		}

		/// <summary>
		/// True when Controls holds at least one child.
		/// </summary>
		[DispId(60)]
		public bool HasChildren
		{
			get
			{
				return _CheckBox.HasChildren;
			}
		}

		/// <summary>
		/// Changing it keeps Top, so Bottom moves: with Top 10, going from Height 24 to 30 moves
		/// Bottom from 34 to 40.
		/// </summary>
		[DispId(61)]
		public int Height
		{
			get
			{
				return _CheckBox.Height;
			}
			set
			{
				_CheckBox.Height = value;
			}
		}

		/// <summary>
		/// Unlike Handle, reading this never creates the native window, so it can be checked first
		/// before calling members that need one.
		/// </summary>
		[DispId(62)]
		public bool IsHandleCreated
		{
			get
			{
				return _CheckBox.IsHandleCreated;
			}
		}

		/// <summary>
		/// True when the caller is on a thread other than the one that owns the window; such
		/// callers should use Invoke or BeginInvoke. If no handle exists on this control or any
		/// parent, it returns false even on another thread.
		/// </summary>
		[DispId(63)]
		public bool InvokeRequired
		{
			get
			{
				return _CheckBox.InvokeRequired;
			}
		}

		/// <summary>
		/// Tells accessibility clients whether the control is shown to them.
		/// </summary>
		[DispId(64)]
		public bool IsAccessible
		{
			get
			{
				return _CheckBox.IsAccessible;
			}
			set
			{
				_CheckBox.IsAccessible = value;
			}
		}

		/// <summary>
		/// True when the window uses mirrored right-to-left layout, which flips client X
		/// coordinates.
		/// </summary>
		[DispId(65)]
		public bool IsMirrored
		{
			get
			{
				return _CheckBox.IsMirrored;
			}
		}

		/// <summary>
		/// The same value as Location.X; setting it keeps Top and the size.
		/// </summary>
		[DispId(66)]
		public int Left
		{
			get
			{
				return _CheckBox.Left;
			}
			set
			{
				_CheckBox.Left = value;
			}
		}

		/// <summary>
		/// Top-left corner in the parent's client coordinates; converted between point types on
		/// each access.
		/// </summary>
		[DispId(67)]
		public VallaRel.Drawing.Point Location
		{
			get
			{
				return _CheckBox.Location;
			}
			set
			{
				_CheckBox.Location = value;
			}
		}

		/// <summary>
		/// Space kept free outside the control by layout containers such as flow and table panels;
		/// it is ignored when controls are placed by absolute position.
		/// </summary>
		[DispId(68)]
		public Padding Margin
		{
			get
			{
				return _CheckBox.Margin;
			}
			set
			{
				_CheckBox.Margin = value;
			}
		}

		/// <summary>
		/// A zero width or height means no limit on that side: (200, 0) caps the width at 200 and
		/// leaves the height free.
		/// </summary>
		[DispId(69)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get
			{
				return _CheckBox.MaximumSize;
			}
			set
			{
				_CheckBox.MaximumSize = value;
			}
		}

		/// <summary>
		/// A zero width or height means no minimum on that side.
		/// </summary>
		[DispId(70)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get
			{
				return _CheckBox.MinimumSize;
			}
			set
			{
				_CheckBox.MinimumSize = value;
			}
		}

		/// <summary>
		/// Used as the key when looking controls up by name in a parent's Controls. Duplicate names
		/// are allowed, and such lookups return the first match.
		/// </summary>
		[DispId(71)]
		public string Name
		{
			get
			{
				return _CheckBox.Name;
			}
			set
			{
				_CheckBox.Name = value;
			}
		}

		/// <summary>
		/// Setting it adds the control to the new parent's Controls and removes it from any
		/// previous parent; null detaches it.
		/// </summary>
		[DispId(72)]
		public Control Parent
		{
			get
			{
				return _CheckBox.Parent;
			}
			set
			{
				_CheckBox.Parent = value;
			}
		}

		[DispId(73)]
		public string ProductName
		{
			get
			{
				return _CheckBox.ProductName;
			}
		}

		[DispId(74)]
		public string ProductVersion
		{
			get
			{
				return _CheckBox.ProductVersion;
			}
		}

		/// <summary>
		/// True while the window is being destroyed and rebuilt after a style change, so
		/// HandleDestroyed and HandleCreated handlers can tell a rebuild from a final teardown.
		/// </summary>
		[DispId(75)]
		public bool RecreatingHandle
		{
			get
			{
				return _CheckBox.RecreatingHandle;
			}
		}

		/// <summary>
		/// Limits the window's visible and clickable area to the given shape; null restores the
		/// full rectangle.
		/// </summary>
		[DispId(76)]
		public VallaRel.Drawing.Region Region
		{
			get
			{
				return _CheckBox.Region;
			}
			set
			{
				_CheckBox.Region = value;
			}
		}

		/// <summary>
		/// Read-only and computed as Left + Width: Left 5 and Width 100 read 105.
		/// </summary>
		[DispId(77)]
		public int Right
		{
			get
			{
				return _CheckBox.Right;
			}
		}

		/// <summary>
		/// Inherit takes the parent's value; a change raises RightToLeftChanged (DispIds 232 to
		/// 237).
		/// </summary>
		[DispId(78)]
		public RightToLeft RightToLeft
		{
			get
			{
				return _CheckBox.RightToLeft;
			}
			set
			{
				_CheckBox.RightToLeft = value;
			}
		}

		/// <summary>
		/// The site crosses the boundary in wrapped form: the getter wraps the control's site, and
		/// the setter unwraps before assigning.
		/// </summary>
		[DispId(79)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// A control only has a site when it has been added to a container, such as a
				// designer container; otherwise the control's Site is null before it reaches Wrap.
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_CheckBox.Site);
			}
			set
			{
				_CheckBox.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		/// Setting it keeps Location; Width and Height are its two parts.
		/// </summary>
		[DispId(80)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return _CheckBox.Size;
			}
			set
			{
				_CheckBox.Size = value;
			}
		}

		/// <summary>
		/// The control's place in the tab order among its siblings; controls with equal values are
		/// ordered by z-order.
		/// </summary>
		[DispId(81)]
		public int TabIndex
		{
			get
			{
				return _CheckBox.TabIndex;
			}
			set
			{
				_CheckBox.TabIndex = value;
			}
		}

		/// <summary>
		/// When false, the Tab key skips the control, but it can still get focus from a click or
		/// from code.
		/// </summary>
		[DispId(82)]
		public bool TabStop
		{
			get
			{
				return _CheckBox.TabStop;
			}
			set
			{
				_CheckBox.TabStop = value;
			}
		}

		/// <summary>
		/// Shares one storage slot with Tag_ (DispId 84); both read and write the control's Tag.
		/// </summary>
		[DispId(83)]
		public object Tag
		{
			get
			{
				return _CheckBox.Tag;
			}
			set
			{
				_CheckBox.Tag = value;
			}
		}

		/// <summary>
		/// The same Tag as DispId 83, exposed as a ClrObject so a host that cannot handle a raw
		/// object can still store and read it.
		/// </summary>
		[DispId(84)]
		public ClrObject Tag_
		{
			get
			{
				// Values cross between the two properties in both directions: a raw object stored
				// through Tag reads back here as a ClrObject, and a ClrObject written here is
				// stored unwrapped, so Tag then returns the inner object.
				return ClrUtils.AsClrObject(_CheckBox.Tag);
			}
			set
			{
				_CheckBox.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// The same value as Location.Y; setting it keeps Left and the size.
		/// </summary>
		[DispId(85)]
		public int Top
		{
			get
			{
				return _CheckBox.Top;
			}
			set
			{
				_CheckBox.Top = value;
			}
		}

		/// <summary>
		/// Walks up the Parent chain to the topmost control, normally the form, and gives null when
		/// there is none.
		/// </summary>
		[DispId(86)]
		public Control TopLevelControl
		{
			get
			{
				return _CheckBox.TopLevelControl;
			}
		}

		/// <summary>
		/// Applies to this control and all its children.
		/// </summary>
		[DispId(87)]
		public bool UseWaitCursor
		{
			get
			{
				return _CheckBox.UseWaitCursor;
			}
			set
			{
				_CheckBox.UseWaitCursor = value;
			}
		}

		[DispId(88)]
		public bool Visible
		{
			get
			{
				// Reading it gives false whenever a parent is hidden, even after this control was
				// set true, so a set can seem not to take effect until the parent is shown.
				return _CheckBox.Visible;
			}
			set
			{
				_CheckBox.Visible = value;
			}
		}

		/// <summary>
		/// Changing it keeps Left, so Right moves by the same amount.
		/// </summary>
		[DispId(89)]
		public int Width
		{
			get
			{
				return _CheckBox.Width;
			}
			set
			{
				_CheckBox.Width = value;
			}
		}

		/// <summary>
		/// Like Site, the window target is wrapped on read and unwrapped on write.
		/// </summary>
		[DispId(90)]
		public IWindowTarget WindowTarget
		{
			get
			{
				return ClrUtils.Wrap<IWindowTarget>(_CheckBox.WindowTarget);
			}
			set
			{
				_CheckBox.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			}
		}

		/// <summary>
		/// The size the control would pick for itself, computed from caption, glyph, image and
		/// Padding. GetPreferredSize (DispId 527) does the same within a caller's constraint.
		/// </summary>
		[DispId(91)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				return _CheckBox.PreferredSize;
			}
		}

		/// <summary>
		/// Space inside the control between its edges and its content; it adds to PreferredSize.
		/// </summary>
		[DispId(92)]
		public Padding Padding
		{
			get
			{
				return _CheckBox.Padding;
			}
			set
			{
				_CheckBox.Padding = value;
			}
		}

		/// <summary>
		/// Null unless the control has been added to an IContainer. Read-only here; the result is
		/// wrapped for the host.
		/// </summary>
		[DispId(93)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_CheckBox.Container);
			}
		}



		/// <summary>
		/// Each control event takes six consecutive DispIds in this order: add and remove with a
		/// managed handler, add and remove with a native function pointer, add and remove with a
		/// delegate. New events must keep this order.
		/// </summary>
		[DispId(94)]
		public void Add_AppearanceChanged(EventHandler Event)
		{
			// A null handler is ignored without error. The handler is attached inside an anonymous
			// delegate that passes the sender and arguments through unchanged.
			if (Event != null)
				_CheckBox.AppearanceChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AppearanceChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		/// <summary>
		/// The += and -= operators only remove a delegate equal to one that was added. The
		/// anonymous delegate built in this method is a new instance and never equals the one built
		/// in Add_AppearanceChanged, so the event is unhooked only if TakeHandler returns the
		/// instance that KeepHandler recorded under the same name, control and handler. A null
		/// handler is skipped here just as in Add.
		/// </summary>
		[DispId(95)]
		public void Remove_AppearanceChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.AppearanceChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AppearanceChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		/// <summary>
		/// The event name string is the key the callback registry uses, so it must match the
		/// control's event name exactly, or no callback fires.
		/// </summary>
		[DispId(96)]
		public void Add_AppearanceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Unlike the managed overload, this has no null check: a zero pointer or object is
			// handed to the registry as given, and this method does not subscribe to the control's
			// event itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AppearanceChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal takes only the function pointer, so the registry finds the entry by event name,
		/// control and pointer.
		/// </summary>
		[DispId(97)]
		public void Remove_AppearanceChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AppearanceChanged", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but the callback is a delegate instead of a
		/// raw function pointer.
		/// </summary>
		[DispId(98)]
		public void Add_AppearanceChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AppearanceChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(99)]
		public void Remove_AppearanceChanged(Delegate ADelegate)
		{
			// The registry receives only the event name, the control and this delegate, so the
			// delegate passed here must be the one given to the matching Add overload.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AppearanceChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Second six-DispId block. Block n starts at 94 + 6n and ends at 99 + 6n, so this one (n =
		/// 1) covers 100 to 105, and the last block, Disposed, is n = 71 at 520 to 525.
		/// </summary>
		[DispId(100)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.DoubleClick +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(101)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.DoubleClick -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(102)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Follows the same pattern as the pointer overload for AppearanceChanged; only the
			// event name string differs, and it must spell the control's event exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(103)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _CheckBox, FunctionPointer);
		}

		[DispId(104)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(105)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _CheckBox, ADelegate);
		}


		/// <summary>
		/// MouseEventArgs carries the button, the position in client coordinates and the click
		/// count, which is 2 for this event.
		/// </summary>
		[DispId(106)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseDoubleClick +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(107)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseDoubleClick -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(108)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(109)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _CheckBox, FunctionPointer);
		}

		[DispId(110)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(111)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised only when Checked flips between true and false. A change from Checked to
		/// Indeterminate keeps Checked true, so it raises CheckStateChanged but not this event.
		/// </summary>
		[DispId(112)]
		public void Add_CheckedChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CheckedChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckedChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(113)]
		public void Remove_CheckedChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CheckedChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckedChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(114)]
		public void Add_CheckedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(115)]
		public void Remove_CheckedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _CheckBox, FunctionPointer);
		}

		[DispId(116)]
		public void Add_CheckedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(117)]
		public void Remove_CheckedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised on every CheckState change. When the change also flips Checked, as Unchecked to
		/// Indeterminate does, CheckedChanged is raised as well.
		/// </summary>
		[DispId(118)]
		public void Add_CheckStateChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CheckStateChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckStateChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(119)]
		public void Remove_CheckStateChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CheckStateChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckStateChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(120)]
		public void Add_CheckStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CheckStateChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(121)]
		public void Remove_CheckStateChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckStateChanged", _CheckBox, FunctionPointer);
		}

		[DispId(122)]
		public void Add_CheckStateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CheckStateChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(123)]
		public void Remove_CheckStateChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckStateChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when the AutoSize flag itself changes, not when the size changes; use SizeChanged
		/// for that.
		/// </summary>
		[DispId(124)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.AutoSizeChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(125)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.AutoSizeChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(126)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(127)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _CheckBox, FunctionPointer);
		}

		[DispId(128)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(129)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when ImeMode changes; block n = 6, DispIds 130 to 135.
		/// </summary>
		[DispId(130)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ImeModeChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(131)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ImeModeChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(132)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(133)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _CheckBox, FunctionPointer);
		}

		[DispId(134)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(135)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised when the parent's BackColor changes while this control has no color of its
		/// own and so reports the parent's.
		/// </summary>
		[DispId(136)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BackColorChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(137)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BackColorChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(138)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(139)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _CheckBox, FunctionPointer);
		}

		[DispId(140)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(141)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when BackgroundImage is replaced; block 142 to 147.
		/// </summary>
		[DispId(142)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BackgroundImageChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(143)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BackgroundImageChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(144)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(145)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _CheckBox, FunctionPointer);
		}

		[DispId(146)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(147)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when BackgroundImageLayout changes; block 148 to 153.
		/// </summary>
		[DispId(148)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BackgroundImageLayoutChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(149)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BackgroundImageLayoutChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(150)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(151)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _CheckBox, FunctionPointer);
		}

		[DispId(152)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(153)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised when an inherited context changes, for example when the control is added to
		/// a form and starts reporting that form's context.
		/// </summary>
		[DispId(154)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BindingContextChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(155)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.BindingContextChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(156)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(157)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _CheckBox, FunctionPointer);
		}

		[DispId(158)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(159)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when CausesValidation changes; block 160 to 165.
		/// </summary>
		[DispId(160)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CausesValidationChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(161)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CausesValidationChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(162)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(163)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _CheckBox, FunctionPointer);
		}

		[DispId(164)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(165)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when the client area size changes, which a resize of the whole control also
		/// causes.
		/// </summary>
		[DispId(166)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ClientSizeChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(167)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ClientSizeChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(168)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(169)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _CheckBox, FunctionPointer);
		}

		[DispId(170)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(171)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when ContextMenu is replaced; block 172 to 177.
		/// </summary>
		[DispId(172)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ContextMenuChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(173)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ContextMenuChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(174)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(175)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _CheckBox, FunctionPointer);
		}

		[DispId(176)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(177)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when ContextMenuStrip is replaced; block 178 to 183.
		/// </summary>
		[DispId(178)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ContextMenuStripChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(179)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ContextMenuStripChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(180)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(181)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _CheckBox, FunctionPointer);
		}

		[DispId(182)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(183)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when Cursor changes, including through a parent whose cursor this control
		/// reports.
		/// </summary>
		[DispId(184)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CursorChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(185)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.CursorChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(186)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(187)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _CheckBox, FunctionPointer);
		}

		[DispId(188)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(189)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when Dock changes; setting Anchor can also change Dock, since the two reset each
		/// other.
		/// </summary>
		[DispId(190)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.DockChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(191)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.DockChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(192)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(193)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _CheckBox, FunctionPointer);
		}

		[DispId(194)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(195)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised when a parent's Enabled change alters the value this control reports, not
		/// only when this control's own flag is set.
		/// </summary>
		[DispId(196)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.EnabledChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(197)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.EnabledChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(198)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(199)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _CheckBox, FunctionPointer);
		}

		[DispId(200)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(201)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised when the parent's font changes while this control has no font of its own.
		/// </summary>
		[DispId(202)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.FontChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(203)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.FontChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(204)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(205)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _CheckBox, FunctionPointer);
		}

		[DispId(206)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(207)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised when an inherited foreground color changes.
		/// </summary>
		[DispId(208)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ForeColorChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(209)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ForeColorChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(210)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(211)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _CheckBox, FunctionPointer);
		}

		[DispId(212)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(213)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised whenever Location changes, together with Move.
		/// </summary>
		[DispId(214)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.LocationChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(215)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.LocationChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(216)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(217)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _CheckBox, FunctionPointer);
		}

		[DispId(218)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(219)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when Margin changes; block 220 to 225.
		/// </summary>
		[DispId(220)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MarginChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(221)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MarginChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(222)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(223)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _CheckBox, FunctionPointer);
		}

		[DispId(224)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(225)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when Region is replaced or cleared.
		/// </summary>
		[DispId(226)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.RegionChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(227)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.RegionChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(228)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(229)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _CheckBox, FunctionPointer);
		}

		[DispId(230)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(231)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when RightToLeft changes, including through an inherited value.
		/// </summary>
		[DispId(232)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.RightToLeftChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(233)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.RightToLeftChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(234)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(235)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _CheckBox, FunctionPointer);
		}

		[DispId(236)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(237)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised whenever Size changes, together with Resize.
		/// </summary>
		[DispId(238)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.SizeChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(239)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.SizeChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(240)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(241)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _CheckBox, FunctionPointer);
		}

		[DispId(242)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(243)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when TabIndex changes; block 244 to 249.
		/// </summary>
		[DispId(244)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.TabIndexChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(245)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.TabIndexChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(246)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(247)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _CheckBox, FunctionPointer);
		}

		[DispId(248)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(249)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when TabStop changes; block 250 to 255.
		/// </summary>
		[DispId(250)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.TabStopChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(251)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.TabStopChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(252)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(253)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _CheckBox, FunctionPointer);
		}

		[DispId(254)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(255)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised only when Text is set to a value different from the current one; writing the same
		/// caption again raises nothing.
		/// </summary>
		[DispId(256)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.TextChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(257)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.TextChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(258)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(259)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _CheckBox, FunctionPointer);
		}

		[DispId(260)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(261)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised when a parent's visibility change alters the value this control reports.
		/// </summary>
		[DispId(262)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.VisibleChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(263)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.VisibleChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(264)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(265)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _CheckBox, FunctionPointer);
		}

		[DispId(266)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(267)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// With AutoCheck on, the control changes its state before raising Click, so a Click
		/// handler already sees the new Checked and CheckState. Click also fires for keyboard
		/// activation, unlike MouseClick.
		/// </summary>
		[DispId(268)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Click +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(269)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Click -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(270)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(271)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _CheckBox, FunctionPointer);
		}

		[DispId(272)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(273)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Control-added and control-removed handlers receive ControlEventArgs, so these overloads
		/// take ControlEventHandler rather than EventHandler.
		/// </summary>
		[DispId(274)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				_CheckBox.ControlAdded +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _CheckBox, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e) {Event(sender, e);});
		}

		/// <summary>
		/// Mirrors Add_ControlAdded; the handler type must match the one used when adding.
		/// </summary>
		[DispId(275)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				_CheckBox.ControlAdded -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _CheckBox, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e) {Event(sender, e);});
		}

		[DispId(276)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(277)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _CheckBox, FunctionPointer);
		}

		[DispId(278)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(279)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised on this check box, the parent, with the child that was removed in e.Control.
		/// </summary>
		[DispId(280)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				_CheckBox.ControlRemoved +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _CheckBox, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e) {Event(sender, e);});
		}

		[DispId(281)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				_CheckBox.ControlRemoved -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _CheckBox, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e) {Event(sender, e);});
		}

		[DispId(282)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(283)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _CheckBox, FunctionPointer);
		}

		[DispId(284)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(285)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _CheckBox, ADelegate);
		}


		/// <summary>
		/// The drag events pass DragEventArgs through the handler type shown here, not through the
		/// plain EventHandler.
		/// </summary>
		[DispId(286)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.DragDrop +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _CheckBox, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e) {Event(sender, e);});
		}

		/// <summary>
		/// Removal mirrors the add, with the same event name and DragEventHandler wrapping.
		/// </summary>
		[DispId(287)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.DragDrop -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _CheckBox, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e) {Event(sender, e);});
		}

		[DispId(288)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(289)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _CheckBox, FunctionPointer);
		}

		[DispId(290)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(291)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _CheckBox, ADelegate);
		}


		/// <summary>
		/// A handler must set e.Effect to a value allowed by the source. If it stays None, the
		/// no-drop cursor shows and DragDrop is not raised for this control.
		/// </summary>
		[DispId(292)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.DragEnter +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _CheckBox, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e) {Event(sender, e);});
		}

		[DispId(293)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.DragEnter -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _CheckBox, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e) {Event(sender, e);});
		}

		[DispId(294)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(295)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _CheckBox, FunctionPointer);
		}

		[DispId(296)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(297)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised repeatedly while the pointer moves over the control, so e.Effect can change with
		/// the position.
		/// </summary>
		[DispId(298)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.DragOver +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _CheckBox, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e) {Event(sender, e);});
		}

		[DispId(299)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.DragOver -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _CheckBox, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e) {Event(sender, e);});
		}

		[DispId(300)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(301)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _CheckBox, FunctionPointer);
		}

		[DispId(302)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(303)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Uses plain EventArgs, unlike the other drop-target events, because there is no drop data
		/// left to report.
		/// </summary>
		[DispId(304)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.DragLeave +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(305)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.DragLeave -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(306)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(307)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _CheckBox, FunctionPointer);
		}

		[DispId(308)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(309)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised on the drag source, which means on this control during its own DoDragDrop, so
		/// that it can choose the cursor shown.
		/// </summary>
		[DispId(310)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.GiveFeedback +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _CheckBox, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {Event(sender, e);});
		}

		[DispId(311)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.GiveFeedback -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _CheckBox, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {Event(sender, e);});
		}

		[DispId(312)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(313)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _CheckBox, FunctionPointer);
		}

		[DispId(314)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(315)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Can fire more than once: each time the window is rebuilt, HandleDestroyed and then
		/// HandleCreated fire again, with RecreatingHandle true during the rebuild.
		/// </summary>
		[DispId(316)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.HandleCreated +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(317)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.HandleCreated -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(318)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(319)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _CheckBox, FunctionPointer);
		}

		[DispId(320)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(321)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Also raised during window rebuilds, not only on disposal; check RecreatingHandle to tell
		/// the two apart.
		/// </summary>
		[DispId(322)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.HandleDestroyed +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(323)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.HandleDestroyed -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(324)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(325)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _CheckBox, FunctionPointer);
		}

		[DispId(326)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(327)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _CheckBox, ADelegate);
		}


		/// <summary>
		/// The argument is named hlpevent to match the HelpRequested event's own signature; it is
		/// still passed straight through.
		/// </summary>
		[DispId(328)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				_CheckBox.HelpRequested +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _CheckBox, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent) {Event(sender, hlpevent);});
		}

		/// <summary>
		/// Raised when F1 is pressed while the control has focus. If no handler sets Handled, the
		/// request passes on to the parent.
		/// </summary>
		[DispId(329)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				_CheckBox.HelpRequested -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _CheckBox, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent) {Event(sender, hlpevent);});
		}

		[DispId(330)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(331)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _CheckBox, FunctionPointer);
		}

		[DispId(332)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(333)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Reports the rectangle marked for repaint; the Paint event follows when the window
		/// processes the pending paint.
		/// </summary>
		[DispId(334)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Invalidated +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _CheckBox, Event, delegate (object sender, System.Windows.Forms.InvalidateEventArgs e) {Event(sender, e);});
		}

		[DispId(335)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Invalidated -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _CheckBox, Event, delegate (object sender, System.Windows.Forms.InvalidateEventArgs e) {Event(sender, e);});
		}

		[DispId(336)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(337)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _CheckBox, FunctionPointer);
		}

		[DispId(338)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(339)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when Padding changes; block 340 to 345.
		/// </summary>
		[DispId(340)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.PaddingChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(341)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.PaddingChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(342)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(343)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _CheckBox, FunctionPointer);
		}

		[DispId(344)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(345)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// e.Graphics is disposed after the Paint call returns, so handlers must finish drawing
		/// inside the call and must not keep it.
		/// </summary>
		[DispId(346)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Paint +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _CheckBox, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e) {Event(sender, e);});
		}

		[DispId(347)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Paint -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _CheckBox, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e) {Event(sender, e);});
		}

		[DispId(348)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(349)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _CheckBox, FunctionPointer);
		}

		[DispId(350)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(351)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised on the drag source while the drag is under way. Setting e.Action to Cancel or
		/// Drop ends it early, and by default the Escape key cancels.
		/// </summary>
		[DispId(352)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.QueryContinueDrag +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _CheckBox, Event, delegate (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {Event(sender, e);});
		}

		[DispId(353)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_CheckBox.QueryContinueDrag -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _CheckBox, Event, delegate (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {Event(sender, e);});
		}

		[DispId(354)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(355)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _CheckBox, FunctionPointer);
		}

		[DispId(356)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(357)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when an accessibility client asks for help text for this control; block 358 to
		/// 363.
		/// </summary>
		[DispId(358)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_CheckBox.QueryAccessibilityHelp +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _CheckBox, Event, delegate (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {Event(sender, e);});
		}

		[DispId(359)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_CheckBox.QueryAccessibilityHelp -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _CheckBox, Event, delegate (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {Event(sender, e);});
		}

		[DispId(360)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(361)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _CheckBox, FunctionPointer);
		}

		[DispId(362)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(363)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _CheckBox, ADelegate);
		}


		/// <summary>
		/// For keyboard focus changes, the events come in the order Enter, GotFocus, Leave,
		/// Validating, Validated, LostFocus.
		/// </summary>
		[DispId(364)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Enter +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(365)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Enter -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(366)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(367)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _CheckBox, FunctionPointer);
		}

		[DispId(368)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(369)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _CheckBox, ADelegate);
		}


		/// <summary>
		/// A lower-level event than Enter that is raised when the window receives focus.
		/// </summary>
		[DispId(370)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.GotFocus +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(371)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.GotFocus -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(372)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(373)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _CheckBox, FunctionPointer);
		}

		[DispId(374)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(375)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised before KeyPress. Setting e.SuppressKeyPress also marks the key handled and stops
		/// KeyPress for it.
		/// </summary>
		[DispId(376)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				_CheckBox.KeyDown +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _CheckBox, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e) {Event(sender, e);});
		}

		[DispId(377)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				_CheckBox.KeyDown -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _CheckBox, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e) {Event(sender, e);});
		}

		[DispId(378)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(379)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _CheckBox, FunctionPointer);
		}

		[DispId(380)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(381)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Carries the typed character rather than the key: Shift+A gives "A". Keys that produce no
		/// character, such as arrows, raise KeyDown and KeyUp only.
		/// </summary>
		[DispId(382)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				_CheckBox.KeyPress +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _CheckBox, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e) {Event(sender, e);});
		}

		[DispId(383)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				_CheckBox.KeyPress -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _CheckBox, Event, delegate (object sender, System.Windows.Forms.KeyPressEventArgs e) {Event(sender, e);});
		}

		[DispId(384)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(385)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _CheckBox, FunctionPointer);
		}

		[DispId(386)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(387)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when the key is released, after any KeyPress it produced.
		/// </summary>
		[DispId(388)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				_CheckBox.KeyUp +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _CheckBox, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e) {Event(sender, e);});
		}

		[DispId(389)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				_CheckBox.KeyUp -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _CheckBox, Event, delegate (object sender, System.Windows.Forms.KeyEventArgs e) {Event(sender, e);});
		}

		[DispId(390)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(391)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _CheckBox, FunctionPointer);
		}

		[DispId(392)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(393)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Not raised while layout is suspended. ResumeLayout or PerformLayout raises it once the
		/// suspension count is back to zero.
		/// </summary>
		[DispId(394)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Layout +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _CheckBox, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e) {Event(sender, e);});
		}

		[DispId(395)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Layout -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _CheckBox, Event, delegate (object sender, System.Windows.Forms.LayoutEventArgs e) {Event(sender, e);});
		}

		[DispId(396)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(397)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _CheckBox, FunctionPointer);
		}

		[DispId(398)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(399)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when focus moves away from this control, before Validating.
		/// </summary>
		[DispId(400)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Leave +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(401)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Leave -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(402)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(403)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _CheckBox, FunctionPointer);
		}

		[DispId(404)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(405)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _CheckBox, ADelegate);
		}


		/// <summary>
		/// The lower-level counterpart of Leave, raised last in the focus-change order.
		/// </summary>
		[DispId(406)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.LostFocus +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(407)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.LostFocus -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(408)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(409)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _CheckBox, FunctionPointer);
		}

		[DispId(410)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(411)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Unlike Click, not raised for keyboard activation such as the Space key. It carries the
		/// button and the position.
		/// </summary>
		[DispId(412)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseClick +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(413)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseClick -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(414)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(415)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _CheckBox, FunctionPointer);
		}

		[DispId(416)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(417)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised whenever this control gains or loses mouse capture, including when something
		/// other than the Capture setter ends it.
		/// </summary>
		[DispId(418)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseCaptureChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(419)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseCaptureChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(420)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(421)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _CheckBox, FunctionPointer);
		}

		[DispId(422)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(423)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when a button is pressed over the control; e.Button says which one.
		/// </summary>
		[DispId(424)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseDown +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(425)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseDown -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(426)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(427)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _CheckBox, FunctionPointer);
		}

		[DispId(428)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(429)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised once when the pointer enters the control's bounds.
		/// </summary>
		[DispId(430)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseEnter +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(431)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseEnter -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(432)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(433)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _CheckBox, FunctionPointer);
		}

		[DispId(434)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(435)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised once when the pointer leaves; it also re-arms MouseHover for the next entry.
		/// </summary>
		[DispId(436)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseLeave +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(437)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseLeave -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(438)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(439)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _CheckBox, FunctionPointer);
		}

		[DispId(440)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(441)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised once per entry, after the pointer rests over the control for the system hover
		/// time, and not again until the pointer leaves and comes back.
		/// </summary>
		[DispId(442)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseHover +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(443)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseHover -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(444)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(445)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _CheckBox, FunctionPointer);
		}

		[DispId(446)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(447)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised for every pointer move over the control, and also outside it while the control
		/// holds capture.
		/// </summary>
		[DispId(448)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseMove +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(449)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseMove -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(450)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(451)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _CheckBox, FunctionPointer);
		}

		[DispId(452)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(453)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when a button is released; a control that holds capture gets it even outside its
		/// bounds.
		/// </summary>
		[DispId(454)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseUp +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(455)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseUp -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(456)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(457)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _CheckBox, FunctionPointer);
		}

		[DispId(458)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(459)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _CheckBox, ADelegate);
		}


		/// <summary>
		/// e.Delta is signed and usually a multiple of 120 per notch: one notch forward gives 120
		/// and one back gives -120.
		/// </summary>
		[DispId(460)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseWheel +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(461)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				_CheckBox.MouseWheel -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _CheckBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) {Event(sender, e);});
		}

		[DispId(462)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(463)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _CheckBox, FunctionPointer);
		}

		[DispId(464)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(465)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised together with LocationChanged whenever the control moves.
		/// </summary>
		[DispId(466)]
		public void Add_Move(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Move +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(467)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Move -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(468)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(469)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _CheckBox, FunctionPointer);
		}

		[DispId(470)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(471)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised before KeyDown. Setting e.IsInputKey true makes keys such as arrows or Tab reach
		/// KeyDown instead of being used to move focus.
		/// </summary>
		[DispId(472)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				_CheckBox.PreviewKeyDown +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _CheckBox, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {Event(sender, e);});
		}

		[DispId(473)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				_CheckBox.PreviewKeyDown -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _CheckBox, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {Event(sender, e);});
		}

		[DispId(474)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(475)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _CheckBox, FunctionPointer);
		}

		[DispId(476)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(477)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised together with SizeChanged whenever the control is resized.
		/// </summary>
		[DispId(478)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Resize +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(479)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Resize -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(480)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(481)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _CheckBox, FunctionPointer);
		}

		[DispId(482)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(483)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when focus rectangles or keyboard access-key cues are shown or hidden.
		/// </summary>
		[DispId(484)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				_CheckBox.ChangeUICues +=
					ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _CheckBox, Event, delegate (object sender, System.Windows.Forms.UICuesEventArgs e) {Event(sender, e);});
		}

		[DispId(485)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				_CheckBox.ChangeUICues -=
					ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _CheckBox, Event, delegate (object sender, System.Windows.Forms.UICuesEventArgs e) {Event(sender, e);});
		}

		[DispId(486)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(487)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _CheckBox, FunctionPointer);
		}

		[DispId(488)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(489)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when the window's style bits change; block 490 to 495.
		/// </summary>
		[DispId(490)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.StyleChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(491)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.StyleChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(492)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(493)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _CheckBox, FunctionPointer);
		}

		[DispId(494)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(495)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when the system color scheme changes; block 496 to 501.
		/// </summary>
		[DispId(496)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.SystemColorsChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(497)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.SystemColorsChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(498)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(499)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _CheckBox, FunctionPointer);
		}

		[DispId(500)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(501)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// The handler receives CancelEventArgs, so setting Cancel in the handler affects the
		/// control's validation.
		/// </summary>
		[DispId(502)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Validating +=
					ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _CheckBox, Event, delegate (object sender, System.ComponentModel.CancelEventArgs e) {Event(sender, e);});
		}

		/// <summary>
		/// Validating is raised only when the control receiving focus has CausesValidation true, so
		/// the handler set here may never run if focus moves to a control without it.
		/// </summary>
		[DispId(503)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_CheckBox.Validating -=
					ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _CheckBox, Event, delegate (object sender, System.ComponentModel.CancelEventArgs e) {Event(sender, e);});
		}

		[DispId(504)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(505)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _CheckBox, FunctionPointer);
		}

		[DispId(506)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(507)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised after Validating finishes without setting Cancel; a cancelled validation skips
		/// it.
		/// </summary>
		[DispId(508)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Validated +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(509)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Validated -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(510)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(511)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _CheckBox, FunctionPointer);
		}

		[DispId(512)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(513)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Raised when Parent changes, including a change to null.
		/// </summary>
		[DispId(514)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ParentChanged +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(515)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.ParentChanged -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(516)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(517)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _CheckBox, FunctionPointer);
		}

		[DispId(518)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(519)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Last block, n = 71: 94 + 6 × 71 = 520, up to 525. Methods go on from 526, so a new event
		/// block would shift every method's DispId.
		/// </summary>
		[DispId(520)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Disposed +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(521)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_CheckBox.Disposed -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _CheckBox, Event, delegate (object sender, System.EventArgs e) {Event(sender, e);});
		}

		[DispId(522)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CheckBox, DelphiObject, FunctionPointer);
		}

		[DispId(523)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CheckBox, FunctionPointer);
		}

		[DispId(524)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CheckBox, DelphiObject, ADelegate);
		}

		[DispId(525)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CheckBox, ADelegate);
		}


		/// <summary>
		/// Returns the wrapper's own object text, not the control's Text.
		/// </summary>
		[DispId(526)]
		public override string ToString()
		{
			// object.ToString returns the full type name, so for this class the result is
			// "VallaRel.Windows.Forms.CheckBox" whatever the caption is; read Text for the
			// caption.
			return base.ToString();
		}
		[DispId(527)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// A zero width or height in proposedSize means no constraint on that side. The control
			// returns the size it wants within the constraint, converted in both directions
			// between size types.
			return _CheckBox.GetPreferredSize(proposedSize);
		}

		[DispId(528)]
		public void ResetBindings()
		{
			 // Removes every entry from DataBindings.
			 _CheckBox.ResetBindings();
		}

		/// <summary>
		/// The async result is wrapped before it goes back to the host. EndInvoke unwraps it again,
		/// so pass back the same wrapped object.
		/// </summary>
		[DispId(529)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// Posts the method to the thread that owns the window and returns at once. If no
			// handle exists on this control or any parent, Windows Forms throws
			// InvalidOperationException.
			var _ReturnValue = _CheckBox.BeginInvoke(method);
			return ClrUtils.Wrap<IAsyncResult>(_ReturnValue);
		}

		/// <summary>
		/// The arguments are handed to the control as given.
		/// </summary>
		[DispId(530)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The arguments are matched to the method's parameters by position. A count or type
			// mismatch fails when the method runs on the owning thread, and the failure comes back
			// through EndInvoke.
			var _ReturnValue = _CheckBox.BeginInvoke(method, args);
			return ClrUtils.Wrap<IAsyncResult>(_ReturnValue);
		}

		[DispId(531)]
		public void BringToFront()
		{
			 // Moves the control to the top of its parent's z-order, which also changes the order
			 // in which docked siblings claim space.
			 _CheckBox.BringToFront();
		}

		[DispId(532)]
		public bool Contains(Control ctl)
		{
			// True for a child at any depth inside this control, and false for the control itself.
			return _CheckBox.Contains(ctl);
		}

		[DispId(533)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// The caller must dispose the returned Graphics. Anything drawn on it is erased by the
			// next Paint, and the call creates the native window if it does not exist yet.
			return _CheckBox.CreateGraphics();
		}

		[DispId(534)]
		public void CreateControl()
		{
			 // Creates the window and those of its visible children, but does nothing while
			 // Visible is false.
			 _CheckBox.CreateControl();
		}

		/// <summary>
		/// The DoDragDrop overloads differ only in the type of data. Both unwrap it, so a wrapped
		/// value is never passed on as the payload itself.
		/// </summary>
		[DispId(535)]
		public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
		{
			return _CheckBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(536)]
		public DragDropEffects DoDragDrop(ClrObject data, DragDropEffects allowedEffects)
		{
			// Gives a host holding a ClrObject the same call as the object overload. DoDragDrop
			// blocks until the drag ends and returns the effect the target chose, or None when it
			// was cancelled.
			return _CheckBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(537)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			 // Draws the control into the part of bitmap given by targetBounds; both arguments are
			 // converted from VallaRel types.
			 _CheckBox.DrawToBitmap(bitmap, targetBounds);
		}

		/// <summary>
		/// Returns the raw result; EndInvoke_ (DispId 539) gives the same result as a ClrObject.
		/// </summary>
		[DispId(538)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			return _CheckBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[DispId(539)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// Blocks until the method posted by BeginInvoke finishes. An exception thrown by that
			// method is rethrown here, before any wrapping of the result.
			var _ReturnValue = _CheckBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
			return ClrUtils.AsClrObject(_ReturnValue);
		}

		[DispId(540)]
		public Form FindForm()
		{
			// Walks up Parent until it finds a Form, and returns null when the control is not on
			// one.
			return _CheckBox.FindForm();
		}

		[DispId(541)]
		public bool Focus()
		{
			// Returns false when CanFocus is false, for example before the handle exists or while
			// the control is hidden or disabled.
			return _CheckBox.Focus();
		}

		[DispId(542)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, GetChildAtPointSkip skipValue)
		{
			// pt is in this control's client coordinates; skipValue leaves out invisible, disabled
			// or transparent children.
			return _CheckBox.GetChildAtPoint(pt, skipValue);
		}

		[DispId(543)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			// Same search with no children skipped; returns null when no child is under the point.
			return _CheckBox.GetChildAtPoint(pt);
		}

		[DispId(544)]
		public IContainerControl GetContainerControl()
		{
			// Walks up to the nearest container control, such as the form, and wraps it for the
			// host.
			var _ReturnValue = _CheckBox.GetContainerControl();
			return ClrUtils.Wrap<IContainerControl>(_ReturnValue);
		}

		[DispId(545)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			// Searches this control's children in tab order, starting from ctl, forward or
			// backward, and returns null past the end.
			return _CheckBox.GetNextControl(ctl, forward);
		}

		[DispId(546)]
		public void Hide()
		{
			 // Same as setting Visible to false; VisibleChanged fires if the value changes.
			 _CheckBox.Hide();
		}

		[DispId(547)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			 // Marks the region for repaint later; nothing is drawn until the next Paint, which
			 // Update or Refresh forces.
			 _CheckBox.Invalidate(region);
		}

		[DispId(548)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			 // invalidateChildren true also marks child controls inside the region for repaint.
			 _CheckBox.Invalidate(region, invalidateChildren);
		}

		[DispId(549)]
		public void Invalidate()
		{
			 // Marks the whole client area for repaint, leaving child controls alone.
			 _CheckBox.Invalidate();
		}

		[DispId(550)]
		public void Invalidate(bool invalidateChildren)
		{
			 // true also marks every child control for repaint.
			 _CheckBox.Invalidate(invalidateChildren);
		}

		[DispId(551)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			 // Marks only rc, in client coordinates, for repaint.
			 _CheckBox.Invalidate(rc);
		}

		[DispId(552)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			 // Marks rc for repaint, and also the children inside it when invalidateChildren is
			 // true.
			 _CheckBox.Invalidate(rc, invalidateChildren);
		}

		/// <summary>
		/// The Invoke and Invoke_ pairs run the same call. The underscore versions return the
		/// result as a ClrObject for hosts that cannot take a raw object.
		/// </summary>
		[DispId(553)]
		public object Invoke(Delegate method)
		{
			// Runs the method on the owning thread and waits; on that thread itself it runs
			// directly. An exception thrown by the method reaches the caller.
			return _CheckBox.Invoke(method);
		}

		[DispId(554)]
		public ClrObject Invoke_(Delegate method)
		{
			var _ReturnValue = _CheckBox.Invoke(method);
			return ClrUtils.AsClrObject(_ReturnValue);
		}

		[DispId(555)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			// The arguments are matched to the method's parameters by position, as in the
			// BeginInvoke overload.
			return _CheckBox.Invoke(method, args);
		}

		[DispId(556)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			var _ReturnValue = _CheckBox.Invoke(method, args);
			return ClrUtils.AsClrObject(_ReturnValue);
		}

		[DispId(557)]
		public void PerformLayout()
		{
			 // While layout is suspended this only records that a layout is pending, and
			 // ResumeLayout runs it; otherwise Layout is raised at once.
			 _CheckBox.PerformLayout();
		}

		[DispId(558)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			 // The two values are placed in the LayoutEventArgs that Layout handlers receive.
			 _CheckBox.PerformLayout(affectedControl, affectedProperty);
		}

		[DispId(559)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// Subtracts the client area's screen origin: with the origin at screen (100, 50),
			// screen (105, 55) becomes (5, 5).
			return _CheckBox.PointToClient(p);
		}

		[DispId(560)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			// The reverse of PointToClient: with the origin at screen (100, 50), client (5, 5)
			// becomes (105, 55).
			return _CheckBox.PointToScreen(p);
		}

		/// <summary>
		/// The Message is copied into a Windows Forms Message, passed by reference, and copied
		/// back, so the host sees any change made while the message is preprocessed.
		/// </summary>
		[DispId(561)]
		public bool PreProcessMessage(ref Message msg)
		{
			// Without this local copy, changes made by the control would not reach the caller's
			// msg.
			var _msg = (System.Windows.Forms.Message)msg;
			// True means the control used the message as a shortcut or dialog key, and normal
			// processing of it stops.
			var _ReturnValue= _CheckBox.PreProcessMessage(ref _msg);
			msg = _msg;
			return _ReturnValue;
		}

		/// <summary>
		/// Uses the same copy-in, copy-out handling as PreProcessMessage.
		/// </summary>
		[DispId(562)]
		public PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			var _msg = (System.Windows.Forms.Message)msg;
			// MessageProcessed means the message was used, MessageNeeded that the control wants it
			// as input, and MessageNotNeeded that it does not want it.
			var _ReturnValue= _CheckBox.PreProcessControlMessage(ref _msg);
			msg = _msg;
			return _ReturnValue;
		}

		[DispId(563)]
		public void ResetBackColor()
		{
			 // Clears the local color so that BackColor reports the parent's color again.
			 _CheckBox.ResetBackColor();
		}

		[DispId(564)]
		public void ResetCursor()
		{
			 // Clears the local cursor so that the parent's cursor applies again.
			 _CheckBox.ResetCursor();
		}

		[DispId(565)]
		public void ResetFont()
		{
			 // Clears the local font so that the parent's font applies again, which raises
			 // FontChanged if the effective font changes.
			 _CheckBox.ResetFont();
		}

		[DispId(566)]
		public void ResetForeColor()
		{
			 // Clears the local color so that ForeColor is inherited again.
			 _CheckBox.ResetForeColor();
		}

		[DispId(567)]
		public void ResetRightToLeft()
		{
			 // Returns RightToLeft to Inherit.
			 _CheckBox.ResetRightToLeft();
		}

		[DispId(568)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			// Converts the rectangle's corner the same way as PointToClient; the size is
			// unchanged.
			return _CheckBox.RectangleToClient(r);
		}

		[DispId(569)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			// Converts the corner the same way as PointToScreen; the size is unchanged.
			return _CheckBox.RectangleToScreen(r);
		}

		[DispId(570)]
		public void Refresh()
		{
			 // Invalidates this control and its children, then paints them at once instead of
			 // waiting.
			 _CheckBox.Refresh();
		}

		[DispId(571)]
		public void ResetText()
		{
			 // Puts Text back to its default, an empty caption, which raises TextChanged if the
			 // caption was not already empty.
			 _CheckBox.ResetText();
		}

		[DispId(572)]
		public void ResumeLayout()
		{
			 // Pairs with SuspendLayout. Calls nest, and layout resumes only when the count
			 // returns to zero; this overload then runs any pending layout.
			 _CheckBox.ResumeLayout();
		}

		[DispId(573)]
		public void ResumeLayout(bool performLayout)
		{
			 // false lowers the suspension count but leaves a pending layout for a later
			 // PerformLayout.
			 _CheckBox.ResumeLayout(performLayout);
		}

		[DispId(574)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			 // Multiplies the control's size by the factors: (2, 1.5) turns 100 by 20 into 200 by
			 // 30.
			 _CheckBox.Scale(factor);
		}

		[DispId(575)]
		public void Select()
		{
			 // Activates the control; unlike Focus it reports nothing back.
			 _CheckBox.Select();
		}

		[DispId(576)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			// Moves focus from ctl through the tab order; wrap true restarts at the first control
			// after the last one. Returns whether a control was selected.
			return _CheckBox.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}

		[DispId(577)]
		public void SendToBack()
		{
			 // Moves the control to the bottom of its parent's z-order.
			 _CheckBox.SendToBack();
		}

		[DispId(578)]
		public void SetBounds(int x, int y, int width, int height)
		{
			 // Moves and resizes in one update, like setting Bounds.
			 _CheckBox.SetBounds(x, y, width, height);
		}

		[DispId(579)]
		public void SetBounds(int x, int y, int width, int height, BoundsSpecified specified)
		{
			 // Only the parts named in specified are used; for example SetBounds(10, 20, 0, 0,
			 // BoundsSpecified.Location) moves the control without resizing it.
			 _CheckBox.SetBounds(x, y, width, height, specified);
		}

		[DispId(580)]
		public void Show()
		{
			 // Same as setting Visible to true; a hidden parent still keeps it from showing.
			 _CheckBox.Show();
		}

		[DispId(581)]
		public void SuspendLayout()
		{
			 // Each call must be matched by a ResumeLayout, or Layout stays blocked for this
			 // control.
			 _CheckBox.SuspendLayout();
		}

		[DispId(582)]
		public void Update()
		{
			 // Paints any invalid area right away instead of waiting; it does nothing when nothing
			 // is invalid.
			 _CheckBox.Update();
		}

		[DispId(583)]
		public void ResetImeMode()
		{
			 // Returns ImeMode to its default.
			 _CheckBox.ResetImeMode();
		}

		/// <summary>
		/// Disposes the wrapped control itself, which affects every wrapper and holder that shares
		/// it.
		/// </summary>
		[DispId(584)]
		public void Dispose()
		{
			 // After this, IsDisposed reads true. Wrappers over the control still exist, but
			 // members that need the native window throw.
			 _CheckBox.Dispose();
		}

		[DispId(585)]
		public object GetLifetimeService()
		{
			// A remoting lease member that comes from MarshalByRefObject; the raw lease object is
			// returned unchanged.
			return _CheckBox.GetLifetimeService();
		}

		/// <summary>
		/// Same value as GetLifetimeService, returned as a ClrObject.
		/// </summary>
		[DispId(586)]
		public ClrObject GetLifetimeService_()
		{
			var _ReturnValue = _CheckBox.GetLifetimeService();
			return ClrUtils.AsClrObject(_ReturnValue);
		}

		[DispId(587)]
		public object InitializeLifetimeService()
		{
			// Returns the lease object the control sets up for remoting, unwrapped.
			return _CheckBox.InitializeLifetimeService();
		}

		/// <summary>
		/// Same value as InitializeLifetimeService, returned as a ClrObject.
		/// </summary>
		[DispId(588)]
		public ClrObject InitializeLifetimeService_()
		{
			var _ReturnValue = _CheckBox.InitializeLifetimeService();
			return ClrUtils.AsClrObject(_ReturnValue);
		}

		[DispId(589)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// Builds a remoting reference for requestedType; the result is converted to the
			// VallaRel ObjRef type.
			return _CheckBox.CreateObjRef(requestedType);
		}

		/// <summary>
		/// Compares the wrapped control with the unwrapped argument, so two wrappers around the
		/// same control compare equal, and a wrapper compares equal to its bare control.
		/// </summary>
		[DispId(590)]
		public override bool Equals(object obj)
		{
			return _CheckBox.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(591)]
		public bool Equals(ClrObject obj)
		{
			// The overload for a host holding a ClrObject; it makes the same comparison as the
			// object overload.
			return _CheckBox.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the control's hash code, which keeps hashing consistent with Equals above.
		/// </summary>
		[DispId(592)]
		public override int GetHashCode()
		{
			return _CheckBox.GetHashCode();
		}

		/// <summary>
		/// The wrapped control is always a ButtonBase, so this cast yields null only when the
		/// wrapper holds null.
		/// </summary>
		[DispId(593)]
		public ButtonBase AsButtonBase()
		{
			var _BaseClass = _CheckBox as System.Windows.Forms.ButtonBase;
			return ClrUtils.Wrap<ButtonBase>(_BaseClass);
		}

		/// <summary>
		/// The As methods cast the control to a base type or interface and wrap the result for the
		/// host. The control itself is not copied.
		/// </summary>
		[DispId(594)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			var _BaseClass = _CheckBox as System.ComponentModel.IComponent;
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_BaseClass);
		}

		[DispId(595)]
		public IDisposable AsIDisposable()
		{
			var _BaseClass = _CheckBox as System.IDisposable;
			// System.Windows.Forms.Control implements IComponent, IDisposable, IDropTarget,
			// ISynchronizeInvoke, IWin32Window and IBindableComponent. So, as with AsButtonBase,
			// none of these casts yields null for a non-null control.
			return ClrUtils.Wrap<IDisposable>(_BaseClass);
		}

		[DispId(596)]
		public IDropTarget AsIDropTarget()
		{
			var _BaseClass = _CheckBox as System.Windows.Forms.IDropTarget;
			// Gives the host the control's drop-target side; drops only arrive while AllowDrop is
			// true.
			return ClrUtils.Wrap<IDropTarget>(_BaseClass);
		}

		[DispId(597)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			var _BaseClass = _CheckBox as System.ComponentModel.ISynchronizeInvoke;
			// Through this interface the host reaches the same Invoke, BeginInvoke and
			// InvokeRequired behaviour that this class exposes directly.
			return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_BaseClass);
		}

		[DispId(598)]
		public IWin32Window AsIWin32Window()
		{
			var _BaseClass = _CheckBox as System.Windows.Forms.IWin32Window;
			// The result reports the same native window as Handle, with the same side effect of
			// creating it when read.
			return ClrUtils.Wrap<IWin32Window>(_BaseClass);
		}

		[DispId(599)]
		public IBindableComponent AsIBindableComponent()
		{
			var _BaseClass = _CheckBox as System.Windows.Forms.IBindableComponent;
			// Through this interface the host reaches DataBindings and BindingContext.
			return ClrUtils.Wrap<IBindableComponent>(_BaseClass);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped control's type.
		/// </summary>
		[DispId(600)]
		public new Type GetType()
		{
			// The new modifier hides object.GetType only for callers whose reference has this
			// class as its static type. A call through an object or interface reference still
			// reports the wrapper's type.
			return _CheckBox.GetType();
		}

		/// <summary>
		/// Reports this wrapper's own type, through base.GetType.
		/// </summary>
		[DispId(601)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the same control instance, not a copy.
		/// </summary>
		[DispId(602)]
		public object Unwrap()
		{
			return _CheckBox;
		}
		/// <summary>
		/// Produces a pointer for the wrapped control, not for this wrapper.
		/// </summary>
		[DispId(603)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CheckBox);
		}

		[DispId(604)]
		public ClrObject AsClrObject()
		{
			// Returns the same result as the conversion operator to ClrObject, as a method a host
			// can call by DispId.
			return ClrUtils.AsClrObject(_CheckBox);
		}

	}
}
