/*
 * Wraps one WinForms overflow button so a COM-style host can drive it through numbered dispatch
 * members. Properties read from and write to the held control on each call, and values cross
 * between the VallaRel wrapper types and the System.Drawing or System.Windows.Forms types through
 * casts, or through ClrUtils for interfaces and plain objects. Each event gets a block of six
 * members: a managed handler pair routed through ClrEventCallbacks.KeepHandler and TakeHandler,
 * then two pairs that register a native function pointer or a delegate with the same callback
 * registry, keyed by the event name string and the control. Methods forward to the control,
 * unwrapping host arguments first and wrapping results on the way back. The only state in the
 * wrapper is the reference to the control, so several wrappers of one button always agree.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Exposes one WinForms overflow button to a COM host. Each member's DispId is its dispatch
	/// number on the host side, so renumbering or reordering members changes the host's binding.
	/// </summary>
	public class ToolStripOverflowButton: IClrObject
	{
		#region private-field: _ToolStripOverflowButton : System.Windows.Forms.ToolStripOverflowButton
		/// <summary>
		/// This is the single underlying WinForms control; every property, event and method below
		/// forwards to it, and nothing else holds state.
		/// </summary>
		private System.Windows.Forms.ToolStripOverflowButton
			_ToolStripOverflowButton;
		#endregion//private-field
		#region constructors
		/// <summary>
		/// Primary constructor. Every other route to a wrapper ends here holding a WinForms button,
		/// including the implicit conversions and the drop-down button constructor below, which
		/// chains to this one.
		/// </summary>
		public ToolStripOverflowButton(System.Windows.Forms.ToolStripOverflowButton toolStripOverflowButton)
		{
			// The wrapped button is stored as given with no null check. Every member below
			// dereferences it, so a wrapper built from null throws NullReferenceException on first
			// use.
			_ToolStripOverflowButton = toolStripOverflowButton;
		}
		/// <summary>
		/// This chains to the primary constructor after unwrapping the drop-down button wrapper to
		/// the underlying WinForms overflow button. It therefore only works when that button's
		/// wrapped object really is an overflow button.
		/// </summary>
		public ToolStripOverflowButton(ToolStripDropDownButton toolstripdropdownbutton) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripOverflowButton>(toolstripdropdownbutton))
		{}
		#endregion //constructors
		#region Conversions To and From .Net
		/// <summary>
		/// A null .NET button converts to a null wrapper, so host code can test for null instead of
		/// getting a wrapper around nothing. Each conversion allocates a new wrapper, so two
		/// conversions of the same button are different references.
		/// </summary>
		public static implicit operator ToolStripOverflowButton(System.Windows.Forms.ToolStripOverflowButton toolStripOverflowButton)
		{
			// The constructor would accept null, so this check is what stops a null .NET button
			// from turning into a non-null wrapper. For example, converting a null field gives
			// null here, not a wrapper that throws later.
			if (toolStripOverflowButton != null)
			{
				// A fresh wrapper per call is cheap because it holds nothing beyond the reference,
				// and every wrapper reads the same control.
				return new ToolStripOverflowButton(toolStripOverflowButton);
			}
			// Returning null keeps the round trip closed: null button to wrapper to button gives
			// null again.
			return null;
		}
		/// <summary>
		/// Returns the exact wrapped instance, not a copy, so changes through either side affect
		/// the same control.
		/// </summary>
		public static implicit operator System.Windows.Forms.ToolStripOverflowButton(ToolStripOverflowButton toolStripOverflowButton)
		{
			// The null test is on the wrapper, not on its field. A wrapper built around null
			// therefore still yields null here, because the field is returned as it is.
			if (toolStripOverflowButton != null)
			{
				return toolStripOverflowButton._ToolStripOverflowButton;
			}
			// The null wrapper maps to the null button, which mirrors the opposite conversion
			// above.
			return null;
		}
		/// <summary>
		/// Converts a host ClrObject into a wrapper. ClrUtils.UnwrapObject extracts the underlying
		/// .NET object and the cast then fixes its type, so the host must pass a ClrObject that was
		/// made from an overflow button.
		/// </summary>
		public static implicit operator ToolStripOverflowButton(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The hard cast throws InvalidCastException if the ClrObject wraps anything other
				// than a WinForms ToolStripOverflowButton. A null ClrObject maps to a null wrapper
				// instead of throwing.
				return new ToolStripOverflowButton((System.Windows.Forms.ToolStripOverflowButton)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			// A null ClrObject short-circuits before UnwrapObject is called, so the unwrap helper
			// never sees null from this path.
			return null;
		}
		/// <summary>
		/// A null wrapper yields a null ClrObject. Otherwise the wrapped control, not this wrapper,
		/// is what gets packaged for the host.
		/// </summary>
		public static implicit operator ClrObject(ToolStripOverflowButton toolStripOverflowButton)
		{
			// Only the wrapper is null-checked. The field goes to AsClrObject unchecked, so what a
			// wrapper around null becomes is up to that helper.
			if (toolStripOverflowButton != null)
			{
				// The wrapped control is packaged here, so unwrapping the result on the host side
				// gives back the WinForms button rather than this class.
				return VallaRel.Common.ClrUtils.AsClrObject(toolStripOverflowButton._ToolStripOverflowButton);
			}
			// Null wrapper in gives null ClrObject out, matching the other three conversions.
			return null;
		}
		#endregion //Conversions To and From .Net
		#region public-properties
		/// <summary>
		/// DispIds run consecutively from here through the methods, with no gaps. Inserting a
		/// member in the middle shifts every later number the host may have bound to.
		/// </summary>
		[DispId(0)]
		public bool HasDropDownItems { get { return _ToolStripOverflowButton.HasDropDownItems; } }

		/// <summary>
		/// Read-write bool pass-through. The value crosses unchanged, and the control applies it to
		/// its image the next time it draws in right-to-left layout.
		/// </summary>
		[DispId(1)]
		public bool RightToLeftAutoMirrorImage { get { return _ToolStripOverflowButton.RightToLeftAutoMirrorImage; } set { _ToolStripOverflowButton.RightToLeftAutoMirrorImage = value; } }

		/// <summary>
		/// The setter writes straight to the control. Another wrapper of the same button sees the
		/// new value at once, because no wrapper caches anything.
		/// </summary>
		[DispId(2)]
		public bool AutoToolTip { get { return _ToolStripOverflowButton.AutoToolTip; } set { _ToolStripOverflowButton.AutoToolTip = value; } }

		/// <summary>
		/// Plain bool forwarding. Nothing in this class reacts to the change; any relayout or
		/// repaint is the control's own doing.
		/// </summary>
		[DispId(3)]
		public bool ShowDropDownArrow { get { return _ToolStripOverflowButton.ShowDropDownArrow; } set { _ToolStripOverflowButton.ShowDropDownArrow = value; } }

		/// <summary>
		/// Both directions rely on user-defined conversions between the VallaRel drop-down wrapper
		/// and the WinForms drop-down. Whatever null handling those operators have decides what a
		/// null DropDown does here, and the conversion runs again on every read and write.
		/// </summary>
		[DispId(4)]
		public VallaRel.Windows.Forms.ToolStripDropDown DropDown { get { return 
			(VallaRel.Windows.Forms.ToolStripDropDown)_ToolStripOverflowButton.DropDown; } set { _ToolStripOverflowButton.DropDown = 
			(System.Windows.Forms.ToolStripDropDown)value; } }

		/// <summary>
		/// Enum properties like this one use the WinForms enum type directly. No conversion
		/// happens, so the host passes and receives the same numeric values .NET uses.
		/// </summary>
		[DispId(5)]
		public System.Windows.Forms.ToolStripDropDownDirection DropDownDirection { get { return 
			_ToolStripOverflowButton.DropDownDirection; } set { _ToolStripOverflowButton.DropDownDirection = value; } }

		/// <summary>
		/// Read-only: the host cannot assign a new collection. It adds or removes items through the
		/// returned collection wrapper, which the cast builds again on each read.
		/// </summary>
		[DispId(6)]
		public VallaRel.Windows.Forms.ToolStripItemCollection DropDownItems { get { return 
			(VallaRel.Windows.Forms.ToolStripItemCollection)_ToolStripOverflowButton.DropDownItems; } }

		/// <summary>
		/// Read-only and distinct from HasDropDownItems at DispId 0. Both are read live from the
		/// control, so they reflect items added after the wrapper was created.
		/// </summary>
		[DispId(7)]
		public bool HasDropDown { get { return _ToolStripOverflowButton.HasDropDown; } }

		/// <summary>
		/// Read-only. The host cannot set the pressed state through this class; PerformClick at
		/// DispId 258 is the member that acts like a press.
		/// </summary>
		[DispId(8)]
		public bool Pressed { get { return _ToolStripOverflowButton.Pressed; } }

		/// <summary>
		/// Read-only. The accessibility object is cast to its VallaRel wrapper on every read, so
		/// the host should compare results with Equals rather than by reference.
		/// </summary>
		[DispId(9)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject { get { return 
			(VallaRel.Windows.Forms.AccessibleObject)_ToolStripOverflowButton.AccessibilityObject; } }

		/// <summary>
		/// The accessible string properties here and at DispIds 11 and 12 forward strings
		/// unchanged, so a null string from the host reaches the control as null and the control
		/// decides how to treat it.
		/// </summary>
		[DispId(10)]
		public string AccessibleDefaultActionDescription { get { return _ToolStripOverflowButton.AccessibleDefaultActionDescription; } set { _ToolStripOverflowButton.AccessibleDefaultActionDescription = 
			value; } }

		/// <summary>
		/// Same pass-through as AccessibleDefaultActionDescription. The value is stored on the
		/// control and reported by its accessibility object.
		/// </summary>
		[DispId(11)]
		public string AccessibleDescription { get { return _ToolStripOverflowButton.AccessibleDescription; } set { _ToolStripOverflowButton.AccessibleDescription = 
			value; } }

		/// <summary>
		/// Pass-through string. It is independent of Name at DispId 44 and Text at DispId 55;
		/// setting one does not set the others here.
		/// </summary>
		[DispId(12)]
		public string AccessibleName { get { return _ToolStripOverflowButton.AccessibleName; } set { _ToolStripOverflowButton.AccessibleName = 
			value; } }

		/// <summary>
		/// Uses the WinForms AccessibleRole enum as it is. Any check on the value the host sends is
		/// left to the control's setter.
		/// </summary>
		[DispId(13)]
		public System.Windows.Forms.AccessibleRole AccessibleRole { get { return _ToolStripOverflowButton.AccessibleRole; } set { _ToolStripOverflowButton.AccessibleRole = 
			value; } }

		/// <summary>
		/// Enum pass-through. It decides which end of the owning strip the item is laid out toward.
		/// </summary>
		[DispId(14)]
		public System.Windows.Forms.ToolStripItemAlignment Alignment { get { return _ToolStripOverflowButton.Alignment; } set { _ToolStripOverflowButton.Alignment = value; } }

		/// <summary>
		/// Pass-through flag. WinForms consults it when deciding whether this item takes part in
		/// drag and drop, which is what the DragDrop, DragEnter and DragOver blocks further down
		/// depend on.
		/// </summary>
		[DispId(15)]
		public bool AllowDrop { get { return _ToolStripOverflowButton.AllowDrop; } set { _ToolStripOverflowButton.AllowDrop = 
			value; } }

		/// <summary>
		/// Pass-through flag. While it is true, the control sizes itself, so values written through
		/// Size, Width or Height at DispIds 52, 61 and 31 may be recalculated.
		/// </summary>
		[DispId(16)]
		public bool AutoSize { get { return _ToolStripOverflowButton.AutoSize; } set { _ToolStripOverflowButton.AutoSize = 
			value; } }

		/// <summary>
		/// Available differs from Visible: it reports the item's own setting, while Visible also
		/// depends on the parent being shown.
		/// </summary>
		[DispId(17)]
		public bool Available { get { return _ToolStripOverflowButton.Available; } set { _ToolStripOverflowButton.Available = 
			value; } }

		/// <summary>
		/// Images cross by cast in both directions, and the conversion runs on every get and set.
		/// ResetImage at DispId 264 covers only Image, not this background image.
		/// </summary>
		[DispId(18)]
		public VallaRel.Drawing.Image BackgroundImage { get { return 
			(VallaRel.Drawing.Image)_ToolStripOverflowButton.BackgroundImage; } set { _ToolStripOverflowButton.BackgroundImage = 
			(System.Drawing.Image)value; } }

		/// <summary>
		/// Enum pass-through controlling how BackgroundImage is placed; it has no effect while
		/// BackgroundImage is null.
		/// </summary>
		[DispId(19)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout { get { return 
			_ToolStripOverflowButton.BackgroundImageLayout; } set { _ToolStripOverflowButton.BackgroundImageLayout = value; } }

		/// <summary>
		/// The color is converted from the VallaRel type on set and back on get. A value set and
		/// then read therefore passes through two conversions. ResetBackColor at DispId 260
		/// restores the default, and BackColorChanged at DispId 94 reports changes.
		/// </summary>
		[DispId(20)]
		public VallaRel.Drawing.Color BackColor { get { return 
			(VallaRel.Drawing.Color)_ToolStripOverflowButton.BackColor; } set { _ToolStripOverflowButton.BackColor = 
			(System.Drawing.Color)value; } }

		/// <summary>
		/// Read-only. WinForms gives the item's bounds in its owner's coordinates; they are
		/// converted to the VallaRel rectangle on each read.
		/// </summary>
		[DispId(21)]
		public VallaRel.Drawing.Rectangle Bounds { get { return 
			(VallaRel.Drawing.Rectangle)_ToolStripOverflowButton.Bounds; } }

		/// <summary>
		/// Read-only. This is the inner area WinForms lays out text and image in, computed by the
		/// control and converted on each read.
		/// </summary>
		[DispId(22)]
		public VallaRel.Drawing.Rectangle ContentRectangle { get { return 
			(VallaRel.Drawing.Rectangle)_ToolStripOverflowButton.ContentRectangle; } }

		/// <summary>
		/// Read-only, read live from the control. It is the control's own answer, which Select at
		/// DispId 259 depends on.
		/// </summary>
		[DispId(23)]
		public bool CanSelect { get { return _ToolStripOverflowButton.CanSelect; } }

		/// <summary>
		/// AnchorStyles is a flags enum, so the host combines values with bitwise or before
		/// setting, for example Top or Left as one value.
		/// </summary>
		[DispId(24)]
		public System.Windows.Forms.AnchorStyles Anchor { get { return _ToolStripOverflowButton.Anchor; } set { _ToolStripOverflowButton.Anchor = 
			value; } }

		/// <summary>
		/// Enum pass-through. Dock and Anchor above are separate settings on the control; this
		/// class does not reconcile them.
		/// </summary>
		[DispId(25)]
		public System.Windows.Forms.DockStyle Dock { get { return _ToolStripOverflowButton.Dock; } set { _ToolStripOverflowButton.Dock = 
			value; } }

		/// <summary>
		/// Enum pass-through. ResetDisplayStyle at DispId 261 restores the default, and
		/// DisplayStyleChanged at DispId 106 reports changes.
		/// </summary>
		[DispId(26)]
		public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle { get { return 
			_ToolStripOverflowButton.DisplayStyle; } set { _ToolStripOverflowButton.DisplayStyle = value; } }

		/// <summary>
		/// Pass-through flag. WinForms raises DoubleClick for a tool strip item only while this is
		/// true, so the DoubleClick block at DispIds 112 to 117 depends on it.
		/// </summary>
		[DispId(27)]
		public bool DoubleClickEnabled { get { return _ToolStripOverflowButton.DoubleClickEnabled; } set { _ToolStripOverflowButton.DoubleClickEnabled 
			= value; } }

		/// <summary>
		/// Pass-through flag. EnabledChanged at DispId 142 reports changes made here or by any
		/// other code.
		/// </summary>
		[DispId(28)]
		public bool Enabled { get { return _ToolStripOverflowButton.Enabled; } set { _ToolStripOverflowButton.Enabled = 
			value; } }

		/// <summary>
		/// Converted like BackColor. ResetForeColor at DispId 262 restores the default, and
		/// ForeColorChanged at DispId 148 reports changes.
		/// </summary>
		[DispId(29)]
		public VallaRel.Drawing.Color ForeColor { get { return 
			(VallaRel.Drawing.Color)_ToolStripOverflowButton.ForeColor; } set { _ToolStripOverflowButton.ForeColor = 
			(System.Drawing.Color)value; } }

		/// <summary>
		/// Fonts cross by cast on each get and set. ResetFont at DispId 263 restores the default.
		/// </summary>
		[DispId(30)]
		public VallaRel.Drawing.Font Font { get { return 
			(VallaRel.Drawing.Font)_ToolStripOverflowButton.Font; } set { _ToolStripOverflowButton.Font = 
			(System.Drawing.Font)value; } }

		/// <summary>
		/// Pass-through int. Height, Width and Size at DispIds 31, 61 and 52 all act on the same
		/// control size, so writing one changes what the others read.
		/// </summary>
		[DispId(31)]
		public int Height { get { return _ToolStripOverflowButton.Height; } set { _ToolStripOverflowButton.Height = 
			value; } }

		/// <summary>
		/// Uses System.Drawing.ContentAlignment directly rather than a VallaRel type, so no
		/// conversion happens.
		/// </summary>
		[DispId(32)]
		public System.Drawing.ContentAlignment ImageAlign { get { return 
			_ToolStripOverflowButton.ImageAlign; } set { _ToolStripOverflowButton.ImageAlign = value; } }

		/// <summary>
		/// Converted by cast on each access. ResetImage at DispId 264 clears it back to the
		/// default.
		/// </summary>
		[DispId(33)]
		public VallaRel.Drawing.Image Image { get { return 
			(VallaRel.Drawing.Image)_ToolStripOverflowButton.Image; } set { _ToolStripOverflowButton.Image = 
			(System.Drawing.Image)value; } }

		/// <summary>
		/// Color converted like BackColor. The control treats pixels of this color in Image as
		/// transparent when drawing.
		/// </summary>
		[DispId(34)]
		public VallaRel.Drawing.Color ImageTransparentColor { get { return 
			(VallaRel.Drawing.Color)_ToolStripOverflowButton.ImageTransparentColor; } set { _ToolStripOverflowButton.ImageTransparentColor = 
			(System.Drawing.Color)value; } }

		/// <summary>
		/// ImageIndex and ImageKey at DispId 36 both pick an image from the owner's image list;
		/// they are forwarded independently and the control resolves which one applies.
		/// </summary>
		[DispId(35)]
		public int ImageIndex { get { return _ToolStripOverflowButton.ImageIndex; } set { _ToolStripOverflowButton.ImageIndex = 
			value; } }

		/// <summary>
		/// String pass-through; see ImageIndex just above for how the two relate.
		/// </summary>
		[DispId(36)]
		public string ImageKey { get { return _ToolStripOverflowButton.ImageKey; } set { _ToolStripOverflowButton.ImageKey = 
			value; } }

		/// <summary>
		/// Enum pass-through that governs whether the control scales Image to the strip's image
		/// size.
		/// </summary>
		[DispId(37)]
		public System.Windows.Forms.ToolStripItemImageScaling ImageScaling { get { return 
			_ToolStripOverflowButton.ImageScaling; } set { _ToolStripOverflowButton.ImageScaling = value; } }

		/// <summary>
		/// Read-only. It becomes true once the control is disposed, for example through Dispose at
		/// DispId 270, and it is the check a host can make before touching other members.
		/// </summary>
		[DispId(38)]
		public bool IsDisposed { get { return _ToolStripOverflowButton.IsDisposed; } }

		/// <summary>
		/// Read-only, computed by the control from where it currently sits.
		/// </summary>
		[DispId(39)]
		public bool IsOnDropDown { get { return _ToolStripOverflowButton.IsOnDropDown; } }

		/// <summary>
		/// Read-only. The control reports whether it is currently placed on its owner's overflow.
		/// </summary>
		[DispId(40)]
		public bool IsOnOverflow { get { return _ToolStripOverflowButton.IsOnOverflow; } }

		/// <summary>
		/// Padding values cross by cast in both directions. ResetMargin at DispId 265 restores the
		/// default.
		/// </summary>
		[DispId(41)]
		public VallaRel.Windows.Forms.Padding Margin { get { return 
			(VallaRel.Windows.Forms.Padding)_ToolStripOverflowButton.Margin; } set { _ToolStripOverflowButton.Margin = 
			(System.Windows.Forms.Padding)value; } }

		/// <summary>
		/// Enum pass-through. It is used only when tool strips merge, together with MergeIndex just
		/// below.
		/// </summary>
		[DispId(42)]
		public System.Windows.Forms.MergeAction MergeAction { get { return 
			_ToolStripOverflowButton.MergeAction; } set { _ToolStripOverflowButton.MergeAction = value; } }

		/// <summary>
		/// Pass-through int. Like MergeAction, it is consulted only during a merge.
		/// </summary>
		[DispId(43)]
		public int MergeIndex { get { return _ToolStripOverflowButton.MergeIndex; } set { _ToolStripOverflowButton.MergeIndex = 
			value; } }

		/// <summary>
		/// Pass-through string. It is independent of Text and of the accessible name.
		/// </summary>
		[DispId(44)]
		public string Name { get { return _ToolStripOverflowButton.Name; } set { _ToolStripOverflowButton.Name = 
			value; } }

		/// <summary>
		/// The setter moves the control to another strip through a cast. OwnerChanged at DispId 202
		/// is the event to watch for that move.
		/// </summary>
		[DispId(45)]
		public VallaRel.Windows.Forms.ToolStrip Owner { get { return 
			(VallaRel.Windows.Forms.ToolStrip)_ToolStripOverflowButton.Owner; } set { _ToolStripOverflowButton.Owner = 
			(System.Windows.Forms.ToolStrip)value; } }

		/// <summary>
		/// Read-only. It is the item this button belongs to when it sits on a drop-down, cast to
		/// the VallaRel item wrapper.
		/// </summary>
		[DispId(46)]
		public VallaRel.Windows.Forms.ToolStripItem OwnerItem { get { return 
			(VallaRel.Windows.Forms.ToolStripItem)_ToolStripOverflowButton.OwnerItem; } }

		/// <summary>
		/// Enum pass-through controlling whether the control may be moved to its owner's overflow;
		/// Placement just below reports where it actually ended up.
		/// </summary>
		[DispId(47)]
		public System.Windows.Forms.ToolStripItemOverflow Overflow { get { return 
			_ToolStripOverflowButton.Overflow; } set { _ToolStripOverflowButton.Overflow = value; } }

		/// <summary>
		/// Padding converted like Margin. ResetPadding at DispId 266 restores the default.
		/// </summary>
		[DispId(48)]
		public VallaRel.Windows.Forms.Padding Padding { get { return 
			(VallaRel.Windows.Forms.Padding)_ToolStripOverflowButton.Padding; } set { _ToolStripOverflowButton.Padding = 
			(System.Windows.Forms.Padding)value; } }

		/// <summary>
		/// Read-only. It reports the control's current placement, which is the outcome of the
		/// Overflow setting and the layout.
		/// </summary>
		[DispId(49)]
		public System.Windows.Forms.ToolStripItemPlacement Placement { get { return 
			_ToolStripOverflowButton.Placement; } }

		/// <summary>
		/// Enum pass-through. ResetRightToLeft at DispId 267 restores the default, and
		/// RightToLeftChanged at DispId 226 reports changes.
		/// </summary>
		[DispId(50)]
		public System.Windows.Forms.RightToLeft RightToLeft { get { return 
			_ToolStripOverflowButton.RightToLeft; } set { _ToolStripOverflowButton.RightToLeft = value; } }

		/// <summary>
		/// Read-only. Select at DispId 259 is how a host changes it.
		/// </summary>
		[DispId(51)]
		public bool Selected { get { return _ToolStripOverflowButton.Selected; } }

		[DispId(52)]
		public VallaRel.Drawing.Size Size { get { return 
			(VallaRel.Drawing.Size)_ToolStripOverflowButton.Size; } set { _ToolStripOverflowButton.Size = 
			(System.Drawing.Size)value; } }

		/// <summary>
		/// Raw object pass-through for hosts that can hold .NET objects. Tag_ just below reads and
		/// writes the same storage.
		/// </summary>
		[DispId(53)]
		public object Tag { get { return _ToolStripOverflowButton.Tag; } set { _ToolStripOverflowButton.Tag = 
			value; } }

		/// <summary>
		/// Host-friendly view of Tag. The getter packages whatever Tag holds as a ClrObject, and
		/// the setter unwraps a ClrObject before storing it. A value set through Tag_ is therefore
		/// read back through Tag as the plain .NET object, not as a ClrObject.
		/// </summary>
		[DispId(54)]
		public ClrObject Tag_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripOverflowButton.Tag); } set { _ToolStripOverflowButton.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

		/// <summary>
		/// Pass-through string. TextChanged at DispId 232 reports changes.
		/// </summary>
		[DispId(55)]
		public string Text { get { return _ToolStripOverflowButton.Text; } set { _ToolStripOverflowButton.Text = 
			value; } }

		/// <summary>
		/// Uses System.Drawing.ContentAlignment directly, like ImageAlign.
		/// </summary>
		[DispId(56)]
		public System.Drawing.ContentAlignment TextAlign { get { return 
			_ToolStripOverflowButton.TextAlign; } set { _ToolStripOverflowButton.TextAlign = value; } }

		/// <summary>
		/// Enum pass-through. ResetTextDirection at DispId 268 restores the default.
		/// </summary>
		[DispId(57)]
		public System.Windows.Forms.ToolStripTextDirection TextDirection { get { return 
			_ToolStripOverflowButton.TextDirection; } set { _ToolStripOverflowButton.TextDirection = value; } }

		/// <summary>
		/// Enum pass-through deciding how text and image are placed relative to each other.
		/// </summary>
		[DispId(58)]
		public System.Windows.Forms.TextImageRelation TextImageRelation { get { return 
			_ToolStripOverflowButton.TextImageRelation; } set { _ToolStripOverflowButton.TextImageRelation = value; } }

		/// <summary>
		/// Pass-through string. Whether the control uses it or generates its own tip text depends
		/// on AutoToolTip at DispId 2.
		/// </summary>
		[DispId(59)]
		public string ToolTipText { get { return _ToolStripOverflowButton.ToolTipText; } set { _ToolStripOverflowButton.ToolTipText = 
			value; } }

		/// <summary>
		/// Pass-through flag. VisibleChanged at DispId 238 reports changes.
		/// </summary>
		[DispId(60)]
		public bool Visible { get { return _ToolStripOverflowButton.Visible; } set { _ToolStripOverflowButton.Visible = 
			value; } }

		/// <summary>
		/// Pass-through int that shares the control's size with Height and Size.
		/// </summary>
		[DispId(61)]
		public int Width { get { return _ToolStripOverflowButton.Width; } set { _ToolStripOverflowButton.Width = 
			value; } }

		/// <summary>
		/// Interface values go through ClrUtils.Wrap and UnWrap rather than the casts used for
		/// class and struct values. The wrap names the VallaRel ISite type, and the unwrap names
		/// the System.ComponentModel one.
		/// </summary>
		[DispId(62)]
		public VallaRel.ComponentModel.ISite Site { get { return 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripOverflowButton.Site);
		} set { _ToolStripOverflowButton.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
		} }

		/// <summary>
		/// Read-only. The container is wrapped the same way Site is, with ClrUtils.Wrap naming the
		/// VallaRel IContainer type.
		/// </summary>
		[DispId(63)]
		public VallaRel.ComponentModel.IContainer Container { get { return 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripOverflowButton.Container);
		} }

		#endregion //public-properties
		#region public-events
		/// <summary>
		/// Each event has six consecutive DispIds, starting at 64 for this one. Event number k in
		/// this region therefore starts at 64 plus 6 times k; for example, Disposed is number 30
		/// and starts at 244. Members 0 and 1 of a block are the managed handler add and remove, 2
		/// and 3 the function pointer pair, and 4 and 5 the delegate pair. Overloads share a name,
		/// so the host tells them apart only by DispId.
		/// </summary>
		[DispId(64)]
		public void Add_DropDownClosed(EventHandler Event)
		{
		    if (Event != null)
            {
			    // Each call subscribes a new closure, so adding the same handler twice makes it
			    // run twice per event. A null handler is ignored rather than subscribed.
			    _ToolStripOverflowButton.DropDownClosed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	// The lambda captures the host handler and forwards sender and arguments
			    	// unchanged. It is handed to KeepHandler, and the event receives what
			    	// KeepHandler returns, not this lambda itself.
			    	Event(sender, e);
			    });
            }
		}
	    /// <summary>
	    /// Event removal in C# ignores a delegate that is not attached, so removing a handler that
	    /// was never added leaves the event as it was and does not throw.
	    /// </summary>
	    [DispId(65)]
		public void Remove_DropDownClosed(EventHandler Event)
		{
            // Null is skipped here as it is in Add, so a null never reaches TakeHandler.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_DropDownClosed subscribed for
                // this handler, so this detaches it.
                _ToolStripOverflowButton.DropDownClosed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	// This lambda is a separate object from the one built in Add. It only
                	// accompanies the host handler into TakeHandler, and the event loses whatever
                	// TakeHandler returns.
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// The native route. There is no null test here, so both pointers reach the registry as
	    /// they come, and a pointer pair never touches the event directly in this class.
	    /// </summary>
	    [DispId(66)]
		public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the event name string, so this literal must match the .NET
			// event name exactly. The callback registry is told which control raised the event,
			// which object the host passed, and which native function pointer to call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Removal names only the function pointer, so the same pointer registered for another
		/// event or another control is left alone, because both the name string and the control go
		/// along with it.
		/// </summary>
		[DispId(67)]
		public void Remove_DropDownClosed(IntPtr FunctionPointer)
		{
			// Unregistration identifies the callback by event name, control and function pointer
			// only. The host object passed at registration is not needed here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(68)]
		public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload registers a managed delegate rather than a raw function pointer.
			// Removal must go through the Delegate overload of Remove_DropDownClosed, not the
			// IntPtr one.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Passes the delegate with the event name and control, with no host object, mirroring the
		/// pointer removal at DispId 67.
		/// </summary>
		[DispId(69)]
		public void Remove_DropDownClosed(Delegate ADelegate)
		{
			// Removal must name the same event string as the registration, here DropDownClosed;
			// registration and removal under different strings would not meet in the registry.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DropDownOpening block, DispIds 70 to 75, with the same six-member layout as
		/// DropDownClosed.
		/// </summary>
		[DispId(70)]
		public void Add_DropDownOpening(EventHandler Event)
		{
		    if (Event != null)
            {
			    // The same wrapping as in the DropDownClosed block: the host handler is kept under
			    // the event name and control, and the returned delegate is what gets attached.
			    _ToolStripOverflowButton.DropDownOpening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpening", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    /// <summary>
	    /// A null handler is ignored, as in every managed remove in this class.
	    /// </summary>
	    [DispId(71)]
		public void Remove_DropDownOpening(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.DropDownOpening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpening", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Registers the native callback under DropDownOpening. The string passed here must be the
	    /// one passed at DispId 73 to undo it.
	    /// </summary>
	    [DispId(72)]
		public void Add_DropDownOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(73)]
		public void Remove_DropDownOpening(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripOverflowButton, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration for DropDownOpening. The host object is sent along only at
		/// registration, never at removal.
		/// </summary>
		[DispId(74)]
		public void Add_DropDownOpening(IntPtr DelphiObject, Delegate ADelegate)
		{
			// As with the other Delegate overloads, the registry matches removal by delegate, so
			// the host must pass the same delegate to Remove_DropDownOpening.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(75)]
		public void Remove_DropDownOpening(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DropDownOpened block, DispIds 76 to 81. It follows DropDownOpening, so handlers here see
		/// the drop-down after it is shown.
		/// </summary>
		[DispId(76)]
		public void Add_DropDownOpened(EventHandler Event)
		{
		    if (Event != null)
            {
			    // Subscribes the wrapped handler to DropDownOpened. Adding the same handler twice
			    // leads to two calls per opening, as with the other managed adds.
			    _ToolStripOverflowButton.DropDownOpened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpened", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(77)]
		public void Remove_DropDownOpened(EventHandler Event)
		{
            if (Event != null)
            {
                // Detaches through TakeHandler using the same event string as the add just above,
                // so the two strings must stay identical.
                _ToolStripOverflowButton.DropDownOpened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpened", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DropDownOpened, with no null test, like the other pointer
	    /// overloads.
	    /// </summary>
	    [DispId(78)]
		public void Add_DropDownOpened(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(79)]
		public void Remove_DropDownOpened(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripOverflowButton, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration for DropDownOpened; undo it with the delegate overload at DispId
		/// 81.
		/// </summary>
		[DispId(80)]
		public void Add_DropDownOpened(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(81)]
		public void Remove_DropDownOpened(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DropDownItemClicked block, DispIds 82 to 87. Its handler type differs from the plain
		/// EventHandler blocks, and KeepHandler is told the matching WinForms
		/// ToolStripItemClickedEventHandler type.
		/// </summary>
		[DispId(82)]
		public void Add_DropDownItemClicked(ToolStripItemClickedEventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.DropDownItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	// The event arguments identify which drop-down item was clicked; sender is the
			    	// raising control, not this wrapper.
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(83)]
		public void Remove_DropDownItemClicked(ToolStripItemClickedEventHandler Event)
		{
            if (Event != null)
            {
                // TakeHandler names the same delegate type as KeepHandler in the add above. The
                // two type arguments must stay in step for the lookup to match.
                _ToolStripOverflowButton.DropDownItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    [DispId(84)]
		public void Add_DropDownItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name must stay identical to the WinForms event name, because the registry uses
			// it to find the event to hook.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(85)]
		public void Remove_DropDownItemClicked(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripOverflowButton, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration for item clicks. The delegate is stored by the registry, which in
		/// this class is the only thing keeping it alive.
		/// </summary>
		[DispId(86)]
		public void Add_DropDownItemClicked(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(87)]
		public void Remove_DropDownItemClicked(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// AvailableChanged block, DispIds 88 to 93. It reports changes to Available at DispId 17,
		/// including those made through this wrapper.
		/// </summary>
		[DispId(88)]
		public void Add_AvailableChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    // Wraps the host handler in a forwarding lambda and attaches what KeepHandler
			    // returns to AvailableChanged.
			    _ToolStripOverflowButton.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(89)]
		public void Remove_AvailableChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for AvailableChanged under the exact WinForms event name.
	    /// </summary>
	    [DispId(90)]
		public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(91)]
		public void Remove_AvailableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(92)]
		public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(93)]
		public void Remove_AvailableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// BackColorChanged block, DispIds 94 to 99. Setting BackColor at DispId 20 or calling
		/// ResetBackColor at DispId 260 can raise it.
		/// </summary>
		[DispId(94)]
		public void Add_BackColorChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(95)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for BackColorChanged; removal at DispId 97 needs only the pointer.
	    /// </summary>
	    [DispId(96)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(97)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(98)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(99)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// Click block, DispIds 100 to 105. PerformClick at DispId 258 raises the same event from
		/// code.
		/// </summary>
		[DispId(100)]
		public void Add_Click(EventHandler Event)
		{
		    if (Event != null)
            {
			    // Subscribes the wrapped handler to Click. Handlers added here, at DispId 102 and
			    // at DispId 104 can all be active at once, because they are kept by separate
			    // routes.
			    _ToolStripOverflowButton.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(101)]
		public void Remove_Click(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for Click. It is independent of any managed handler added at DispId
	    /// 100, so removing one does not remove the other.
	    /// </summary>
	    [DispId(102)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(103)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripOverflowButton, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration for Click, undone only by DispId 105.
		/// </summary>
		[DispId(104)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(105)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DisplayStyleChanged block, DispIds 106 to 111, tied to DisplayStyle at DispId 26.
		/// </summary>
		[DispId(106)]
		public void Add_DisplayStyleChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(107)]
		public void Remove_DisplayStyleChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DisplayStyleChanged.
	    /// </summary>
	    [DispId(108)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(109)]
		public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(110)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(111)]
		public void Remove_DisplayStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DoubleClick block, DispIds 112 to 117. WinForms raises it only while DoubleClickEnabled
		/// at DispId 27 is true, so subscribing alone is not enough.
		/// </summary>
		[DispId(112)]
		public void Add_DoubleClick(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(113)]
		public void Remove_DoubleClick(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DoubleClick; it is also silent until DoubleClickEnabled is set.
	    /// </summary>
	    [DispId(114)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(115)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(116)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(117)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DragDrop block, DispIds 118 to 123. The managed handler type is DragEventHandler_Forms
		/// on the host side, while KeepHandler is given the WinForms DragEventHandler type the
		/// event expects.
		/// </summary>
		[DispId(118)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
		    if (Event != null)
            {
			    // Drop effects set by handlers on the arguments are seen by WinForms because the
			    // closure forwards the original arguments unchanged.
			    _ToolStripOverflowButton.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(119)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
            if (Event != null)
            {
                // Same type pairing as the add above, with TakeHandler given the WinForms
                // DragEventHandler type.
                _ToolStripOverflowButton.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DragDrop. Drops onto this item depend on AllowDrop at DispId 15.
	    /// </summary>
	    [DispId(120)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(121)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(122)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(123)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DragEnter block, DispIds 124 to 129, using the same handler type pairing as DragDrop.
		/// </summary>
		[DispId(124)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
		    if (Event != null)
            {
			    // Handlers can set the allowed effect on the shared arguments, which WinForms
			    // reads after they return.
			    _ToolStripOverflowButton.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(125)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DragEnter.
	    /// </summary>
	    [DispId(126)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(127)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(128)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(129)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DragOver block, DispIds 130 to 135. It fires repeatedly while a drag moves over the
		/// item, so a host handler here runs many times per drag.
		/// </summary>
		[DispId(130)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(131)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DragOver. Because the event repeats, the registered callback is
	    /// invoked often during one drag.
	    /// </summary>
	    [DispId(132)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(133)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(134)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(135)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// DragLeave block, DispIds 136 to 141. Unlike the other drag events, its handler is a
		/// plain EventHandler.
		/// </summary>
		[DispId(136)]
		public void Add_DragLeave(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(137)]
		public void Remove_DragLeave(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for DragLeave.
	    /// </summary>
	    [DispId(138)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(139)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(140)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(141)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// EnabledChanged block, DispIds 142 to 147, tied to Enabled at DispId 28.
		/// </summary>
		[DispId(142)]
		public void Add_EnabledChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(143)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for EnabledChanged.
	    /// </summary>
	    [DispId(144)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(145)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(146)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(147)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// ForeColorChanged block, DispIds 148 to 153, tied to ForeColor at DispId 29 and
		/// ResetForeColor at DispId 262.
		/// </summary>
		[DispId(148)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(149)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for ForeColorChanged.
	    /// </summary>
	    [DispId(150)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(151)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(152)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(153)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// GiveFeedback block, DispIds 154 to 159. WinForms raises it on the drag source, so it
		/// fires while a drag started by DoDragDrop at DispId 253 or 254 is in progress.
		/// </summary>
		[DispId(154)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
		    if (Event != null)
            {
			    // Handlers can change cursor feedback through the same arguments object that
			    // WinForms reads after they return.
			    _ToolStripOverflowButton.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(155)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for GiveFeedback. It is called repeatedly during a drag started from
	    /// this item.
	    /// </summary>
	    [DispId(156)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(157)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(158)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(159)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// LocationChanged block, DispIds 160 to 165. It fires when layout moves the item, for
		/// example after size or alignment changes on the strip.
		/// </summary>
		[DispId(160)]
		public void Add_LocationChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(161)]
		public void Remove_LocationChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for LocationChanged.
	    /// </summary>
	    [DispId(162)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(163)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(164)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(165)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// MouseDown block, DispIds 166 to 171. This block and the MouseMove and MouseUp blocks use
		/// MouseEventHandler, and KeepHandler is given the WinForms MouseEventHandler type.
		/// </summary>
		[DispId(166)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(167)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for MouseDown.
	    /// </summary>
	    [DispId(168)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(169)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(170)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(171)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// MouseEnter block, DispIds 172 to 177, with a plain EventHandler like MouseLeave and
		/// MouseHover.
		/// </summary>
		[DispId(172)]
		public void Add_MouseEnter(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(173)]
		public void Remove_MouseEnter(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for MouseEnter.
	    /// </summary>
	    [DispId(174)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(175)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(176)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(177)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// MouseLeave block, DispIds 178 to 183.
		/// </summary>
		[DispId(178)]
		public void Add_MouseLeave(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(179)]
		public void Remove_MouseLeave(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for MouseLeave.
	    /// </summary>
	    [DispId(180)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(181)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(182)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(183)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// MouseHover block, DispIds 184 to 189.
		/// </summary>
		[DispId(184)]
		public void Add_MouseHover(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(185)]
		public void Remove_MouseHover(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for MouseHover.
	    /// </summary>
	    [DispId(186)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(187)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(188)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(189)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// MouseMove block, DispIds 190 to 195. It fires for each pointer move over the item, so
		/// handlers here run very often.
		/// </summary>
		[DispId(190)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(191)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for MouseMove. It is called for every move, so slow host callbacks
	    /// here slow the UI thread.
	    /// </summary>
	    [DispId(192)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(193)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(194)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(195)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// MouseUp block, DispIds 196 to 201, pairing with MouseDown.
		/// </summary>
		[DispId(196)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(197)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for MouseUp.
	    /// </summary>
	    [DispId(198)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(199)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(200)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(201)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// OwnerChanged block, DispIds 202 to 207.
		/// </summary>
		[DispId(202)]
		public void Add_OwnerChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    // This fires when the owning tool strip changes, which also happens when the
			    // button is reparented through the Owner setter.
			    _ToolStripOverflowButton.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(203)]
		public void Remove_OwnerChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for OwnerChanged.
	    /// </summary>
	    [DispId(204)]
		public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(205)]
		public void Remove_OwnerChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(206)]
		public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(207)]
		public void Remove_OwnerChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// Paint block, DispIds 208 to 213, using PaintEventHandler with the matching WinForms type
		/// given to KeepHandler.
		/// </summary>
		[DispId(208)]
		public void Add_Paint(PaintEventHandler Event)
		{
		    if (Event != null)
            {
			    // The paint arguments are only valid during the event, so handlers must not keep
			    // the Graphics object after returning.
			    _ToolStripOverflowButton.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(209)]
		public void Remove_Paint(PaintEventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for Paint. Invalidate at DispId 256 or 257 leads to later Paint
	    /// calls.
	    /// </summary>
	    [DispId(210)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(211)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(212)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(213)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// QueryContinueDrag block, DispIds 214 to 219. Like GiveFeedback, it is raised on the drag
		/// source during DoDragDrop.
		/// </summary>
		[DispId(214)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
		    if (Event != null)
            {
			    // Handlers may set the drag action on the event arguments; the closure passes the
			    // same arguments object through, so those changes reach WinForms.
			    _ToolStripOverflowButton.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(215)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for QueryContinueDrag.
	    /// </summary>
	    [DispId(216)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(217)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(218)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(219)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// QueryAccessibilityHelp block, DispIds 220 to 225, with the WinForms
		/// QueryAccessibilityHelpEventHandler type given to KeepHandler.
		/// </summary>
		[DispId(220)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
		    if (Event != null)
            {
			    // Any help information set on the arguments by the handler is read back by
			    // WinForms after the call.
			    _ToolStripOverflowButton.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(221)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for QueryAccessibilityHelp.
	    /// </summary>
	    [DispId(222)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(223)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(224)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(225)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// RightToLeftChanged block, DispIds 226 to 231, tied to RightToLeft at DispId 50 and
		/// ResetRightToLeft at DispId 267.
		/// </summary>
		[DispId(226)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(227)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for RightToLeftChanged.
	    /// </summary>
	    [DispId(228)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(229)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(230)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(231)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// TextChanged block, DispIds 232 to 237, tied to Text at DispId 55.
		/// </summary>
		[DispId(232)]
		public void Add_TextChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(233)]
		public void Remove_TextChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for TextChanged.
	    /// </summary>
	    [DispId(234)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(235)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(236)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(237)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// VisibleChanged block, DispIds 238 to 243, tied to Visible at DispId 60 and indirectly to
		/// Available at DispId 17.
		/// </summary>
		[DispId(238)]
		public void Add_VisibleChanged(EventHandler Event)
		{
		    if (Event != null)
            {
			    _ToolStripOverflowButton.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(239)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for VisibleChanged.
	    /// </summary>
	    [DispId(240)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(241)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripOverflowButton, FunctionPointer);
		}
		[DispId(242)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(243)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripOverflowButton, ADelegate);
		}
		/// <summary>
		/// Disposed block, DispIds 244 to 249, the last event block. Calling Dispose at DispId 270
		/// raises it.
		/// </summary>
		[DispId(244)]
		public void Add_Disposed(EventHandler Event)
		{
		    if (Event != null)
            {
			    // A handler added here runs when the control is disposed; after that, the
			    // wrapper's other members reach a disposed component.
			    _ToolStripOverflowButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripOverflowButton, Event, (sender, e) =>
			    {
			    	Event(sender, e);
			    });
            }
		}
	    [DispId(245)]
		public void Remove_Disposed(EventHandler Event)
		{
            if (Event != null)
            {
                _ToolStripOverflowButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripOverflowButton, Event, (sender, e) =>
                {
                	Event(sender, e);
                });
            }
		}
	    /// <summary>
	    /// Native registration for Disposed. Removing it after disposal still goes through the
	    /// registry by name, control and pointer.
	    /// </summary>
	    [DispId(246)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripOverflowButton, DelphiObject, FunctionPointer);
		}
		[DispId(247)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripOverflowButton, FunctionPointer);
		}
		/// <summary>
		/// Delegate registration for Disposed; undo it at DispId 249.
		/// </summary>
		[DispId(248)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripOverflowButton, DelphiObject, ADelegate);
		}
		[DispId(249)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripOverflowButton, ADelegate);
		}
		#endregion //public-events
		#region public-methods
		/// <summary>
		/// Methods start at DispId 250, immediately after the last event block, and run to 287
		/// without gaps.
		/// </summary>
		[DispId(250)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
		{
			// The constraining size is converted in and the result converted out, so both are
			// value copies.
			return (VallaRel.Drawing.Size)_ToolStripOverflowButton.GetPreferredSize((System.Drawing.Size)constrainingSize);
		}
		/// <summary>
		/// Forwards to the control. Calling it while the drop-down is already closed is left to
		/// WinForms.
		/// </summary>
		[DispId(251)]
		public void HideDropDown()
		{
			// This closes the overflow drop-down if it is open, and triggers DropDownClosed
			// handlers.
			_ToolStripOverflowButton.HideDropDown();
		}
		/// <summary>
		/// Forwards to the control; it has an effect only if the control has a drop-down to show,
		/// which HasDropDown at DispId 7 reports.
		/// </summary>
		[DispId(252)]
		public void ShowDropDown()
		{
			// This opens the drop-down, so DropDownOpening and DropDownOpened handlers run in that
			// order.
			_ToolStripOverflowButton.ShowDropDown();
		}
		/// <summary>
		/// Overload for hosts that pass plain .NET objects. Data that is already unwrapped should
		/// come back unchanged from UnwrapObject.
		/// </summary>
		[DispId(253)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The data is unwrapped first so the drag carries the underlying .NET object rather
			// than a wrapper. The returned effects are the ones WinForms reports when the drag
			// ends.
			return _ToolStripOverflowButton.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		/// <summary>
		/// ClrObject overload of DoDragDrop. The two overloads differ only by parameter type, so
		/// the host picks one by DispId, 253 or 254.
		/// </summary>
		[DispId(254)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// This is the same as the object overload, but accepts a host ClrObject; both unwrap
			// before starting the drag.
			return _ToolStripOverflowButton.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		/// <summary>
		/// Casts the owning strip to its VallaRel wrapper. It differs from Owner at DispId 45
		/// because it reports the strip currently showing the item, such as an overflow drop-down.
		/// </summary>
		[DispId(255)]
		public VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
		{
			// This returns null-equivalent when the button is not currently on any strip, subject
			// to the conversion's null handling.
			return (VallaRel.Windows.Forms.ToolStrip)_ToolStripOverflowButton.GetCurrentParent();
		}
		/// <summary>
		/// Marks the whole item for repaint; the Paint block at DispIds 208 to 213 then runs when
		/// WinForms repaints.
		/// </summary>
		[DispId(256)]
		public void Invalidate()
		{
			_ToolStripOverflowButton.Invalidate();
		}
		/// <summary>
		/// Rectangle overload of Invalidate. The two share a name and differ by DispId, 256 and
		/// 257.
		/// </summary>
		[DispId(257)]
		public void Invalidate(VallaRel.Drawing.Rectangle r)
		{
			// Only the given rectangle is repainted; the rectangle is converted to System.Drawing
			// first.
			_ToolStripOverflowButton.Invalidate((System.Drawing.Rectangle)r);
		}
		/// <summary>
		/// Runs on the calling thread. A host calling it off the UI thread runs the Click handlers
		/// there as well.
		/// </summary>
		[DispId(258)]
		public void PerformClick()
		{
			// This raises Click just as a user click would, so handlers registered through
			// Add_Click run synchronously here.
			_ToolStripOverflowButton.PerformClick();
		}
		/// <summary>
		/// Forwards to the control; whether selection happens depends on CanSelect at DispId 23.
		/// </summary>
		[DispId(259)]
		public void Select()
		{
			_ToolStripOverflowButton.Select();
		}
		/// <summary>
		/// This and the reset methods below each forward one WinForms reset. Each affects only its
		/// own property, for example ResetBackColor touches only BackColor.
		/// </summary>
		[DispId(260)]
		public void ResetBackColor()
		{
			_ToolStripOverflowButton.ResetBackColor();
		}
		/// <summary>
		/// Restores DisplayStyle at DispId 26 and can raise DisplayStyleChanged.
		/// </summary>
		[DispId(261)]
		public void ResetDisplayStyle()
		{
			_ToolStripOverflowButton.ResetDisplayStyle();
		}
		/// <summary>
		/// Restores ForeColor at DispId 29 and can raise ForeColorChanged.
		/// </summary>
		[DispId(262)]
		public void ResetForeColor()
		{
			_ToolStripOverflowButton.ResetForeColor();
		}
		/// <summary>
		/// Restores Font at DispId 30.
		/// </summary>
		[DispId(263)]
		public void ResetFont()
		{
			_ToolStripOverflowButton.ResetFont();
		}
		/// <summary>
		/// Restores Image at DispId 33; BackgroundImage is not touched.
		/// </summary>
		[DispId(264)]
		public void ResetImage()
		{
			_ToolStripOverflowButton.ResetImage();
		}
		/// <summary>
		/// Restores Margin at DispId 41.
		/// </summary>
		[DispId(265)]
		public void ResetMargin()
		{
			_ToolStripOverflowButton.ResetMargin();
		}
		/// <summary>
		/// Restores Padding at DispId 48.
		/// </summary>
		[DispId(266)]
		public void ResetPadding()
		{
			_ToolStripOverflowButton.ResetPadding();
		}
		/// <summary>
		/// Restores RightToLeft at DispId 50 and can raise RightToLeftChanged.
		/// </summary>
		[DispId(267)]
		public void ResetRightToLeft()
		{
			_ToolStripOverflowButton.ResetRightToLeft();
		}
		/// <summary>
		/// Restores TextDirection at DispId 57.
		/// </summary>
		[DispId(268)]
		public void ResetTextDirection()
		{
			_ToolStripOverflowButton.ResetTextDirection();
		}
		/// <summary>
		/// Overrides object.ToString, so .NET code formatting the wrapper also gets the control's
		/// text form.
		/// </summary>
		[DispId(269)]
		public override string ToString()
		{
			// The host sees the WinForms text form of the button, not a description of the
			// wrapper.
			return _ToolStripOverflowButton.ToString();
		}
		/// <summary>
		/// The wrapper does not implement IDisposable itself, so a using block cannot call this;
		/// AsIDisposable at DispId 281 gives an IDisposable view of the control.
		/// </summary>
		[DispId(270)]
		public void Dispose()
		{
			// This disposes the underlying control itself. Any later property access through this
			// wrapper reaches a disposed component, and IsDisposed reports true.
			_ToolStripOverflowButton.Dispose();
		}
		/// <summary>
		/// Lifetime members come from the control being a MarshalByRefObject through Component, and
		/// each is forwarded as it is.
		/// </summary>
		[DispId(271)]
		public object GetLifetimeService()
		{
			// This is exposed for remoting; the result is returned raw, while the underscore
			// variant wraps it for the host.
			return _ToolStripOverflowButton.GetLifetimeService();
		}
		/// <summary>
		/// The ClrObject form of GetLifetimeService at DispId 271. Both query the same control.
		/// </summary>
		[DispId(272)]
		public ClrObject GetLifetimeService_()
		{
			// This is the same lease object as GetLifetimeService, packaged as a ClrObject for
			// host callers.
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripOverflowButton.GetLifetimeService());
		}
		/// <summary>
		/// Forwards to the control's InitializeLifetimeService and returns the raw result.
		/// </summary>
		[DispId(273)]
		public object InitializeLifetimeService()
		{
			return _ToolStripOverflowButton.InitializeLifetimeService();
		}
		[DispId(274)]
		public ClrObject InitializeLifetimeService_()
		{
			// This is the same as InitializeLifetimeService, but the result is wrapped for the
			// host.
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripOverflowButton.InitializeLifetimeService());
		}
		/// <summary>
		/// The cast of requestedType to System.Type has no effect, since the parameter already has
		/// that type; only the result is converted to the VallaRel ObjRef wrapper.
		/// </summary>
		[DispId(275)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
		{
			// The remoting reference is converted to its wrapper type before it is returned.
			return (VallaRel.Runtime.Remoting.ObjRef)_ToolStripOverflowButton.CreateObjRef((System.Type)requestedType);
		}
		/// <summary>
		/// With the wrapped button b, wrapper w1.Equals(w2) unwraps w2 to b and then asks
		/// b.Equals(b), so the outcome follows the control's own Equals.
		/// </summary>
		[DispId(276)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped controls, so two distinct wrappers around the
			// same button compare equal. The argument is unwrapped first so a wrapper can be
			// compared against a wrapper.
			return _ToolStripOverflowButton.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// ClrObject overload. A ClrObject made by the implicit conversion above holds the control,
		/// so it unwraps to the same button and compares equal.
		/// </summary>
		[DispId(277)]
		public bool Equals(ClrObject obj)
		{
			// This overload lets host ClrObject values compare against the wrapped control after
			// unwrapping.
			return _ToolStripOverflowButton.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Two wrappers of one button give the same hash, so either can be used as a key for the
		/// same entry in a hash-based collection.
		/// </summary>
		[DispId(278)]
		public override int GetHashCode()
		{
			// The hash is taken from the wrapped control so it stays consistent with Equals across
			// different wrappers of one button.
			return _ToolStripOverflowButton.GetHashCode();
		}
		/// <summary>
		/// Gives the host the drop-down button view of the control, with members the overflow
		/// wrapper may not expose.
		/// </summary>
		[DispId(279)]
		public VallaRel.Windows.Forms.ToolStripDropDownButton AsToolStripDropDownButton()
		{
			// This re-wraps the same control under its base-class wrapper; no new control is
			// created.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStripDropDownButton>(_ToolStripOverflowButton);
		}                            
		/// <summary>
		/// The IComponent view carries Site and Disposed, which this class also exposes directly.
		/// </summary>
		[DispId(280)]                
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{                            
			// This exposes the control through its IComponent interface wrapper; the underlying
			// object is unchanged.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripOverflowButton);
		}
		/// <summary>
		/// The disposable view wraps the control itself, so disposing through it affects every
		/// wrapper of that control.
		/// </summary>
		[DispId(281)]
		public System.IDisposable AsIDisposable()
		{
			// Calling Dispose through this view disposes the same control as Dispose above.
			return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_ToolStripOverflowButton);
		}
		/// <summary>
		/// The drop target view goes through the same Wrap helper as the other As members, naming
		/// the VallaRel IDropTarget type.
		/// </summary>
		[DispId(282)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			// This exposes the drag-and-drop target interface of the same control.
			return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_ToolStripOverflowButton);
		}
		/// <summary>
		/// The cast to System.Type has no effect on the call result. Turning it into VallaRel.Type
		/// relies on a conversion declared on that type.
		/// </summary>
		[DispId(283)]
		public VallaRel.Type GetType()
		{
			// This hides object.GetType with a non-virtual method of the same signature, so the
			// result depends on the static type at the call site. Through this class it yields the
			// wrapped control's type, while through an object reference it yields the wrapper's
			// type.
			return (System.Type)_ToolStripOverflowButton.GetType();
		}
		/// <summary>
		/// This returns System.Type directly with no conversion, unlike GetType just above.
		/// </summary>
		[DispId(284)]
		public System.Type GetWrappedType()
		{
			// Despite its name, this returns the runtime type of this wrapper class, because
			// base.GetType() resolves on the wrapper itself; the wrapped control's type comes from
			// GetType above.
			return base.GetType();
		}        
		/// <summary>
		/// Unwrap returns an object, so the host receives the raw .NET reference rather than a
		/// ClrObject.
		/// </summary>
		[DispId(285)]
		public object Unwrap()
		{
			// Returns the raw WinForms button, the same instance held by this wrapper.
			return _ToolStripOverflowButton;
		}

		/// <summary>
		/// ClrUtils.AsPointer is given the field, so two wrappers of one button give the host a
		/// pointer for the same control.
		/// </summary>
		[DispId(286)]
		public VallaRel.IntPtr AsPointer()
		{
			// This gives the host a pointer for the wrapped control, not for this wrapper object.
			return ClrUtils.AsPointer(_ToolStripOverflowButton);
		}
		/// <summary>
		/// It is an instance method, so the wrapper itself must exist. The field goes to
		/// AsClrObject without a null check, the same way the implicit conversion treats it.
		/// </summary>
		[DispId(287)]
		public VallaRel.ClrObject AsClrObject()
		{
			// This is equivalent to the implicit conversion to ClrObject, but assumes the wrapped
			// control is set.
			return ClrUtils.AsClrObject(_ToolStripOverflowButton);
		}
		#endregion //public-methods

	}
}
