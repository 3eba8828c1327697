/*
 * Wraps one System.Windows.Forms.TextBox and exposes its properties, events and methods as members
 * with fixed DispId numbers, so late-bound callers can drive the control through this object.
 * Every member forwards to the single inner control. Values cross between framework types and the
 * VallaRel wrapper types by implicit conversions or by the ClrUtils helpers Wrap, UnWrap,
 * UnwrapObject and AsClrObject. Events can be hooked in three ways. One is a wrapper-typed
 * delegate, adapted by a lambda and stored through ClrEventCallbacks.KeepHandler. The other two
 * take a DelphiObject pointer plus either a function pointer or a Delegate, handed straight to
 * RegisterEventCallBack. Each Remove overload mirrors one Add overload and passes the same event
 * name string.
 */
using System;
using System.Linq;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Holds no state besides the inner control, so several wrappers made by the conversions below
	/// for one control all act on that same control. DispIds run from 0 for AcceptsReturn to 652
	/// for AsClrObject. Properties take 0 to 99, event methods 100 to 555 and the remaining methods
	/// 556 to 652. Any client that binds by these numbers rather than by name sees a different
	/// member if the numbering shifts.
	/// </summary>
	public class TextBox : IClrObject
	{
		#region Wrapper

		/// <summary>
		/// The one control every member reads or changes. It is private and assigned only in the
		/// constructors, so a wrapper stays bound to the control it was built with for its whole
		/// life.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox;

		/// <summary>
		/// Stores the given control without a null check. The implicit conversion from the
		/// framework type never calls this with null, because it returns null itself.
		/// </summary>
		public TextBox(System.Windows.Forms.TextBox textBox)
		{
			this._TextBox = textBox;
		}

		/// <summary>
		/// Creates a new framework TextBox, so the wrapper starts with a control that no other code
		/// has been given until Unwrap, AsClrObject or a conversion hands it out.
		/// </summary>
		public TextBox()
		{
			this._TextBox = new System.Windows.Forms.TextBox();
		}

		/// <summary>
		/// Chains to the first constructor after
		/// ClrUtils.UnWrap&lt;System.Windows.Forms.TextBox&gt; turns the TextBoxBase wrapper back
		/// into a framework TextBox. A caller holding the base-class wrapper can then reach the
		/// TextBox-specific members of the same control. AsTextBoxBase below goes the other way.
		/// </summary>
		public TextBox(TextBoxBase textboxbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TextBox>(textboxbase)) { }

		/// <summary>
		/// Allocates a fresh wrapper on every conversion, so converting one control twice gives two
		/// distinct wrapper objects that share the control. A null control converts to null rather
		/// than to a wrapper around null.
		/// </summary>
		public static implicit operator TextBox(System.Windows.Forms.TextBox textBox)
		{
			if (textBox != null)
			{
				return new TextBox(textBox);
			}
			return null;
		}

		/// <summary>
		/// Returns the inner control itself, so code that receives a wrapper where a framework
		/// TextBox is expected works on the very same control. A null wrapper converts to null
		/// instead of throwing.
		/// </summary>
		public static implicit operator System.Windows.Forms.TextBox(TextBox textBox)
		{
			if (textBox != null)
			{
				return textBox._TextBox;
			}
			return null;
		}

		/// <summary>
		/// Takes the object out of a ClrObject with UnwrapObject and casts it with an explicit
		/// cast. If the unwrapped object is not a framework TextBox, the cast throws
		/// InvalidCastException rather than producing null.
		/// </summary>
		public static implicit operator TextBox(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new TextBox((System.Windows.Forms.TextBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Applies ClrUtils.AsClrObject to the inner control, not to this wrapper, so the resulting
		/// ClrObject refers to the framework control. The AsClrObject method near the end produces
		/// the same value.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(TextBox textBox)
		{
			if (textBox != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(textBox._TextBox);
			}
			return null;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Only matters with Multiline on. When true, Enter inserts a line break instead of
		/// activating the form's default button.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AcceptsReturn
		{
			get
			{
				return _TextBox.AcceptsReturn;
			}
			set
			{
				_TextBox.AcceptsReturn = value;
			}
		}

		/// <summary>
		/// Autocomplete works only while Multiline is false and AutoCompleteSource names where
		/// suggestions come from. With the source left at None, the mode alone shows nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
		{
			get
			{
				return _TextBox.AutoCompleteMode;
			}
			set
			{
				_TextBox.AutoCompleteMode = value;
			}
		}

		/// <summary>
		/// Chooses the list that AutoCompleteMode draws suggestions from. The value CustomSource
		/// makes the control use AutoCompleteCustomSource below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Windows.Forms.AutoCompleteSource AutoCompleteSource
		{
			get
			{
				return _TextBox.AutoCompleteSource;
			}
			set
			{
				_TextBox.AutoCompleteSource = value;
			}
		}

		/// <summary>
		/// The getter returns the framework collection through an implicit conversion to the
		/// wrapper AutoCompleteStringCollection type, and the setter relies on the reverse
		/// conversion. The list is consulted only while AutoCompleteSource is CustomSource.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public AutoCompleteStringCollection AutoCompleteCustomSource
		{
			get
			{
				return _TextBox.AutoCompleteCustomSource;
			}
			set
			{
				_TextBox.AutoCompleteCustomSource = value;
			}
		}

		/// <summary>
		/// Changes the case of characters as they are typed; for example Upper turns a typed a into
		/// A. Normal leaves input as entered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Windows.Forms.CharacterCasing CharacterCasing
		{
			get
			{
				return _TextBox.CharacterCasing;
			}
			set
			{
				_TextBox.CharacterCasing = value;
			}
		}

		/// <summary>
		/// Switches between single-line and multi-line editing. ScrollBars, AcceptsReturn,
		/// AcceptsTab and WordWrap only take effect when this is true, and PasswordChar masking
		/// only when it is false. A change raises MultilineChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Multiline
		{
			get
			{
				return _TextBox.Multiline;
			}
			set
			{
				_TextBox.Multiline = value;
			}
		}

		/// <summary>
		/// A character shown in place of every typed character in single-line mode; the char value
		/// zero turns masking off. UseSystemPasswordChar set to true takes precedence over this
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Char PasswordChar
		{
			get
			{
				return _TextBox.PasswordChar;
			}
			set
			{
				_TextBox.PasswordChar = value;
			}
		}

		/// <summary>
		/// Only shown with Multiline on. A horizontal bar is useful only when WordWrap is false,
		/// because wrapped text never overflows sideways.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public System.Windows.Forms.ScrollBars ScrollBars
		{
			get
			{
				return _TextBox.ScrollBars;
			}
			set
			{
				_TextBox.ScrollBars = value;
			}
		}

		/// <summary>
		/// Reads and writes go straight to the inner control. A set raises TextChanged and is not
		/// limited by MaxLength, which only restricts typing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public string Text
		{
			get
			{
				return _TextBox.Text;
			}
			set
			{
				_TextBox.Text = value;
			}
		}

		/// <summary>
		/// Horizontal alignment of the text inside the box. A change raises TextAlignChanged, which
		/// the Add_TextAlignChanged overloads below let callers hook.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.Windows.Forms.HorizontalAlignment TextAlign
		{
			get
			{
				return _TextBox.TextAlign;
			}
			set
			{
				_TextBox.TextAlign = value;
			}
		}

		/// <summary>
		/// When true, the system password glyph masks the text and PasswordChar is ignored. Like
		/// PasswordChar, it has no visible effect while Multiline is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public bool UseSystemPasswordChar
		{
			get
			{
				return _TextBox.UseSystemPasswordChar;
			}
			set
			{
				_TextBox.UseSystemPasswordChar = value;
			}
		}

		/// <summary>
		/// With Multiline on, true makes Tab insert a tab character instead of moving focus to the
		/// next control. A change raises AcceptsTabChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool AcceptsTab
		{
			get
			{
				return _TextBox.AcceptsTab;
			}
			set
			{
				_TextBox.AcceptsTab = value;
			}
		}

		/// <summary>
		/// Turns the built-in editing shortcuts, such as Ctrl+C and Ctrl+V, and the default context
		/// menu on or off.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool ShortcutsEnabled
		{
			get
			{
				return _TextBox.ShortcutsEnabled;
			}
			set
			{
				_TextBox.ShortcutsEnabled = value;
			}
		}

		/// <summary>
		/// For a TextBox, AutoSize fits the height to the font, not the width. A change raises
		/// AutoSizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool AutoSize
		{
			get
			{
				return _TextBox.AutoSize;
			}
			set
			{
				_TextBox.AutoSize = value;
			}
		}

		/// <summary>
		/// The getter returns a framework Color, and the declared VallaRel.Drawing.Color takes it
		/// through an implicit conversion; the setter uses the reverse conversion. Until set, the
		/// value follows the parent's BackColor, and ResetBackColor returns to that.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return _TextBox.BackColor;
			}
			set
			{
				_TextBox.BackColor = value;
			}
		}

		/// <summary>
		/// Uses the same conversion pattern as BackColor, with VallaRel.Drawing.Image on the
		/// wrapper side. The native edit control paints its own background, so the image is not
		/// normally visible. A change raises BackgroundImageChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return _TextBox.BackgroundImage;
			}
			set
			{
				_TextBox.BackgroundImage = value;
			}
		}

		/// <summary>
		/// How BackgroundImage would be placed: tile, center, stretch, zoom or none. A change
		/// raises BackgroundImageLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return _TextBox.BackgroundImageLayout;
			}
			set
			{
				_TextBox.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		/// Border drawn around the box. A change raises BorderStyleChanged and can change
		/// PreferredHeight.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get
			{
				return _TextBox.BorderStyle;
			}
			set
			{
				_TextBox.BorderStyle = value;
			}
		}

		/// <summary>
		/// Read-only; true while the undo buffer holds an edit that Undo can reverse. ClearUndo
		/// empties that buffer, so this turns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public bool CanUndo
		{
			get
			{
				return _TextBox.CanUndo;
			}
		}

		/// <summary>
		/// Text colour, converted to and from VallaRel.Drawing.Color in the same way as BackColor.
		/// It follows the parent until set, and ResetForeColor restores that.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return _TextBox.ForeColor;
			}
			set
			{
				_TextBox.ForeColor = value;
			}
		}

		/// <summary>
		/// When true, the selection highlight disappears while the control does not have focus. A
		/// change raises HideSelectionChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool HideSelection
		{
			get
			{
				return _TextBox.HideSelection;
			}
			set
			{
				_TextBox.HideSelection = value;
			}
		}

		/// <summary>
		/// The getter splits Text at line breaks and converts the string array to the wrapper
		/// StringArray type. The setter joins the entries with line breaks; for example the entries
		/// a and b give Text a\r\nb with TextLength 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public StringArray Lines
		{
			get
			{
				return _TextBox.Lines;
			}
			set
			{
				_TextBox.Lines = value;
			}
		}

		/// <summary>
		/// Upper bound on the characters the user can type or paste. Assigning Text in code is not
		/// limited by it, and a negative value makes the setter throw ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public int MaxLength
		{
			get
			{
				return _TextBox.MaxLength;
			}
			set
			{
				_TextBox.MaxLength = value;
			}
		}

		/// <summary>
		/// A flag the control sets when the user edits the text. Callers can clear it, for example
		/// after saving, and every change of the flag raises ModifiedChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public bool Modified
		{
			get
			{
				return _TextBox.Modified;
			}
			set
			{
				_TextBox.Modified = value;
			}
		}

		/// <summary>
		/// Converted between the framework Padding struct and the wrapper Padding type on both get
		/// and set. A change raises PaddingChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public Padding Padding
		{
			get
			{
				return _TextBox.Padding;
			}
			set
			{
				_TextBox.Padding = value;
			}
		}

		/// <summary>
		/// Read-only height the box needs for one line of the current font and border. AutoSize
		/// sizes the control to this height.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public int PreferredHeight
		{
			get
			{
				return _TextBox.PreferredHeight;
			}
		}

		/// <summary>
		/// When true the user cannot edit, but code can still change Text, SelectedText or call
		/// AppendText. A change raises ReadOnlyChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public bool ReadOnly
		{
			get
			{
				return _TextBox.ReadOnly;
			}
			set
			{
				_TextBox.ReadOnly = value;
			}
		}

		/// <summary>
		/// Reading returns the highlighted text. Writing replaces the selection with the new
		/// string, or inserts it at the caret when SelectionLength is 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public string SelectedText
		{
			get
			{
				return _TextBox.SelectedText;
			}
			set
			{
				_TextBox.SelectedText = value;
			}
		}

		/// <summary>
		/// Number of selected characters counted from SelectionStart. A negative value makes the
		/// setter throw ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int SelectionLength
		{
			get
			{
				return _TextBox.SelectionLength;
			}
			set
			{
				_TextBox.SelectionLength = value;
			}
		}

		/// <summary>
		/// Zero-based index of the first selected character, or of the caret when nothing is
		/// selected; a negative value throws. For example, with Text hello world, SelectionStart 6
		/// and SelectionLength 5 select world.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public int SelectionStart
		{
			get
			{
				return _TextBox.SelectionStart;
			}
			set
			{
				_TextBox.SelectionStart = value;
			}
		}

		/// <summary>
		/// Read-only character count of the text. Line-break characters are included, so a\r\nb has
		/// length 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public int TextLength
		{
			get
			{
				return _TextBox.TextLength;
			}
		}

		/// <summary>
		/// With Multiline on, true wraps long lines at the right edge. Wrapped display lines do not
		/// become separate entries in Lines.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public bool WordWrap
		{
			get
			{
				return _TextBox.WordWrap;
			}
			set
			{
				_TextBox.WordWrap = value;
			}
		}

		/// <summary>
		/// Read-only accessibility object, returned through an implicit conversion to the wrapper
		/// AccessibleObject type. The framework creates it on first access.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return _TextBox.AccessibilityObject;
			}
		}

		/// <summary>
		/// This member and the next three forward accessibility strings and the role value
		/// unchanged to the control, where accessibility clients read them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return _TextBox.AccessibleDefaultActionDescription;
			}
			set
			{
				_TextBox.AccessibleDefaultActionDescription = value;
			}
		}

		[System.Runtime.InteropServices.DispId(34)]
		public string AccessibleDescription
		{
			get
			{
				return _TextBox.AccessibleDescription;
			}
			set
			{
				_TextBox.AccessibleDescription = value;
			}
		}

		[System.Runtime.InteropServices.DispId(35)]
		public string AccessibleName
		{
			get
			{
				return _TextBox.AccessibleName;
			}
			set
			{
				_TextBox.AccessibleName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(36)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return _TextBox.AccessibleRole;
			}
			set
			{
				_TextBox.AccessibleRole = value;
			}
		}

		/// <summary>
		/// Must be true for DragEnter, DragOver, DragDrop and DragLeave to be raised on this
		/// control. The Add_Drag overloads further down depend on it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public bool AllowDrop
		{
			get
			{
				return _TextBox.AllowDrop;
			}
			set
			{
				_TextBox.AllowDrop = value;
			}
		}

		/// <summary>
		/// Edges of the parent that the control keeps at a fixed distance when the parent resizes.
		/// Setting Dock to anything other than None overrides it, because the last of the two set
		/// wins.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return _TextBox.Anchor;
			}
			set
			{
				_TextBox.Anchor = value;
			}
		}

		/// <summary>
		/// Converted between the framework Point and VallaRel.Drawing.Point on both get and set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get
			{
				return _TextBox.AutoScrollOffset;
			}
			set
			{
				_TextBox.AutoScrollOffset = value;
			}
		}

		/// <summary>
		/// Read-only layout engine, returned through an implicit conversion to the
		/// VallaRel.Windows.Forms.Layout.LayoutEngine type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				return _TextBox.LayoutEngine;
			}
		}

		/// <summary>
		/// Converted to and from the wrapper BindingContext type. Until set, it is inherited from
		/// the parent. A change raises BindingContextChanged, and the DataBindings collection
		/// resolves its bindings through it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public BindingContext BindingContext
		{
			get
			{
				return _TextBox.BindingContext;
			}
			set
			{
				_TextBox.BindingContext = value;
			}
		}

		/// <summary>
		/// Read-only sum of Top and Height in parent client coordinates; for example Top 10 and
		/// Height 20 give Bottom 30.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int Bottom
		{
			get
			{
				return _TextBox.Bottom;
			}
		}

		/// <summary>
		/// Location and Size together as one rectangle in parent client coordinates. Setting it
		/// moves and resizes in one step and raises LocationChanged and SizeChanged for the parts
		/// that change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return _TextBox.Bounds;
			}
			set
			{
				_TextBox.Bounds = value;
			}
		}

		/// <summary>
		/// True only when the control can take focus, which requires a handle and the control being
		/// visible and enabled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public bool CanFocus
		{
			get
			{
				return _TextBox.CanFocus;
			}
		}

		/// <summary>
		/// True when the control can be selected, which depends on Visible, Enabled and the same
		/// conditions on its parents.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public bool CanSelect
		{
			get
			{
				return _TextBox.CanSelect;
			}
		}

		/// <summary>
		/// Mouse capture. While true, the control gets mouse input even when the pointer leaves it;
		/// losing capture raises MouseCaptureChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public bool Capture
		{
			get
			{
				return _TextBox.Capture;
			}
			set
			{
				_TextBox.Capture = value;
			}
		}

		/// <summary>
		/// Decides whether moving focus into this control first validates the control that is
		/// losing focus, through that control's Validating and Validated events. A change raises
		/// CausesValidationChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public bool CausesValidation
		{
			get
			{
				return _TextBox.CausesValidation;
			}
			set
			{
				_TextBox.CausesValidation = value;
			}
		}

		/// <summary>
		/// Read-only client area, always positioned at 0,0 in the control's own coordinates and
		/// sized like ClientSize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get
			{
				return _TextBox.ClientRectangle;
			}
		}

		/// <summary>
		/// Size of the area inside the border. Setting it resizes the whole control so that the
		/// inner area matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public VallaRel.Drawing.Size ClientSize
		{
			get
			{
				return _TextBox.ClientSize;
			}
			set
			{
				_TextBox.ClientSize = value;
			}
		}

		/// <summary>
		/// Read-only metadata string taken from the assembly that defines the inner control's
		/// runtime type. ProductName and ProductVersion below read the same source.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public string CompanyName
		{
			get
			{
				return _TextBox.CompanyName;
			}
		}

		/// <summary>
		/// True when this control or any of its child controls has input focus. Focused, further
		/// down, counts only the control itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public bool ContainsFocus
		{
			get
			{
				return _TextBox.ContainsFocus;
			}
		}

		/// <summary>
		/// Legacy context menu, converted to and from the wrapper ContextMenu type. A change raises
		/// ContextMenuChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public ContextMenu ContextMenu
		{
			get
			{
				return _TextBox.ContextMenu;
			}
			set
			{
				_TextBox.ContextMenu = value;
			}
		}

		/// <summary>
		/// Context menu strip, converted to and from the wrapper type. If ContextMenu is also set,
		/// ContextMenu is the one shown. A change raises ContextMenuStripChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return _TextBox.ContextMenuStrip;
			}
			set
			{
				_TextBox.ContextMenuStrip = value;
			}
		}

		/// <summary>
		/// Read-only child collection, converted to the wrapper type Control_ControlCollection.
		/// Adding to it raises ControlAdded and removing raises ControlRemoved.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public Control_ControlCollection Controls
		{
			get
			{
				return _TextBox.Controls;
			}
		}

		/// <summary>
		/// True after the control has been created, for example by CreateControl or by being shown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public bool Created
		{
			get
			{
				return _TextBox.Created;
			}
		}

		/// <summary>
		/// Cursor shown over the control, converted to and from the wrapper Cursor type.
		/// UseWaitCursor set to true overrides it, and a change raises CursorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public Cursor Cursor
		{
			get
			{
				return _TextBox.Cursor;
			}
			set
			{
				_TextBox.Cursor = value;
			}
		}

		/// <summary>
		/// Read-only collection of data bindings, converted to the wrapper type. Bindings in it
		/// resolve their data through BindingContext.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				return _TextBox.DataBindings;
			}
		}

		/// <summary>
		/// Read-only rectangle in which content is laid out. For a TextBox it normally matches
		/// ClientRectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get
			{
				return _TextBox.DisplayRectangle;
			}
		}

		/// <summary>
		/// True once Dispose has completed on the inner control. The wrapper keeps pointing at the
		/// disposed control, so members that need a window handle throw ObjectDisposedException
		/// afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public bool IsDisposed
		{
			get
			{
				return _TextBox.IsDisposed;
			}
		}

		/// <summary>
		/// True only while disposal is under way, before IsDisposed becomes true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public bool Disposing
		{
			get
			{
				return _TextBox.Disposing;
			}
		}

		/// <summary>
		/// Docks the control to a parent edge, or Fill. A change raises DockChanged, and setting it
		/// replaces any Anchor layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return _TextBox.Dock;
			}
			set
			{
				_TextBox.Dock = value;
			}
		}

		/// <summary>
		/// Reading returns false while a parent is disabled, even if this control's own value is
		/// true. A change raises EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public bool Enabled
		{
			get
			{
				return _TextBox.Enabled;
			}
			set
			{
				_TextBox.Enabled = value;
			}
		}

		/// <summary>
		/// True only when this control itself has focus. ContainsFocus also counts children.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public bool Focused
		{
			get
			{
				return _TextBox.Focused;
			}
		}

		/// <summary>
		/// Converted between the framework Font and VallaRel.Drawing.Font. Until set, it follows
		/// the parent. A change raises FontChanged and changes PreferredHeight.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return _TextBox.Font;
			}
			set
			{
				_TextBox.Font = value;
			}
		}

		/// <summary>
		/// Reading Handle creates the window handle if it does not exist yet. IsHandleCreated is
		/// the check that has no such effect. The result goes through an implicit conversion to the
		/// declared IntPtr type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr Handle
		{
			get
			{
				return _TextBox.Handle;
			}
		}

		/// <summary>
		/// True when Controls holds at least one child.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public bool HasChildren
		{
			get
			{
				return _TextBox.HasChildren;
			}
		}

		/// <summary>
		/// Height in pixels. On a single-line box with AutoSize on, the font-based height takes
		/// precedence over a value set here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public int Height
		{
			get
			{
				return _TextBox.Height;
			}
			set
			{
				_TextBox.Height = value;
			}
		}

		/// <summary>
		/// Reports whether the window handle exists without creating it, unlike reading Handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public bool IsHandleCreated
		{
			get
			{
				return _TextBox.IsHandleCreated;
			}
		}

		/// <summary>
		/// True when the calling thread is not the one that created the handle. Such a thread must
		/// go through Invoke or BeginInvoke to touch the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public bool InvokeRequired
		{
			get
			{
				return _TextBox.InvokeRequired;
			}
		}

		/// <summary>
		/// Whether the control is visible to accessibility client applications.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public bool IsAccessible
		{
			get
			{
				return _TextBox.IsAccessible;
			}
			set
			{
				_TextBox.IsAccessible = value;
			}
		}

		/// <summary>
		/// True when the window is mirrored for right-to-left layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool IsMirrored
		{
			get
			{
				return _TextBox.IsMirrored;
			}
		}

		/// <summary>
		/// X coordinate of the left edge in parent client coordinates. Changes raise Move and
		/// LocationChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public int Left
		{
			get
			{
				return _TextBox.Left;
			}
			set
			{
				_TextBox.Left = value;
			}
		}

		/// <summary>
		/// Upper-left corner, converted both ways between framework and VallaRel.Drawing.Point;
		/// Left and Top are its X and Y.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public VallaRel.Drawing.Point Location
		{
			get
			{
				return _TextBox.Location;
			}
			set
			{
				_TextBox.Location = value;
			}
		}

		/// <summary>
		/// Space that layout containers keep around the control, converted to and from the wrapper
		/// Padding type. A change raises MarginChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public Padding Margin
		{
			get
			{
				return _TextBox.Margin;
			}
			set
			{
				_TextBox.Margin = value;
			}
		}

		/// <summary>
		/// Upper limit on Size, converted both ways. A zero in width or height leaves that
		/// dimension without a limit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get
			{
				return _TextBox.MaximumSize;
			}
			set
			{
				_TextBox.MaximumSize = value;
			}
		}

		/// <summary>
		/// Lower limit on Size. Setting it larger than the current Size grows the control to match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get
			{
				return _TextBox.MinimumSize;
			}
			set
			{
				_TextBox.MinimumSize = value;
			}
		}

		/// <summary>
		/// The parent's Controls collection uses this string as the key when children are looked up
		/// by name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public string Name
		{
			get
			{
				return _TextBox.Name;
			}
			set
			{
				_TextBox.Name = value;
			}
		}

		/// <summary>
		/// Converted to and from the wrapper Control type. Setting it moves the control into that
		/// control's children and raises ParentChanged; null detaches it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public Control Parent
		{
			get
			{
				return _TextBox.Parent;
			}
			set
			{
				_TextBox.Parent = value;
			}
		}

		/// <summary>
		/// Read-only; read from the same assembly metadata as CompanyName.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public string ProductName
		{
			get
			{
				return _TextBox.ProductName;
			}
		}

		/// <summary>
		/// Read-only version string from that same assembly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public string ProductVersion
		{
			get
			{
				return _TextBox.ProductVersion;
			}
		}

		/// <summary>
		/// True while the control destroys and recreates its window handle. The framework does this
		/// when certain style properties change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public bool RecreatingHandle
		{
			get
			{
				return _TextBox.RecreatingHandle;
			}
		}

		/// <summary>
		/// Clip region of the window, converted to and from VallaRel.Drawing.Region. Outside it the
		/// control neither paints nor receives mouse input. A change raises RegionChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public VallaRel.Drawing.Region Region
		{
			get
			{
				return _TextBox.Region;
			}
			set
			{
				_TextBox.Region = value;
			}
		}

		/// <summary>
		/// Read-only sum of Left and Width; for example Left 5 and Width 100 give Right 105.
		/// </summary>
		[System.Runtime.InteropServices.DispId(83)]
		public int Right
		{
			get
			{
				return _TextBox.Right;
			}
		}

		/// <summary>
		/// Right-to-left reading order, which by default is inherited from the parent.
		/// ResetRightToLeft restores that, and a change raises RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return _TextBox.RightToLeft;
			}
			set
			{
				_TextBox.RightToLeft = value;
			}
		}

		/// <summary>
		/// Unlike most properties here, the site goes through ClrUtils helpers instead of an
		/// implicit conversion. The getter wraps the framework ISite in the
		/// VallaRel.ComponentModel.ISite type, and the setter unwraps the incoming value back to
		/// the framework interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.ISite>(_TextBox.Site);
			}
			set
			{
				_TextBox.Site = VallaRel.Common.ClrUtils.UnWrap< System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		/// Width and Height together, converted to and from VallaRel.Drawing.Size. MinimumSize and
		/// MaximumSize bound it, and a change raises Resize and SizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return _TextBox.Size;
			}
			set
			{
				_TextBox.Size = value;
			}
		}

		/// <summary>
		/// Position in the tab order among siblings, with lower values first. A change raises
		/// TabIndexChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public int TabIndex
		{
			get
			{
				return _TextBox.TabIndex;
			}
			set
			{
				_TextBox.TabIndex = value;
			}
		}

		/// <summary>
		/// Whether Tab can move focus into this control. A change raises TabStopChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public bool TabStop
		{
			get
			{
				return _TextBox.TabStop;
			}
			set
			{
				_TextBox.TabStop = value;
			}
		}

		/// <summary>
		/// Raw user data on the control, which the framework never reads. It is the same slot that
		/// Tag_ exposes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		public object Tag
		{
			get
			{
				return _TextBox.Tag;
			}
			set
			{
				_TextBox.Tag = value;
			}
		}

		/// <summary>
		/// Reads and writes the same Tag slot as the Tag property. The getter passes the value
		/// through AsClrObject and the setter through UnwrapObject, so a value written through one
		/// property can be read through the other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public VallaRel.ClrObject Tag_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_TextBox.Tag);
			}
			set
			{
				_TextBox.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// Y coordinate of the top edge in parent client coordinates; Bottom is computed from it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		public int Top
		{
			get
			{
				return _TextBox.Top;
			}
			set
			{
				_TextBox.Top = value;
			}
		}

		/// <summary>
		/// Read-only outermost ancestor, usually the form, converted to the wrapper Control type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		public Control TopLevelControl
		{
			get
			{
				return _TextBox.TopLevelControl;
			}
		}

		/// <summary>
		/// When true, the wait cursor shows over this control and its children regardless of
		/// Cursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(93)]
		public bool UseWaitCursor
		{
			get
			{
				return _TextBox.UseWaitCursor;
			}
			set
			{
				_TextBox.UseWaitCursor = value;
			}
		}

		/// <summary>
		/// Reading returns false while any parent is hidden, even after setting true. Show and Hide
		/// set this value, and a change raises VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		public bool Visible
		{
			get
			{
				return _TextBox.Visible;
			}
			set
			{
				_TextBox.Visible = value;
			}
		}

		/// <summary>
		/// Width in pixels; Right is computed from Left plus this value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(95)]
		public int Width
		{
			get
			{
				return _TextBox.Width;
			}
			set
			{
				_TextBox.Width = value;
			}
		}

		/// <summary>
		/// Message target of the window, passed through ClrUtils.Wrap on read and ClrUtils.UnWrap
		/// on write, the same way as Site.
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public IWindowTarget WindowTarget
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap< IWindowTarget>(_TextBox.WindowTarget);
			}
			set
			{
				_TextBox.WindowTarget = VallaRel.Common.ClrUtils.UnWrap< System.Windows.Forms.IWindowTarget>(value);
			}
		}

		/// <summary>
		/// Read-only size the control's layout logic asks for, converted to VallaRel.Drawing.Size.
		/// GetPreferredSize below asks the same question for a given proposed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(97)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				return _TextBox.PreferredSize;
			}
		}

		/// <summary>
		/// Input method editor state. A change raises ImeModeChanged, and ResetImeMode restores the
		/// default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return _TextBox.ImeMode;
			}
			set
			{
				_TextBox.ImeMode = value;
			}
		}

		/// <summary>
		/// Read-only container of the component, wrapped by ClrUtils.Wrap. The framework value is
		/// null while the control is not sited in a container.
		/// </summary>
		[System.Runtime.InteropServices.DispId(99)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.IContainer>(_TextBox.Container);
			}
		}

		#endregion
		#region Event Registration Methods

		/// <summary>
		/// Subscribes a caller delegate of the wrapper EventHandler type. The framework event needs
		/// a System.EventHandler, so a lambda adapts the call: it forwards sender unchanged and
		/// converts the framework EventArgs to the wrapper type. KeepHandler receives the event
		/// name, the inner control, the caller's delegate and that lambda, and whatever it returns
		/// is attached to TextAlignChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		public void Add_TextAlignChanged(EventHandler Event)
		{
			// A null delegate is ignored, so nothing is recorded or attached. The matching Remove
			// ignores null in the same way.
			if (Event != null)
			{
				// Each call creates a new closure capturing Event, so the lambda built here is a
				// new delegate instance every time. That matters for the removal below.
				_TextBox.TextAlignChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextAlignChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Detaches what the matching Add attached. The lambda built here never equals the one
		/// built by the earlier Add, because each closes over its own object. The -= therefore
		/// removes something only if TakeHandler returns the delegate KeepHandler handed out for
		/// the same name, control and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_TextAlignChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Uses the same name string as Add_TextAlignChanged; keep the two literals in step
				// when editing either of them.
				_TextBox.TextAlignChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextAlignChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Registration for callers that pass raw pointers. The DelphiObject pointer and
		/// FunctionPointer go to RegisterEventCallBack along with the event name and the inner
		/// control. No null check is made, and this method attaches nothing to the framework event
		/// itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Add_TextAlignChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removes by FunctionPointer alone; the DelphiObject pointer given at registration is not
		/// passed here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_TextAlignChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", _TextBox, FunctionPointer);
		}

		/// <summary>
		/// Works like the pointer overload, but the callback is a Delegate instead of a function
		/// pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void Add_TextAlignChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", _TextBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Passes only the Delegate, so it matches a registration made through the Delegate
		/// overload of Add_TextAlignChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_TextAlignChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges AcceptsTabChanged the same way as TextAlignChanged. The control raises it when
		/// the AcceptsTab property changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(106)]
		public void Add_AcceptsTabChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.AcceptsTabChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AcceptsTabChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Pairs with the Add above through TakeHandler under the name AcceptsTabChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_AcceptsTabChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.AcceptsTabChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AcceptsTabChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Pointer registration for AcceptsTabChanged. The inner control, not this wrapper, is
		/// passed, so nothing here ties the registration to this particular wrapper instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public void Add_AcceptsTabChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_AcceptsTabChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(110)]
		public void Add_AcceptsTabChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_AcceptsTabChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges AutoSizeChanged, which the control raises when AutoSize changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.AutoSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Removal counterpart; a null Event makes it a no-op.
		/// </summary>
		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.AutoSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(114)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges BackgroundImageChanged, raised when the BackgroundImage property is assigned a
		/// different image.
		/// </summary>
		[System.Runtime.InteropServices.DispId(118)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BackgroundImageChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BackgroundImageChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(120)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(122)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges BackgroundImageLayoutChanged, raised when BackgroundImageLayout changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(124)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BackgroundImageLayoutChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BackgroundImageLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(126)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(128)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges BorderStyleChanged, raised when BorderStyle is set to a different value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(130)]
		public void Add_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BorderStyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Detaches through TakeHandler under the name BorderStyleChanged, which must match the Add
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BorderStyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(132)]
		public void Add_BorderStyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_BorderStyleChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(134)]
		public void Add_BorderStyleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_BorderStyleChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Click. The lambda converts the framework EventArgs to the wrapper EventArgs type
		/// before calling the caller's delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Pointer registration for Click. The same event can also be registered through the
		/// delegate overloads, and each registration is removed only through its own matching
		/// Remove overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_Click(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(140)]
		public void Add_Click(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_Click(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseClick. The lambda here adapts a System.Windows.Forms.MouseEventHandler,
		/// converting the framework MouseEventArgs, which carries the button, click count, position
		/// and wheel delta, to the wrapper MouseEventArgs type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		/// <summary>
		/// The generic argument of TakeHandler must stay System.Windows.Forms.MouseEventHandler,
		/// since its result is unsubscribed from the framework MouseClick event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(144)]
		public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_MouseClick(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(146)]
		public void Add_MouseClick(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges HideSelectionChanged, raised when HideSelection changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(148)]
		public void Add_HideSelectionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HideSelectionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HideSelectionChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_HideSelectionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HideSelectionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HideSelectionChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(150)]
		public void Add_HideSelectionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_HideSelectionChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(152)]
		public void Add_HideSelectionChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_HideSelectionChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ModifiedChanged, raised whenever the Modified flag flips, whether by user edits
		/// or by code setting Modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(154)]
		public void Add_ModifiedChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ModifiedChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ModifiedChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_ModifiedChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ModifiedChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ModifiedChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(156)]
		public void Add_ModifiedChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_ModifiedChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(158)]
		public void Add_ModifiedChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_ModifiedChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MultilineChanged, raised when Multiline is toggled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(160)]
		public void Add_MultilineChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MultilineChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultilineChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_MultilineChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MultilineChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultilineChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(162)]
		public void Add_MultilineChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_MultilineChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(164)]
		public void Add_MultilineChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_MultilineChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges PaddingChanged, raised when Padding changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(166)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.PaddingChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.PaddingChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(168)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(170)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ReadOnlyChanged, raised when ReadOnly is toggled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]
		public void Add_ReadOnlyChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ReadOnlyChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_ReadOnlyChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ReadOnlyChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(174)]
		public void Add_ReadOnlyChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_ReadOnlyChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(176)]
		public void Add_ReadOnlyChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_ReadOnlyChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Paint with a framework PaintEventHandler, converting PaintEventArgs to the
		/// wrapper type. The native edit control paints itself, so a TextBox does not normally
		/// raise this event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(178)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				// The Graphics in the framework PaintEventArgs is only valid while the handler
				// runs; the lambda passes a conversion of it on at that moment.
				_TextBox.Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TextBox, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event((object)sender, (PaintEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TextBox, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event((object)sender, (PaintEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(180)]
		public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_Paint(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(182)]
		public void Add_Paint(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_Paint(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges BackColorChanged. It is also raised when the colour changes because the parent's
		/// BackColor changed while this control had no explicit value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(186)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(188)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges BindingContextChanged, raised when BindingContext is set or inherited anew from
		/// the parent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(190)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BindingContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(192)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(194)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges CausesValidationChanged, raised when CausesValidation changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(196)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.CausesValidationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.CausesValidationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(198)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(200)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ClientSizeChanged, raised when the client area changes size, for example through
		/// Size or ClientSize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(204)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(206)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ContextMenuChanged, raised when the legacy ContextMenu property is reassigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ContextMenuChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(210)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(212)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ContextMenuStripChanged, raised when ContextMenuStrip is reassigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ContextMenuStripChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(216)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(218)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges CursorChanged, raised when Cursor changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(222)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_CursorChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(224)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges DockChanged, raised when Dock changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.DockChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(228)]
		public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_DockChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(230)]
		public void Add_DockChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges EnabledChanged. It is also raised when a parent's Enabled change alters the
		/// value this control reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(234)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(236)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges FontChanged, including changes inherited from the parent's font.
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(240)]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_FontChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(242)]
		public void Add_FontChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ForeColorChanged, including changes inherited from the parent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(246)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(248)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges LocationChanged, raised when Location, Left, Top, Bounds or SetBounds moves the
		/// control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(252)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_LocationChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(254)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MarginChanged, raised when Margin changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(258)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_MarginChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(260)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges RegionChanged, raised when Region is reassigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(264)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_RegionChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(266)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges RightToLeftChanged, including changes inherited from the parent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(270)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(272)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges SizeChanged, raised after Size, Width, Height, Bounds or SetBounds changes the
		/// size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(276)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_SizeChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(278)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges TabIndexChanged, raised when TabIndex changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(282)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(284)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges TabStopChanged, raised when TabStop changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.TabStopChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(288)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(290)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges TextChanged. It fires for user edits and for every code path that changes the
		/// text, including Text, Lines, AppendText, Clear, Paste and ResetText.
		/// </summary>
		[System.Runtime.InteropServices.DispId(292)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Detaches through TakeHandler with the name TextChanged. As with every Remove here, the
		/// freshly built lambda is not what gets removed; the returned delegate is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(293)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Pointer registration for TextChanged, forwarded unchanged to RegisterEventCallBack.
		/// </summary>
		[System.Runtime.InteropServices.DispId(294)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(295)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(296)]
		public void Add_TextChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(297)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges VisibleChanged. It is also raised when a parent's visibility change alters what
		/// Visible reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(298)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(299)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(300)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(301)]
		public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(302)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(303)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ControlAdded with a framework ControlEventHandler. The lambda converts
		/// ControlEventArgs, which names the child that was added to Controls, to the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(304)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ControlAdded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TextBox, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(305)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ControlAdded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TextBox, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(306)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(307)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(308)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(309)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ControlRemoved, with the same ControlEventArgs conversion as ControlAdded.
		/// </summary>
		[System.Runtime.InteropServices.DispId(310)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ControlRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TextBox, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(311)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ControlRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TextBox, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event((object)sender, (ControlEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(312)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(313)]
		public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(314)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(315)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges DragDrop. The lambda converts the framework DragEventArgs to the wrapper
		/// DragEventArgs_Forms type. The event fires only when AllowDrop is true and an earlier
		/// DragEnter or DragOver set an effect other than None.
		/// </summary>
		[System.Runtime.InteropServices.DispId(316)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The framework reads fields such as Effect from its own e after handlers return.
				// The lambda passes only the converted value on, so a handler's changes reach the
				// framework only if that conversion shares or copies back to e.
				_TextBox.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TextBox, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(317)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TextBox.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TextBox, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(318)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(319)]
		public void Remove_DragDrop(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(320)]
		public void Add_DragDrop(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(321)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges DragEnter with the same DragEventArgs_Forms conversion. The Effect chosen here
		/// decides whether a drop is allowed at all.
		/// </summary>
		[System.Runtime.InteropServices.DispId(322)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// As with DragDrop, an Effect set by the caller's handler counts only if the
				// conversion of e keeps it tied to the framework's object.
				_TextBox.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TextBox, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(323)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TextBox.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TextBox, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(324)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(325)]
		public void Remove_DragEnter(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(326)]
		public void Add_DragEnter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(327)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges DragOver, raised repeatedly while the pointer moves over the control during a
		/// drag, with the same conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(328)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TextBox.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TextBox, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(329)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TextBox.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TextBox, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event((object)sender, (DragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(330)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(331)]
		public void Remove_DragOver(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(332)]
		public void Add_DragOver(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(333)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges DragLeave, which carries plain EventArgs because nothing is dropped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(334)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(335)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(336)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(337)]
		public void Remove_DragLeave(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(338)]
		public void Add_DragLeave(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(339)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges GiveFeedback on the drag source, converting GiveFeedbackEventArgs to the wrapper
		/// GiveFeedbackEventArgs_Forms type. Its UseDefaultCursors value decides who draws the drag
		/// cursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(340)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// UseDefaultCursors is read back from the framework's own e, so a handler's
				// setting applies only through a conversion that shares that object.
				_TextBox.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TextBox, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(341)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TextBox.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TextBox, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(342)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(343)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(344)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(345)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges HandleCreated, raised after the window handle exists, for example on first show
		/// or on the first read of Handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(346)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HandleCreated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(347)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HandleCreated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(348)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(349)]
		public void Remove_HandleCreated(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(350)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(351)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges HandleDestroyed, raised when the handle goes away, both on Dispose and while the
		/// handle is recreated (see RecreatingHandle).
		/// </summary>
		[System.Runtime.InteropServices.DispId(352)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HandleDestroyed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(353)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HandleDestroyed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(354)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(355)]
		public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(356)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(357)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges HelpRequested with a framework HelpEventHandler. The lambda's parameter is named
		/// hlpevent, and it converts HelpEventArgs to the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(358)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				// The framework checks Handled on its own args after handlers run, so marking the
				// converted args handled matters only if the conversion shares that object.
				_TextBox.HelpRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TextBox, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event((object)sender, (HelpEventArgs)hlpevent); });
			}
		}

		[System.Runtime.InteropServices.DispId(359)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.HelpRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TextBox, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event((object)sender, (HelpEventArgs)hlpevent); });
			}
		}

		[System.Runtime.InteropServices.DispId(360)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(361)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(362)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(363)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Invalidated with a framework InvalidateEventHandler. The converted
		/// InvalidateEventArgs carries the rectangle that was marked for repaint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(364)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Invalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TextBox, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event((object)sender, (InvalidateEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(365)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Invalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TextBox, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event((object)sender, (InvalidateEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(366)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(367)]
		public void Remove_Invalidated(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(368)]
		public void Add_Invalidated(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(369)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges QueryContinueDrag, converting QueryContinueDragEventArgs to the wrapper
		/// QueryContinueDragEventArgs_Forms type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(370)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The framework reads Action from its own e to decide whether the drag continues,
				// drops or is cancelled. A value set on the converted args applies only if the
				// conversion shares or writes back to e.
				_TextBox.QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TextBox, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(371)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TextBox.QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TextBox, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(372)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(373)]
		public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(374)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(375)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges QueryAccessibilityHelp, converting QueryAccessibilityHelpEventArgs, whose help
		/// fields a handler fills in, to the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(376)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TextBox, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(377)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TextBox, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(378)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(379)]
		public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(380)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(381)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges DoubleClick, with plain EventArgs converted as for Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(382)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(383)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(384)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(385)]
		public void Remove_DoubleClick(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(386)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(387)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Enter, raised when the control becomes the active control. On focus changes it
		/// comes before GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(388)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Enter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(389)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Enter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(390)]
		public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(391)]
		public void Remove_Enter(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(392)]
		public void Add_Enter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(393)]
		public void Remove_Enter(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges GotFocus, the low-level focus event that comes after Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(394)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(395)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(396)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(397)]
		public void Remove_GotFocus(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(398)]
		public void Add_GotFocus(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(399)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges KeyDown, converting the framework KeyEventArgs to the wrapper KeyEventArgs type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(400)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// The framework reads Handled and SuppressKeyPress from its own e after handlers
				// return. The lambda only passes the converted value on, so a handler's changes
				// reach the framework only if that conversion shares or copies back to e.
				_TextBox.KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TextBox, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(401)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.KeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TextBox, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(402)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(403)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(404)]
		public void Add_KeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(405)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges KeyPress, converting KeyPressEventArgs, whose KeyChar holds the typed character,
		/// to the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(406)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				// Setting Handled to reject a character, or changing KeyChar, only takes effect if
				// the converted args write through to the framework's e.
				_TextBox.KeyPress += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TextBox, Event, (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event((object)sender, (KeyPressEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(407)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.KeyPress -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TextBox, Event, (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event((object)sender, (KeyPressEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(408)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(409)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(410)]
		public void Add_KeyPress(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(411)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges KeyUp with the same KeyEventArgs conversion as KeyDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(412)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.KeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TextBox, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(413)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.KeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TextBox, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event((object)sender, (KeyEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(414)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(415)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(416)]
		public void Add_KeyUp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(417)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Layout, converting LayoutEventArgs, which names the affected control and
		/// property, to the wrapper type. PerformLayout below raises it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(418)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Layout += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TextBox, Event, (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event((object)sender, (LayoutEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(419)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Layout -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TextBox, Event, (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event((object)sender, (LayoutEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(420)]
		public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(421)]
		public void Remove_Layout(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(422)]
		public void Add_Layout(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(423)]
		public void Remove_Layout(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Leave, raised when the control stops being the active control. It comes before
		/// Validating and Validated when validation applies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(424)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Leave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(425)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Leave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(426)]
		public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(427)]
		public void Remove_Leave(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(428)]
		public void Add_Leave(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(429)]
		public void Remove_Leave(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges LostFocus, the low-level counterpart of Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(430)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.LostFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(431)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.LostFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(432)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(433)]
		public void Remove_LostFocus(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(434)]
		public void Add_LostFocus(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(435)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseDoubleClick with the MouseEventArgs conversion used for MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(436)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseDoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(437)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseDoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(438)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(439)]
		public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(440)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(441)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseCaptureChanged, raised when the control loses mouse capture (see Capture).
		/// </summary>
		[System.Runtime.InteropServices.DispId(442)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseCaptureChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(443)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseCaptureChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(444)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(445)]
		public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(446)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(447)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseDown; the converted args report which button was pressed and where, in
		/// client coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(448)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(449)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(450)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(451)]
		public void Remove_MouseDown(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(452)]
		public void Add_MouseDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(453)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseEnter, raised when the pointer moves onto the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(454)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(455)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(456)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(457)]
		public void Remove_MouseEnter(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(458)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(459)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseLeave, raised when the pointer moves off the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(460)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(461)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(462)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(463)]
		public void Remove_MouseLeave(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(464)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(465)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseHover, raised once after the pointer rests on the control for the system
		/// hover time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(466)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(467)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(468)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(469)]
		public void Remove_MouseHover(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(470)]
		public void Add_MouseHover(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(471)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseMove, raised for each pointer movement over the control, or anywhere while
		/// Capture is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(472)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(473)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(474)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(475)]
		public void Remove_MouseMove(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(476)]
		public void Add_MouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(477)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseUp with the same MouseEventArgs conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(478)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(479)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(480)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(481)]
		public void Remove_MouseUp(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(482)]
		public void Add_MouseUp(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(483)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges MouseWheel. Delta in the converted args counts in steps of 120 per notch, so one
		/// notch away from the user gives 120 and one toward the user gives -120.
		/// </summary>
		[System.Runtime.InteropServices.DispId(484)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseWheel += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(485)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.MouseWheel -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TextBox, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event((object)sender, (MouseEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(486)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(487)]
		public void Remove_MouseWheel(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(488)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(489)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Move, raised alongside LocationChanged when the control's position changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(490)]
		public void Add_Move(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Move += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(491)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Move -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(492)]
		public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(493)]
		public void Remove_Move(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(494)]
		public void Add_Move(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(495)]
		public void Remove_Move(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges PreviewKeyDown, converting PreviewKeyDownEventArgs to the wrapper type. It is
		/// raised before KeyDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(496)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				// The framework reads IsInputKey from its own e, so a handler's setting applies
				// only through a conversion that shares that object.
				_TextBox.PreviewKeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TextBox, Event, (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event((object)sender, (PreviewKeyDownEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(497)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.PreviewKeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TextBox, Event, (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event((object)sender, (PreviewKeyDownEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(498)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(499)]
		public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(500)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(501)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Resize, raised when the size changes, next to SizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(502)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Resize += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(503)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Resize -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(504)]
		public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(505)]
		public void Remove_Resize(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(506)]
		public void Add_Resize(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(507)]
		public void Remove_Resize(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ChangeUICues, converting UICuesEventArgs, which reports whether focus rectangles
		/// and keyboard cues are shown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(508)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ChangeUICues += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TextBox, Event, (object sender, System.Windows.Forms.UICuesEventArgs e) => { Event((object)sender, (UICuesEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(509)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ChangeUICues -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TextBox, Event, (object sender, System.Windows.Forms.UICuesEventArgs e) => { Event((object)sender, (UICuesEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(510)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(511)]
		public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(512)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(513)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges StyleChanged, raised when the control's window style changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(514)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.StyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(515)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.StyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(516)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(517)]
		public void Remove_StyleChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(518)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(519)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges SystemColorsChanged, raised when the system colour scheme changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(520)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.SystemColorsChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(521)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.SystemColorsChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(522)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(523)]
		public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(524)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(525)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Validating with the fully qualified VallaRel.ComponentModel.CancelEventHandler
		/// and the framework System.ComponentModel.CancelEventHandler. It is raised when focus
		/// leaves the control toward one whose CausesValidation is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(526)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// The framework reads Cancel from its own e to decide whether focus may leave. The
				// lambda only passes a converted value, so a handler's Cancel keeps focus here
				// only if that conversion shares or copies back to e.
				_TextBox.Validating += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _TextBox, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(527)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Validating -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _TextBox, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(528)]
		public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(529)]
		public void Remove_Validating(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(530)]
		public void Add_Validating(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(531)]
		public void Remove_Validating(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Validated, raised after Validating finished without cancellation.
		/// </summary>
		[System.Runtime.InteropServices.DispId(532)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Validated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(533)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Validated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(534)]
		public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(535)]
		public void Remove_Validated(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(536)]
		public void Add_Validated(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(537)]
		public void Remove_Validated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ParentChanged, raised when Parent is set or the control is added to or removed
		/// from another control's Controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(538)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ParentChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(539)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ParentChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(540)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(541)]
		public void Remove_ParentChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(542)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(543)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges ImeModeChanged, raised when ImeMode changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(544)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ImeModeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(545)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.ImeModeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		[System.Runtime.InteropServices.DispId(546)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(547)]
		public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(548)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(549)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TextBox, ADelegate);
		}

		/// <summary>
		/// Bridges Disposed, raised when Dispose below runs on the inner control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(550)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Detaching after disposal still goes through TakeHandler with the name Disposed; the
		/// framework accepts -= on a disposed control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(551)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_TextBox.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TextBox, Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
			}
		}

		/// <summary>
		/// Pointer registration for Disposed, the last of the event triplets. Like every other one,
		/// it keys the callback by event name and inner control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(552)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(553)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(554)]
		public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(555)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TextBox, ADelegate);
		}

		#endregion
		#region Methods

		/// <summary>
		/// Replaces the current selection with text, or inserts it at the caret when nothing is
		/// selected. Unlike the parameterless Paste, it does not read the clipboard.
		/// </summary>
		[System.Runtime.InteropServices.DispId(556)]
		public void Paste(string text)
		{
			_TextBox.Paste(text);
		}

		/// <summary>
		/// Adds text after the existing content and moves the caret to the end, scrolling it into
		/// view; for example Text ab followed by AppendText cd gives abcd with TextLength 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(557)]
		public void AppendText(string text)
		{
			_TextBox.AppendText(text);
		}

		/// <summary>
		/// Empties the text and raises TextChanged if there was text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(558)]
		public void Clear()
		{
			_TextBox.Clear();
		}

		/// <summary>
		/// Drops the undo buffer, so CanUndo becomes false and Undo has nothing to reverse.
		/// </summary>
		[System.Runtime.InteropServices.DispId(559)]
		public void ClearUndo()
		{
			_TextBox.ClearUndo();
		}

		/// <summary>
		/// Puts the selected text on the clipboard and leaves the text unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(560)]
		public void Copy()
		{
			_TextBox.Copy();
		}

		/// <summary>
		/// Copies the selection to the clipboard and then removes it from the text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(561)]
		public void Cut()
		{
			_TextBox.Cut();
		}

		/// <summary>
		/// Replaces the selection with the text on the clipboard.
		/// </summary>
		[System.Runtime.InteropServices.DispId(562)]
		public void Paste()
		{
			_TextBox.Paste();
		}

		/// <summary>
		/// The point comes in as VallaRel.Drawing.Point and converts to the framework type. The
		/// result is the character closest to that client position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(563)]
		public Char GetCharFromPosition(VallaRel.Drawing.Point pt)
		{
			return _TextBox.GetCharFromPosition(pt);
		}

		/// <summary>
		/// Index of the character closest to the client point given.
		/// </summary>
		[System.Runtime.InteropServices.DispId(564)]
		public int GetCharIndexFromPosition(VallaRel.Drawing.Point pt)
		{
			return _TextBox.GetCharIndexFromPosition(pt);
		}

		[System.Runtime.InteropServices.DispId(565)]
		public int GetLineFromCharIndex(int index)
		{
			return _TextBox.GetLineFromCharIndex(index);
		}

		/// <summary>
		/// Client position of the character at index, returned as VallaRel.Drawing.Point.
		/// </summary>
		[System.Runtime.InteropServices.DispId(566)]
		public VallaRel.Drawing.Point GetPositionFromCharIndex(int index)
		{
			return _TextBox.GetPositionFromCharIndex(index);
		}

		[System.Runtime.InteropServices.DispId(567)]
		public int GetFirstCharIndexFromLine(int lineNumber)
		{
			return _TextBox.GetFirstCharIndexFromLine(lineNumber);
		}

		/// <summary>
		/// Same as GetFirstCharIndexFromLine, for the line that holds the caret.
		/// </summary>
		[System.Runtime.InteropServices.DispId(568)]
		public int GetFirstCharIndexOfCurrentLine()
		{
			return _TextBox.GetFirstCharIndexOfCurrentLine();
		}

		/// <summary>
		/// Scrolls the content until the caret is in view.
		/// </summary>
		[System.Runtime.InteropServices.DispId(569)]
		public void ScrollToCaret()
		{
			_TextBox.ScrollToCaret();
		}

		/// <summary>
		/// Sets SelectionLength to 0 so nothing stays highlighted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(570)]
		public void DeselectAll()
		{
			_TextBox.DeselectAll();
		}

		/// <summary>
		/// Selects length characters starting at start; on abcdef, Select(2, 3) selects cde. A
		/// negative start throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(571)]
		public void Select(int start, int length)
		{
			_TextBox.Select(start, length);
		}

		/// <summary>
		/// Selects the whole text, so SelectionStart becomes 0 and SelectionLength equals
		/// TextLength.
		/// </summary>
		[System.Runtime.InteropServices.DispId(572)]
		public void SelectAll()
		{
			_TextBox.SelectAll();
		}

		/// <summary>
		/// Returns the inner control's string, which for a framework TextBox contains its type name
		/// and text, not this wrapper's type name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(573)]
		public override string ToString()
		{
			return _TextBox.ToString();
		}

		/// <summary>
		/// Reverses the last edit when CanUndo is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(574)]
		public void Undo()
		{
			_TextBox.Undo();
		}

		/// <summary>
		/// Forwards to ResetBindings on the inner control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(575)]
		public void ResetBindings()
		{
			_TextBox.ResetBindings();
		}

		/// <summary>
		/// Asks the control's layout logic what size it wants within proposedSize; both sizes
		/// convert between framework and VallaRel.Drawing.Size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(576)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			return _TextBox.GetPreferredSize(proposedSize);
		}

		/// <summary>
		/// Queues method on the thread that owns the handle and returns at once, which requires a
		/// created handle. The framework IAsyncResult is wrapped by ClrUtils.Wrap, and EndInvoke
		/// below expects that wrapper back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(577)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_TextBox.BeginInvoke(method));
		}

		/// <summary>
		/// Same as above, with an ObjectArray converted to the argument list for the delegate's
		/// parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(578)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_TextBox.BeginInvoke(method, args));
		}

		/// <summary>
		/// Moves the control to the top of its parent's z-order so that it draws above overlapping
		/// siblings; SendToBack does the reverse.
		/// </summary>
		[System.Runtime.InteropServices.DispId(579)]
		public void BringToFront()
		{
			_TextBox.BringToFront();
		}

		/// <summary>
		/// True when ctl is a child of this control at any depth. The wrapper Control converts to
		/// the framework type first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(580)]
		public bool Contains(Control ctl)
		{
			return _TextBox.Contains(ctl);
		}

		/// <summary>
		/// Returns a Graphics for drawing on the control, converted to VallaRel.Drawing.Graphics.
		/// The framework expects such objects to be disposed after use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(581)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			return _TextBox.CreateGraphics();
		}

		/// <summary>
		/// Forces the control and its children to be created now rather than when first shown;
		/// Created reports the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(582)]
		public void CreateControl()
		{
			_TextBox.CreateControl();
		}

		/// <summary>
		/// Starts a drag with data after passing it through UnwrapObject. The call does not return
		/// until the drag ends, and the result is the effect that took place, chosen from
		/// allowedEffects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(583)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _TextBox.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// Overload for a ClrObject argument, which takes the same UnwrapObject path as the object
		/// overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(584)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _TextBox.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// Renders the control into bitmap inside targetBounds; both arguments convert from their
		/// VallaRel.Drawing types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(585)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			_TextBox.DrawToBitmap(bitmap, targetBounds);
		}

		/// <summary>
		/// Waits for the call behind asyncResult and returns the delegate's return value. The
		/// argument is unwrapped to the framework IAsyncResult first, so pass the object that
		/// BeginInvoke returned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(586)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			return _TextBox.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		/// <summary>
		/// Same wait, with the return value passed through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(587)]
		public VallaRel.ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextBox.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		/// <summary>
		/// Walks up the parents to the containing form and returns it as the wrapper Form type. The
		/// result is null when the control is not on a form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(588)]
		public Form FindForm()
		{
			return _TextBox.FindForm();
		}

		/// <summary>
		/// Asks for input focus and returns whether the control has it afterwards; it returns false
		/// while CanFocus is false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(589)]
		public bool Focus()
		{
			return _TextBox.Focus();
		}

		/// <summary>
		/// Child control at a client point. skipValue excludes invisible, disabled or transparent
		/// children, and the result converts to the wrapper Control type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(590)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			return _TextBox.GetChildAtPoint(pt, skipValue);
		}

		/// <summary>
		/// Same lookup without skipping any children.
		/// </summary>
		[System.Runtime.InteropServices.DispId(591)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return _TextBox.GetChildAtPoint(pt);
		}

		/// <summary>
		/// Nearest container control up the parent chain, wrapped by ClrUtils.Wrap into the
		/// IContainerControl wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(592)]
		public IContainerControl GetContainerControl()
		{
			return VallaRel.Common.ClrUtils.Wrap< IContainerControl>(_TextBox.GetContainerControl());
		}

		/// <summary>
		/// Next or previous child in tab order relative to ctl, depending on forward.
		/// </summary>
		[System.Runtime.InteropServices.DispId(593)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			return _TextBox.GetNextControl(ctl, forward);
		}

		/// <summary>
		/// Same as setting Visible to false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(594)]
		public void Hide()
		{
			_TextBox.Hide();
		}

		/// <summary>
		/// Marks the part of the control inside region for repainting. Painting happens later, or
		/// at once if Update follows.
		/// </summary>
		[System.Runtime.InteropServices.DispId(595)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			_TextBox.Invalidate(region);
		}

		/// <summary>
		/// invalidateChildren set to true also marks the child controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(596)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			_TextBox.Invalidate(region, invalidateChildren);
		}

		/// <summary>
		/// Marks the whole control for repaint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(597)]
		public void Invalidate()
		{
			_TextBox.Invalidate();
		}

		/// <summary>
		/// Whole-control form that also lets child controls be marked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(598)]
		public void Invalidate(bool invalidateChildren)
		{
			_TextBox.Invalidate(invalidateChildren);
		}

		/// <summary>
		/// Rectangle in client coordinates, converted from VallaRel.Drawing.Rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(599)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			_TextBox.Invalidate(rc);
		}

		/// <summary>
		/// Rectangle form that can also mark child controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(600)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_TextBox.Invalidate(rc, invalidateChildren);
		}

		/// <summary>
		/// Runs method on the thread that owns the handle and blocks until it returns. The raw
		/// return value is passed back without conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(601)]
		public object Invoke(Delegate method)
		{
			return _TextBox.Invoke(method);
		}

		/// <summary>
		/// Same call, with the result passed through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(602)]
		public VallaRel.ClrObject Invoke_(Delegate method)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextBox.Invoke(method));
		}

		/// <summary>
		/// Adds an argument list converted from ObjectArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(603)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			return _TextBox.Invoke(method, args);
		}

		/// <summary>
		/// Argument form with the result passed through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(604)]
		public VallaRel.ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextBox.Invoke(method, args));
		}

		/// <summary>
		/// Runs a layout pass now and raises Layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(605)]
		public void PerformLayout()
		{
			_TextBox.PerformLayout();
		}

		/// <summary>
		/// Layout pass that records affectedControl and affectedProperty in the LayoutEventArgs
		/// that Layout handlers receive.
		/// </summary>
		[System.Runtime.InteropServices.DispId(606)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			_TextBox.PerformLayout(affectedControl, affectedProperty);
		}

		/// <summary>
		/// Converts a screen point to client coordinates; if the client origin sits at screen
		/// 100,50, screen point 105,55 becomes 5,5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(607)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			return _TextBox.PointToClient(p);
		}

		/// <summary>
		/// Inverse of PointToClient; with the same origin, client 5,5 becomes screen 105,55.
		/// </summary>
		[System.Runtime.InteropServices.DispId(608)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			return _TextBox.PointToScreen(p);
		}

		/// <summary>
		/// The ref parameter has the wrapper Message type, which cannot be passed by ref where the
		/// framework Message is required. The value is therefore copied into a local, passed by
		/// ref, and copied back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(609)]
		public bool PreProcessMessage(ref Message msg)
		{
			// Implicit conversion of the wrapper Message into the framework struct.
			System.Windows.Forms.Message a = msg;
			// The framework may change the message during preprocessing, and any change lands in
			// a.
			bool b = _TextBox.PreProcessMessage(ref a);
			// Copying a back makes such changes visible to the caller through msg; without this
			// line the caller's message would stay as it was passed.
			msg = a;
			// True means the control handled the message and it should not be dispatched further.
			return b;
		}

		/// <summary>
		/// Same copy-in, call and copy-back steps as PreProcessMessage, returning the framework's
		/// preprocessing state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(610)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			System.Windows.Forms.Message a = msg;
			System.Windows.Forms.PreProcessControlState b = _TextBox.PreProcessControlMessage(ref a);
			// Writes the possibly changed message back to the caller before returning, as
			// PreProcessMessage does.
			msg = a;
			return b;
		}

		/// <summary>
		/// Clears the explicit BackColor so that the parent's value applies again.
		/// </summary>
		[System.Runtime.InteropServices.DispId(611)]
		public void ResetBackColor()
		{
			_TextBox.ResetBackColor();
		}

		/// <summary>
		/// Clears the explicit Cursor so that the inherited cursor applies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(612)]
		public void ResetCursor()
		{
			_TextBox.ResetCursor();
		}

		/// <summary>
		/// Clears the explicit Font so that it follows the parent again.
		/// </summary>
		[System.Runtime.InteropServices.DispId(613)]
		public void ResetFont()
		{
			_TextBox.ResetFont();
		}

		/// <summary>
		/// Clears the explicit ForeColor so that the parent's value applies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(614)]
		public void ResetForeColor()
		{
			_TextBox.ResetForeColor();
		}

		/// <summary>
		/// Returns RightToLeft to inheriting from the parent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(615)]
		public void ResetRightToLeft()
		{
			_TextBox.ResetRightToLeft();
		}

		/// <summary>
		/// Converts a screen rectangle to client coordinates; only the location moves, the size
		/// stays the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(616)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			return _TextBox.RectangleToClient(r);
		}

		/// <summary>
		/// Converts a client rectangle to screen coordinates, the inverse of RectangleToClient.
		/// </summary>
		[System.Runtime.InteropServices.DispId(617)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			return _TextBox.RectangleToScreen(r);
		}

		/// <summary>
		/// Invalidates the control and its children and repaints at once, unlike Invalidate, which
		/// only queues the repaint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(618)]
		public void Refresh()
		{
			_TextBox.Refresh();
		}

		/// <summary>
		/// Sets Text back to its default value and raises TextChanged if that changed it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(619)]
		public void ResetText()
		{
			_TextBox.ResetText();
		}

		/// <summary>
		/// Ends one SuspendLayout and runs pending layout when no suspension remains; it is the
		/// same as ResumeLayout(true).
		/// </summary>
		[System.Runtime.InteropServices.DispId(620)]
		public void ResumeLayout()
		{
			_TextBox.ResumeLayout();
		}

		/// <summary>
		/// With performLayout false, the suspension ends without running the pending layout now.
		/// </summary>
		[System.Runtime.InteropServices.DispId(621)]
		public void ResumeLayout(bool performLayout)
		{
			_TextBox.ResumeLayout(performLayout);
		}

		/// <summary>
		/// Multiplies location and size by factor; a factor of 2,2 turns Width 100 into 200 and
		/// Left 10 into 20.
		/// </summary>
		[System.Runtime.InteropServices.DispId(622)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			_TextBox.Scale(factor);
		}

		/// <summary>
		/// Activates the control. The two-argument Select above sets the text selection instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(623)]
		public void Select()
		{
			_TextBox.Select();
		}

		/// <summary>
		/// Activates the next control in tab order after ctl, filtered by tabStopOnly and nested,
		/// and wraps past the end when wrap is true. Returns whether a control was activated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(624)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			return _TextBox.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}

		/// <summary>
		/// Moves the control to the bottom of its parent's z-order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(625)]
		public void SendToBack()
		{
			_TextBox.SendToBack();
		}

		/// <summary>
		/// Sets position and size in one call, raising LocationChanged and SizeChanged only for the
		/// parts that change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(626)]
		public void SetBounds(int x, int y, int width, int height)
		{
			_TextBox.SetBounds(x, y, width, height);
		}

		/// <summary>
		/// Applies only the parts named in specified; BoundsSpecified.Width changes Width and
		/// ignores x, y and height.
		/// </summary>
		[System.Runtime.InteropServices.DispId(627)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			_TextBox.SetBounds(x, y, width, height, specified);
		}

		/// <summary>
		/// Same as setting Visible to true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(628)]
		public void Show()
		{
			_TextBox.Show();
		}

		/// <summary>
		/// Stops layout until a matching ResumeLayout call. Calls nest, so each one must be paired.
		/// </summary>
		[System.Runtime.InteropServices.DispId(629)]
		public void SuspendLayout()
		{
			_TextBox.SuspendLayout();
		}

		/// <summary>
		/// Paints any invalidated area at once instead of waiting for the next paint message.
		/// </summary>
		[System.Runtime.InteropServices.DispId(630)]
		public void Update()
		{
			_TextBox.Update();
		}

		/// <summary>
		/// Returns ImeMode to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(631)]
		public void ResetImeMode()
		{
			_TextBox.ResetImeMode();
		}

		/// <summary>
		/// Disposes the inner control, which destroys its handle, raises Disposed and removes it
		/// from its parent. The wrapper keeps its reference, so later use sees a disposed control
		/// (see IsDisposed).
		/// </summary>
		[System.Runtime.InteropServices.DispId(632)]
		public void Dispose()
		{
			_TextBox.Dispose();
		}

		/// <summary>
		/// Remoting lifetime member the control inherits from MarshalByRefObject, forwarded
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(633)]
		public object GetLifetimeService()
		{
			return _TextBox.GetLifetimeService();
		}

		/// <summary>
		/// Same result, passed through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(634)]
		public VallaRel.ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextBox.GetLifetimeService());
		}

		/// <summary>
		/// Forwards the remoting lease setup of the inner control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(635)]
		public object InitializeLifetimeService()
		{
			return _TextBox.InitializeLifetimeService();
		}

		/// <summary>
		/// Same result, passed through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(636)]
		public VallaRel.ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextBox.InitializeLifetimeService());
		}

		/// <summary>
		/// Builds a remoting reference for requestedType, converted to the wrapper ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(637)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _TextBox.CreateObjRef(requestedType);
		}

		/// <summary>
		/// Compares the inner control with the argument after UnwrapObject, so the result is the
		/// framework control's equality, not that of wrapper instances.
		/// </summary>
		[System.Runtime.InteropServices.DispId(638)]
		public override bool Equals(object obj)
		{
			return _TextBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// ClrObject overload, which takes the same UnwrapObject path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(639)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _TextBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the inner control's hash code, consistent with Equals, which also defers to the
		/// inner control. Two wrappers around one control therefore give the same hash.
		/// </summary>
		[System.Runtime.InteropServices.DispId(640)]
		public override int GetHashCode()
		{
			return _TextBox.GetHashCode();
		}

		/// <summary>
		/// Wraps the same inner control again, this time as the TextBoxBase wrapper; the
		/// TextBoxBase constructor above reverses this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(641)]
		public TextBoxBase AsTextBoxBase()
		{
			return VallaRel.Common.ClrUtils.Wrap< TextBoxBase>(_TextBox);
		}

		/// <summary>
		/// This method and the As methods after it pass the same inner control to ClrUtils.Wrap
		/// with a different interface type; none of them creates a new control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(642)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.IComponent>(_TextBox);
		}

		/// <summary>
		/// Wraps the inner control as IDisposable; disposing through it affects this wrapper's
		/// control as well.
		/// </summary>
		[System.Runtime.InteropServices.DispId(643)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap< IDisposable>(_TextBox);
		}

		/// <summary>
		/// Wraps the inner control as IDropTarget, the drag-and-drop target interface that the
		/// framework control implements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(644)]
		public IDropTarget AsIDropTarget()
		{
			return VallaRel.Common.ClrUtils.Wrap< IDropTarget>(_TextBox);
		}

		/// <summary>
		/// Wraps the inner control as ISynchronizeInvoke, the interface behind InvokeRequired,
		/// Invoke and BeginInvoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(645)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.ISynchronizeInvoke>(_TextBox);
		}

		/// <summary>
		/// Wraps the inner control as IWin32Window, whose handle is the same one Handle returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(646)]
		public IWin32Window AsIWin32Window()
		{
			return VallaRel.Common.ClrUtils.Wrap< IWin32Window>(_TextBox);
		}

		/// <summary>
		/// Wraps the inner control as IBindableComponent, the interface that exposes BindingContext
		/// and DataBindings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(647)]
		public IBindableComponent AsIBindableComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap< IBindableComponent>(_TextBox);
		}

		/// <summary>
		/// Hides object.GetType with new. Callers using this wrapper's static type get the inner
		/// control's type, while code holding the wrapper as object still gets the wrapper's type
		/// from object.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(648)]
		public new Type GetType()
		{
			return _TextBox.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType on this instance, so the result is the runtime type of
		/// the wrapper object itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(649)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Hands out the inner control itself, and changes made through it are seen by this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(650)]
		public object Unwrap()
		{
			return _TextBox;
		}

		/// <summary>
		/// Applies ClrUtils.AsPointer to the inner control and returns the result as
		/// VallaRel.IntPtr.
		/// </summary>
		[System.Runtime.InteropServices.DispId(651)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_TextBox);
		}

		/// <summary>
		/// Gives the same value as the implicit conversion to ClrObject for a non-null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(652)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextBox);
		}

		#endregion
	}
}
