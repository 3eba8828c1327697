/*
 * Exposes one Windows Forms text box control to a host through a wrapper whose members carry fixed
 * DispId numbers. The single field holds the control, and every property reads or writes it
 * directly, converting between framework types and the library's own types with casts, Wrap and
 * UnWrap. Each event can be subscribed in three ways. A typed handler is passed to KeepHandler and
 * attached to the control's event. A function pointer or a delegate is instead handed to
 * RegisterEventCallBack under the event's name string and this control. The remaining methods
 * forward straight to the control, the conversion operators map null to null in both directions,
 * and Dispose ends the control for every wrapper that shares it.
 */
namespace VallaRel.Windows.Forms
{
	/// <summary>
	///  提供某些 Control 派生文本框控件共有功能的实现。
	/// </summary>
	public class TextBoxBase : IClrObject
	{
		/// <summary>
		/// Every member forwards to this wrapped control. It is set only in the constructor, so a
		/// wrapper built from null fails on first use.
		/// </summary>
		private System.Windows.Forms.TextBoxBase _TextBoxBase;

		/// <summary>
		///  构造方法
		/// </summary>
		public TextBoxBase(System.Windows.Forms.TextBoxBase textBoxBase)
		{
			// The control is stored as given, not copied. Changes made through this wrapper and
			// through other references to the same control are seen by both.
			_TextBoxBase = textBoxBase;
		}

		/// <summary>
		///  构造方法
		/// </summary>
		public TextBoxBase(Control control)
			: this(Common.ClrUtils.UnWrap<System.Windows.Forms.TextBoxBase>(control))
		{
		}

		/// <summary>
		/// A null control becomes a null wrapper, not a wrapper around null, so the host can test
		/// the result for null.
		/// </summary>
		public static implicit operator TextBoxBase(System.Windows.Forms.TextBoxBase textBoxBase)
		{
			// Each conversion builds a new wrapper, so converting the same control twice gives two
			// objects for which == is false. Equals, which compares the wrapped controls, gives
			// true for them.
			if (textBoxBase != null)
				return new TextBoxBase(textBoxBase);

			// Returning null here, rather than a wrapper around null, lets the host test the
			// converted value against null instead of failing later on the first forwarded member.
			return null;
		}

		/// <summary>
		/// A null wrapper gives back null, so converting in either direction keeps null as null.
		/// </summary>
		public static implicit operator System.Windows.Forms.TextBoxBase(TextBoxBase textBoxBase)
		{
			// The stored field is returned as is. It is the same control instance the wrapper was
			// built from, so changes made through either reference show in the other.
			if (textBoxBase != null)
				return textBoxBase._TextBoxBase;

			// Null only arises when the wrapper itself is null, because the field is assigned only
			// in the constructor and no member of this class reassigns it.
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly. Anything that is not a text box control throws an
		/// invalid cast exception here, not a null.
		/// </summary>
		public static implicit operator TextBoxBase(ClrObject rObject)
		{
			// The null test applies to the host object only. The unwrapped value is cast to the
			// text box type before the constructor stores it, so the cast decides whether the
			// object is accepted.
			if (rObject != null)
				return new TextBoxBase((System.Windows.Forms.TextBoxBase)Common.ClrUtils.UnwrapObject(rObject));

			// A null host object gives a null wrapper, which matches the handling of null in the
			// other three conversions.
			return null;
		}

		/// <summary>
		/// The object handed to the host is the wrapped control, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(TextBoxBase textBoxBase)
		{
			// AsClrObject receives the bare control, so the host object built here refers to the
			// same control that every forwarded member of this wrapper uses.
			if (textBoxBase != null)
				return Common.ClrUtils.AsClrObject(textBoxBase._TextBoxBase);

			// Null maps to null here too, so a round trip from wrapper to ClrObject and back
			// through the operator above keeps null as null.
			return null;
		}

		/// <summary>
		///  获取或设置一个值，该值指示某文本框控件是否忽略在 Tab 键上的按键。
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AcceptsTab
		{
			get
			{
				// With AcceptsTab true, pressing Tab in a multiline box inserts a tab character
				// instead of moving focus. A single-line box moves focus either way.
				return _TextBoxBase.AcceptsTab;
			}

			set
			{
				// Assigning a different value raises AcceptsTabChanged on the control, so host
				// callbacks registered for that event run before this setter returns.
				_TextBoxBase.AcceptsTab = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示在文本框控件中是否允许使用快捷菜单。
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool ShortcutsEnabled
		{
			get
			{
				// When this is false, the control's built-in context menu is off, and so are its
				// shortcut key combinations for copy, cut, paste and undo.
				return _TextBoxBase.ShortcutsEnabled;
			}

			set
			{
				_TextBoxBase.ShortcutsEnabled = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示控件是否自动调整大小。
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool AutoSize
		{
			get
			{
				// For a text box, AutoSize makes the height follow the font. The width set by
				// layout or by the host is left alone.
				return _TextBoxBase.AutoSize;
			}

			set
			{
				// A change raises AutoSizeChanged, which the Add_AutoSizeChanged overloads further
				// down subscribe to.
				_TextBoxBase.AutoSize = value;
			}
		}

		/// <summary>
		///  获取或设置控件的背景色。
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Drawing.Color BackColor
		{
			get
			{
				// The framework color is converted by cast into the library's color type on every
				// read. The wrapper keeps no copy, so the value is always the control's current
				// one.
				return (Drawing.Color)_TextBoxBase.BackColor;
			}

			set
			{
				// The host color is cast back to the framework struct before assignment. A change
				// raises BackColorChanged on the control.
				_TextBoxBase.BackColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		///  获取或设置显示在控件上的背景图像。
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Drawing.Image BackgroundImage
		{
			get
			{
				return (Drawing.Image)_TextBoxBase.BackgroundImage;
			}

			set
			{
				// The host image is cast to the framework image before the control stores it. A
				// change raises BackgroundImageChanged.
				_TextBoxBase.BackgroundImage = (System.Drawing.Image)value;
			}
		}

		/// <summary>
		///  获取或设置控件背景图像的布局方式。
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return _TextBoxBase.BackgroundImageLayout;
			}

			set
			{
				// A change raises BackgroundImageLayoutChanged, which can be observed through the
				// overloads of Add_BackgroundImageLayoutChanged.
				_TextBoxBase.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		///  获取或设置文本框控件的边框样式。
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get
			{
				return _TextBoxBase.BorderStyle;
			}

			set
			{
				// A change raises BorderStyleChanged. The border also changes ClientSize, because
				// the client area excludes it.
				_TextBoxBase.BorderStyle = value;
			}
		}

		/// <summary>
		///  获取一个值，该值指示在某个文本框中是否有可以撤消的编辑操作。
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool CanUndo
		{
			get
			{
				// CanUndo reads false after ClearUndo, so an Undo call right after ClearUndo
				// changes nothing.
				return _TextBoxBase.CanUndo;
			}
		}

		/// <summary>
		///  获取或设置控件的前景色。
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Drawing.Color ForeColor
		{
			get
			{
				return (Drawing.Color)_TextBoxBase.ForeColor;
			}

			set
			{
				// A change raises ForeColorChanged, which host callbacks can observe through the
				// Add_ForeColorChanged overloads.
				_TextBoxBase.ForeColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示当控件失去焦点时是否隐藏该控件中的选定文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public bool HideSelection
		{
			get
			{
				// With HideSelection true, the selection highlight disappears while another
				// control has focus. The selection itself, in SelectionStart and SelectionLength,
				// is kept.
				return _TextBoxBase.HideSelection;
			}

			set
			{
				_TextBoxBase.HideSelection = value;
			}
		}

		/// <summary>
		///  获取或设置文本框控件中文本的行。
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public StringArray Lines
		{
			// For Text "one\r\ntwo\r\n" the array read here is {"one", "two", ""}, because a
			// trailing line break adds an empty last line. An empty text gives an empty array.
			get
			{
				// The control's line array is converted to the host's string array type. When
				// reading, each call builds the array again from the current text.
				return (StringArray)_TextBoxBase.Lines;
			}

			// Assigning {"a", "b"} sets Text to "a\r\nb". The lines are joined with a line break
			// between each pair and none after the last one, and TextChanged fires.
			set
			{
				// Setting the lines replaces the whole text of the control.
				_TextBoxBase.Lines = (string[])value;
			}
		}

		/// <summary>
		///  获取或设置用户可在文本框控件中键入或粘贴的最大字符数。
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int MaxLength
		{
			get
			{
				return _TextBoxBase.MaxLength;
			}

			set
			{
				// Zero lifts the limit to the largest size the control allows, and a negative
				// value throws ArgumentOutOfRangeException. The limit restricts only what the user
				// types or pastes, so Text set in code can be longer.
				_TextBoxBase.MaxLength = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示在创建文本框控件后是否修改了它。
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool Modified
		{
			get
			{
				// Editing by the user sets this flag to true. Code reads it to tell whether the
				// text changed since the flag was last cleared.
				return _TextBoxBase.Modified;
			}

			set
			{
				// Clearing the flag, for example after saving, lets the next user edit set it back
				// to true. A change raises ModifiedChanged.
				_TextBoxBase.Modified = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示这是一个多行文本框控件还是单行文本框控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool Multiline
		{
			get
			{
				return _TextBoxBase.Multiline;
			}

			set
			{
				// WordWrap and AcceptsTab take effect only while this is true. A change raises
				// MultilineChanged.
				_TextBoxBase.Multiline = value;
			}
		}

		/// <summary>
		///  获取或设置框控件内的文本区域和控件边框之间的间距大小。
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Padding Padding
		{
			get
			{
				return (Padding)_TextBoxBase.Padding;
			}

			set
			{
				// The host padding is cast to the framework struct before assignment. A change
				// raises PaddingChanged.
				_TextBoxBase.Padding = (System.Windows.Forms.Padding)value;
			}
		}

		/// <summary>
		///  获取理想高度（以像素为单位），以便完全显示控件中的文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public int PreferredHeight
		{
			get
			{
				// The height is measured from the current font and border style, so it changes
				// when Font or BorderStyle changes.
				return _TextBoxBase.PreferredHeight;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示文本框控件中的文本是否为只读。
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public bool ReadOnly
		{
			get
			{
				return _TextBoxBase.ReadOnly;
			}

			set
			{
				// ReadOnly stops the user from editing, but code can still set Text, SelectedText
				// and Lines. A change raises ReadOnlyChanged.
				_TextBoxBase.ReadOnly = value;
			}
		}

		/// <summary>
		///  获取或设置控件中的当前选定文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public string SelectedText
		{
			get
			{
				return _TextBoxBase.SelectedText;
			}

			set
			{
				// Assigning replaces the current selection, or inserts at the caret when nothing
				// is selected. For example, Text "hello" with "ell" selected becomes "hEYo" after
				// assigning "EY".
				_TextBoxBase.SelectedText = value;
			}
		}

		/// <summary>
		///  获取或设置文本框控件中的选定字符数。
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public int SelectionLength
		{
			get
			{
				return _TextBoxBase.SelectionLength;
			}

			set
			{
				// A negative length throws ArgumentOutOfRangeException. A length reaching past the
				// end of the text stops the selection at the end.
				_TextBoxBase.SelectionLength = value;
			}
		}

		/// <summary>
		///  获取或设置文本框控件中选定的文本起始点。
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public int SelectionStart
		{
			get
			{
				return _TextBoxBase.SelectionStart;
			}

			set
			{
				// A negative start throws. The current length is kept where it fits: with text
				// "hello" and length 2, setting start 4 selects only "o".
				_TextBoxBase.SelectionStart = value;
			}
		}

		/// <summary>
		///  获取或设置分配给 Control 的文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public string Text
		{
			get
			{
				return _TextBoxBase.Text;
			}

			set
			{
				// Setting the text raises TextChanged synchronously, so callbacks registered for
				// TextChanged run before this setter returns.
				_TextBoxBase.Text = value;
			}
		}

		/// <summary>
		///  获取包含文本框中文本长度的值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public int TextLength
		{
			get
			{
				// For text "ab\r\ncd" the length is 6, because each line break counts as two
				// characters.
				return _TextBoxBase.TextLength;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示在多行文本框控件中此控件如何自动换行。
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public bool WordWrap
		{
			get
			{
				return _TextBoxBase.WordWrap;
			}

			set
			{
				// Only a multiline box wraps. With WordWrap false, a long line scrolls sideways
				// instead of breaking onto the next line.
				_TextBoxBase.WordWrap = value;
			}
		}

		/// <summary>
		///  获取为此 Control 分配的 AccessibleObject。
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				// The framework creates the accessible object on first access and returns the same
				// one afterwards. The cast converts it into the library's AccessibleObject on
				// every read.
				return (AccessibleObject)_TextBoxBase.AccessibilityObject;
			}
		}

		/// <summary>
		///  获取或设置 Control 的默认操作说明。
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return _TextBoxBase.AccessibleDefaultActionDescription;
			}

			set
			{
				// Assistive tools read these accessibility strings. The control stores them but
				// does not display them.
				_TextBoxBase.AccessibleDefaultActionDescription = value;
			}
		}

		/// <summary>
		///  获取或设置 Control 的说明。
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public string AccessibleDescription
		{
			get
			{
				return _TextBoxBase.AccessibleDescription;
			}

			set
			{
				// This description is another accessibility string, stored on the control only for
				// assistive tools.
				_TextBoxBase.AccessibleDescription = value;
			}
		}

		/// <summary>
		///  获取或设置 Control 的名称。
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public string AccessibleName
		{
			get
			{
				return _TextBoxBase.AccessibleName;
			}

			set
			{
				// When no accessible name is set, assistive tools fall back on what the control
				// itself reports.
				_TextBoxBase.AccessibleName = value;
			}
		}

		/// <summary>
		///  获取或设置 Control 的辅助功能角色。
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return _TextBoxBase.AccessibleRole;
			}

			set
			{
				// With the value Default, the control reports its own role, which for a text box
				// is editable text.
				_TextBoxBase.AccessibleRole = value;
			}
		}

		/// <summary>
		///  获取或设置该控件是否可以接受用户拖放到它上面的数据。
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public bool AllowDrop
		{
			get
			{
				return _TextBoxBase.AllowDrop;
			}

			set
			{
				// The drag events DragEnter, DragOver, DragDrop and DragLeave reach this control
				// only while AllowDrop is true.
				_TextBoxBase.AllowDrop = value;
			}
		}

		/// <summary>
		///  获取或设置此控件改变位置或大小的时响应的边和它的容器边之间的距离。
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return _TextBoxBase.Anchor;
			}

			set
			{
				// Setting Anchor clears any Dock setting, because a control is either anchored or
				// docked. Setting Dock clears Anchor in the same way.
				_TextBoxBase.Anchor = value;
			}
		}

		/// <summary>
		///  获取或设置从滚动控件的显示矩形左上角到客户端工作区左上角的偏移量。
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public Drawing.Point AutoScrollOffset
		{
			get
			{
				return (Drawing.Point)_TextBoxBase.AutoScrollOffset;
			}

			set
			{
				// The host point is cast to the framework point before assignment. Reading it back
				// casts it the other way.
				_TextBoxBase.AutoScrollOffset = (System.Drawing.Point)value;
			}
		}

		/// <summary>
		///  获取此 Control 的 LayoutEngine。
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public Layout.LayoutEngine LayoutEngine
		{
			get
			{
				// The framework layout engine is cast into the library type. The property has no
				// setter here, so the host can only read it.
				return (Layout.LayoutEngine)_TextBoxBase.LayoutEngine;
			}

		}

		/// <summary>
		///  获取或设置与此控件关联的程序上下文。
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public BindingContext BindingContext
		{
			get
			{
				// When none is assigned, the control reports its parent's binding context, so the
				// value can change when Parent changes.
				return (BindingContext)_TextBoxBase.BindingContext;
			}

			set
			{
				// An assigned context replaces the inherited one and raises BindingContextChanged.
				_TextBoxBase.BindingContext = (System.Windows.Forms.BindingContext)value;
			}
		}

		/// <summary>
		///  获取控件下边缘的底坐标，以像素为单位，按照父容器的客户窗口计算。
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public int Bottom
		{
			get
			{
				// Bottom is Top plus Height: a control at Top 10 with Height 23 reports 33. It has
				// no setter here, so move the control through Top or Location.
				return _TextBoxBase.Bottom;
			}
		}

		/// <summary>
		///  获取或设置相对于父控件的控件的边界。
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public Drawing.Rectangle Bounds
		{
			get
			{
				return (Drawing.Rectangle)_TextBoxBase.Bounds;
			}

			set
			{
				// Setting Bounds moves and resizes the control in one step, so LocationChanged and
				// SizeChanged can both fire from this one assignment.
				_TextBoxBase.Bounds = (System.Drawing.Rectangle)value;
			}
		}

		/// <summary>
		///  获取一个值，该值指示控件是否可以接收焦点。
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public bool CanFocus
		{
			get
			{
				// True only when the control has a window handle and both it and all its parents
				// are visible and enabled.
				return _TextBoxBase.CanFocus;
			}
		}

		/// <summary>
		///  获取一个值，该值指示是否可以选择该控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public bool CanSelect
		{
			get
			{
				// This requires the control and every parent to be visible and enabled, but unlike
				// CanFocus it does not need a handle.
				return _TextBoxBase.CanSelect;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示控件是否捕获鼠标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public bool Capture
		{
			get
			{
				return _TextBoxBase.Capture;
			}

			set
			{
				// Setting true sends mouse input to this control even while the pointer is outside
				// its bounds. Losing capture raises MouseCaptureChanged.
				_TextBoxBase.Capture = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示在控件上是否执行验证。
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public bool CausesValidation
		{
			get
			{
				return _TextBoxBase.CausesValidation;
			}

			set
			{
				// This value decides whether moving focus onto this control validates the control
				// that loses focus. A change raises CausesValidationChanged.
				_TextBoxBase.CausesValidation = value;
			}
		}

		/// <summary>
		///  获取表示控件的工作区的矩形。
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public Drawing.Rectangle ClientRectangle
		{
			get
			{
				// The client rectangle always starts at (0, 0). Its size matches ClientSize, which
				// is Size minus the border.
				return (Drawing.Rectangle)_TextBoxBase.ClientRectangle;
			}
		}

		/// <summary>
		///  获取或设置控件工作区的高度和宽度。
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public Drawing.Size ClientSize
		{
			get
			{
				return (Drawing.Size)_TextBoxBase.ClientSize;
			}

			set
			{
				// Setting the client size grows the outer Size by the border. With a border two
				// pixels wide on each side, ClientSize 100 by 20 gives Size 104 by 24.
				_TextBoxBase.ClientSize = (System.Drawing.Size)value;
			}
		}

		/// <summary>
		///  获取应用程序的公司名称。
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public string CompanyName
		{
			get
			{
				// The value is read from the company attribute of the assembly that defines the
				// control's type, not from the host program.
				return _TextBoxBase.CompanyName;
			}
		}

		/// <summary>
		///  指示控件（或窗体上的某个控件）接收输入焦点。
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public bool ContainsFocus
		{
			get
			{
				// True when this control or any of its children has focus. Focused is true only
				// for the control itself.
				return _TextBoxBase.ContainsFocus;
			}
		}

		/// <summary>
		///  获取或设置快捷菜单，当用右击活动控件时显示菜单。
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public ContextMenu ContextMenu
		{
			get
			{
				return (ContextMenu)_TextBoxBase.ContextMenu;
			}

			set
			{
				// The host menu is cast to the framework type before the control stores it. A
				// change raises ContextMenuChanged.
				_TextBoxBase.ContextMenu = (System.Windows.Forms.ContextMenu)value;
			}
		}

		/// <summary>
		///  获取或设置与此控件关联的快捷菜单。
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return (ContextMenuStrip)_TextBoxBase.ContextMenuStrip;
			}

			set
			{
				// The host strip is cast to the framework type before assignment. A change raises
				// ContextMenuStripChanged.
				_TextBoxBase.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
			}
		}

		/// <summary>
		///  获取分配给控件的控件集合。
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public Control_ControlCollection Controls
		{
			get
			{
				// The collection is cast from the control's own child collection, so adding a
				// control through it changes the real child list and raises ControlAdded.
				return (Control_ControlCollection)_TextBoxBase.Controls;
			}
		}

		/// <summary>
		///  获取一个值，该值指示是否已创建控件的句柄。
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public bool Created
		{
			get
			{
				// Reading this never creates a handle. It turns true once the control and its
				// handle have been created.
				return _TextBoxBase.Created;
			}
		}

		/// <summary>
		///  获取或设置当鼠标指针移过控件时显示的光标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public Cursor Cursor
		{
			get
			{
				return (Cursor)_TextBoxBase.Cursor;
			}

			set
			{
				// A change raises CursorChanged. While UseWaitCursor is true, the wait cursor
				// shows whatever this value is.
				_TextBoxBase.Cursor = (System.Windows.Forms.Cursor)value;
			}
		}

		/// <summary>
		///  获取控件的数据绑定。
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				// Bindings added to this collection tie a control property to a data source and
				// are resolved through BindingContext.
				return (ControlBindingsCollection)_TextBoxBase.DataBindings;
			}
		}

		/// <summary>
		///  获取表示控件工作区的矩形。
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public Drawing.Rectangle DisplayRectangle
		{
			get
			{
				// For a text box, the display rectangle is the client rectangle, since the control
				// has no scrolled child area.
				return (Drawing.Rectangle)_TextBoxBase.DisplayRectangle;
			}
		}

		/// <summary>
		///  获取一个值，该值指示该控件是否已经被释放。
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public bool IsDisposed
		{
			get
			{
				// This is true after Dispose. Reading Handle then throws ObjectDisposedException,
				// so test this before reaching for the handle.
				return _TextBoxBase.IsDisposed;
			}
		}

		/// <summary>
		///  获取一个值，该值指示控件是否正在被释放。
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public bool Disposing
		{
			get
			{
				// This is true only while the control is in the middle of being disposed. It is
				// false both before and after.
				return _TextBoxBase.Disposing;
			}
		}

		/// <summary>
		///  获取或设置哪个控件边框被停靠。
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return _TextBoxBase.Dock;
			}

			set
			{
				// Docking resets Anchor to its default. Fill makes the control take the parent's
				// remaining client area.
				_TextBoxBase.Dock = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public bool Enabled
		{
			get
			{
				// This reads false when any parent is disabled, even if this control's own value
				// was set to true.
				return _TextBoxBase.Enabled;
			}

			set
			{
				_TextBoxBase.Enabled = value;
			}
		}

		/// <summary>
		///  获取一个值，该值指示控件是否具有输入焦点。
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public bool Focused
		{
			get
			{
				// This is true only for the control that holds keyboard focus itself. Use
				// ContainsFocus to include children.
				return _TextBoxBase.Focused;
			}
		}

		/// <summary>
		///  获取或设置控件显示的文本所用的字体。
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public Drawing.Font Font
		{
			get
			{
				// When no font was set on the control, the parent's font is reported, so the value
				// can change without this property being assigned.
				return (Drawing.Font)_TextBoxBase.Font;
			}

			set
			{
				// The host font is cast to the framework font before assignment. A change raises
				// FontChanged and can change PreferredHeight.
				_TextBoxBase.Font = (System.Drawing.Font)value;
			}
		}

		/// <summary>
		///  获取控件的窗口句柄。
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public IntPtr Handle
		{
			get
			{
				// Reading the handle creates the window, on the calling thread, if it does not
				// exist yet. IsHandleCreated checks without creating it.
				return (IntPtr)_TextBoxBase.Handle;
			}
		}

		/// <summary>
		///  获取一个值，该值指示控件是否包含一个或多个子控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public bool HasChildren
		{
			get
			{
				// This is true when Controls holds at least one child. A plain text box normally
				// has none.
				return _TextBoxBase.HasChildren;
			}
		}

		/// <summary>
		///  获取或设置控件的高度。
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public int Height
		{
			get
			{
				return _TextBoxBase.Height;
			}

			set
			{
				// Height changes raise SizeChanged and Resize. A single-line box with AutoSize on
				// can keep its font-based height instead.
				_TextBoxBase.Height = value;
			}
		}

		/// <summary>
		///  获取一个值，该值指示是否已为该控件预留真正的操作系统的资源。
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public bool IsHandleCreated
		{
			get
			{
				// Unlike Handle, reading this never forces the window to be created.
				return _TextBoxBase.IsHandleCreated;
			}
		}

		/// <summary>
		///  获取一个值，该值指示调用方是否必须调用一个调用方法来对控件进行方法调用，
		///  这是因为调用方所在的线程与创建控件的线程不同。
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public bool InvokeRequired
		{
			get
			{
				// This reads false while no handle exists yet, even on another thread, so check
				// IsHandleCreated before relying on a false result.
				return _TextBoxBase.InvokeRequired;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示控件是否是可访问的。
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public bool IsAccessible
		{
			get
			{
				return _TextBoxBase.IsAccessible;
			}

			set
			{
				// Setting this affects how assistive tools see the control. It does not change
				// what the control draws.
				_TextBoxBase.IsAccessible = value;
			}
		}

		/// <summary>
		///  获取一个值，该值指示此控件是否为镜像控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public bool IsMirrored
		{
			get
			{
				// This is true when the control's layout is mirrored for right-to-left display. It
				// has no setter here.
				return _TextBoxBase.IsMirrored;
			}
		}

		/// <summary>
		///  获取或设置控件的左边缘与包含控件的左边缘之间的距离（以像素为单位）。
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public int Left
		{
			get
			{
				// Left is the same as Location.X. Setting it keeps Top unchanged and raises
				// LocationChanged and Move.
				return _TextBoxBase.Left;
			}

			set
			{
				_TextBoxBase.Left = value;
			}
		}

		/// <summary>
		///  获取或设置该控件的左上角相对于该控件的容器的左上角的坐标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public Drawing.Point Location
		{
			get
			{
				return (Drawing.Point)_TextBoxBase.Location;
			}

			set
			{
				// Coordinates are relative to the parent's client area. A change raises
				// LocationChanged and Move.
				_TextBoxBase.Location = (System.Drawing.Point)value;
			}
		}

		/// <summary>
		///  获取或设置此控件与邻近控件之间的空间。
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public Padding Margin
		{
			get
			{
				return (Padding)_TextBoxBase.Margin;
			}

			set
			{
				// Layout containers use the margin to space controls apart. A change raises
				// MarginChanged.
				_TextBoxBase.Margin = (System.Windows.Forms.Padding)value;
			}
		}

		/// <summary>
		///  获取或设置控件的最大大小。
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public Drawing.Size MaximumSize
		{
			get
			{
				return (Drawing.Size)_TextBoxBase.MaximumSize;
			}

			set
			{
				// A zero width or height means there is no limit on that side. Size is clamped to
				// the nonzero limits.
				_TextBoxBase.MaximumSize = (System.Drawing.Size)value;
			}
		}

		/// <summary>
		///  获取或设置控件的最小大小。
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public Drawing.Size MinimumSize
		{
			get
			{
				return (Drawing.Size)_TextBoxBase.MinimumSize;
			}

			set
			{
				// Setting a minimum above the current size grows the control: Size 50 by 20
				// becomes 80 by 20 when MinimumSize is set to 80 by 20.
				_TextBoxBase.MinimumSize = (System.Drawing.Size)value;
			}
		}

		/// <summary>
		///  获取或设置该控件的名称。
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public string Name
		{
			get
			{
				return _TextBoxBase.Name;
			}

			set
			{
				// The name is a label used for lookup, such as finding a child by key in a
				// Controls collection. It is not shown on screen.
				_TextBoxBase.Name = value;
			}
		}

		/// <summary>
		///  获取或设置控件的父容器。
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public Control Parent
		{
			get
			{
				return (Control)_TextBoxBase.Parent;
			}

			set
			{
				// Setting a parent adds the control to that parent's Controls, and setting null
				// removes it. ParentChanged fires in both cases.
				_TextBoxBase.Parent = (System.Windows.Forms.Control)value;
			}
		}

		/// <summary>
		///  获取应用程序的产品名称。
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public string ProductName
		{
			get
			{
				// This is read from the product attribute of the assembly that defines the
				// control's type.
				return _TextBoxBase.ProductName;
			}
		}

		/// <summary>
		///  获取应用程序的产品版本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public string ProductVersion
		{
			get
			{
				// This is read from the version attribute of the assembly that defines the
				// control's type, not from the host.
				return _TextBoxBase.ProductVersion;
			}
		}

		/// <summary>
		///  获取一个值，该值指示正在为这个控件重建该句柄。
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public bool RecreatingHandle
		{
			get
			{
				// This is true during a handle recreation, when HandleDestroyed and HandleCreated
				// fire without the control going away.
				return _TextBoxBase.RecreatingHandle;
			}
		}

		/// <summary>
		///  获取或设置与此控件相关联的窗口区域。 
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public Drawing.Region Region
		{
			get
			{
				return (Drawing.Region)_TextBoxBase.Region;
			}

			set
			{
				// Outside the region, the control neither paints nor receives mouse input. A
				// change raises RegionChanged.
				_TextBoxBase.Region = (System.Drawing.Region)value;
			}
		}

		/// <summary>
		///  获取控件右边缘与其容器的工作区左边缘之间的距离（以像素为单位）。
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int Right
		{
			get
			{
				// Right is Left plus Width: Left 12 with Width 100 gives 112. It is read-only
				// here.
				return _TextBoxBase.Right;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示是否将控件的元素对齐以支持使用从右向左的字体的区域设置。
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return _TextBoxBase.RightToLeft;
			}

			set
			{
				// Inherit follows the parent's setting. A change raises RightToLeftChanged.
				_TextBoxBase.RightToLeft = value;
			}
		}

		/// <summary>
		///  获取或设置控件的站点。
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The host sees the site only through the library's interface wrapper. The setter
				// unwraps it again before assigning it to the control.
				return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_TextBoxBase.Site);
			}

			set
			{
				_TextBoxBase.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		///  获取或设置控件的高度和宽度。
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public Drawing.Size Size
		{
			get
			{
				return (Drawing.Size)_TextBoxBase.Size;
			}

			set
			{
				// A change raises SizeChanged and Resize. The new size is clamped between
				// MinimumSize and MaximumSize.
				_TextBoxBase.Size = (System.Drawing.Size)value;
			}
		}

		/// <summary>
		///  获取或设置在控件的容器中的选项卡的次序。
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int TabIndex
		{
			get
			{
				return _TextBoxBase.TabIndex;
			}

			set
			{
				// Among siblings, lower indexes come first in the Tab order. A change raises
				// TabIndexChanged.
				_TextBoxBase.TabIndex = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示用户是否可以按 TAB 键将焦点放在控件上。
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public bool TabStop
		{
			get
			{
				return _TextBoxBase.TabStop;
			}

			set
			{
				// When false, the Tab key skips this control, but a click can still give it focus.
				// A change raises TabStopChanged.
				_TextBoxBase.TabStop = value;
			}
		}

		/// <summary>
		///  获取或设置包含有关控件的数据的对象。
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public object Tag
		{
			get
			{
				// The tag is returned as the plain object the control stores. Tag_ returns the
				// same object converted to a host object.
				return _TextBoxBase.Tag;
			}

			set
			{
				// The value is stored on the control as given, with no unwrapping. Tag_ is the
				// setter that unwraps a host object first.
				_TextBoxBase.Tag = value;
			}
		}

		/// <summary>
		///  获取或设置包含有关控件的数据的对象。
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public ClrObject Tag_
		{
			// This is the same tag as Tag, but handed across as a host object. A value set through
			// either property is visible through the other.
			get
			{
				return Common.ClrUtils.AsClrObject(_TextBoxBase.Tag);
			}

			set
			{
				// The host object is unwrapped first, so the control stores the underlying value
				// and not the host wrapper.
				_TextBoxBase.Tag = Common.ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		///  获取或设置控件的上边缘与其容器的上边缘之间的距离。
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public int Top
		{
			get
			{
				return _TextBoxBase.Top;
			}

			set
			{
				// Top is measured from the parent's client area. Changing it keeps Left the same
				// and raises LocationChanged.
				_TextBoxBase.Top = value;
			}
		}

		/// <summary>
		///  获取该控件的容器链中的最顶层的父控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(83)]
		public Control TopLevelControl
		{
			get
			{
				// This walks up the parents to the outermost control, which is usually the form
				// that contains the text box.
				return (Control)_TextBoxBase.TopLevelControl;
			}
		}

		/// <summary>
		///  获取或设置是否使用等待光标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public bool UseWaitCursor
		{
			get
			{
				return _TextBoxBase.UseWaitCursor;
			}

			set
			{
				// True shows the wait cursor over this control and its children until it is set
				// back to false.
				_TextBoxBase.UseWaitCursor = value;
			}
		}

		/// <summary>
		///  获取或设置一个值，该值指示是否显示该控件及其所有父项。
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public bool Visible
		{
			get
			{
				return _TextBoxBase.Visible;
			}

			set
			{
				// Hiding raises VisibleChanged. A control set visible here still reads false while
				// any parent is hidden.
				_TextBoxBase.Visible = value;
			}
		}

		/// <summary>
		///  获取或设置控件的宽度。
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public int Width
		{
			get
			{
				return _TextBoxBase.Width;
			}

			set
			{
				// A change raises SizeChanged and Resize, and moves Right by the same amount.
				_TextBoxBase.Width = value;
			}
		}

		/// <summary>
		///  获取或设置控件的窗体。
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public IWindowTarget WindowTarget
		{
			get
			{
				// The window target is wrapped for the host and unwrapped on assignment, like
				// Site.
				return Common.ClrUtils.Wrap<IWindowTarget>(_TextBoxBase.WindowTarget);
			}

			set
			{
				_TextBoxBase.WindowTarget = Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			}
		}

		/// <summary>
		///  最佳大小
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public Drawing.Size PreferredSize
		{
			get
			{
				// This is the size layout would like for the control, based on its text and font.
				// GetPreferredSize computes the same within a proposed size.
				return (Drawing.Size)_TextBoxBase.PreferredSize;
			}
		}

		/// <summary>
		///  获取或设置控制输入法编辑器（IME）的模式。
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return _TextBoxBase.ImeMode;
			}

			set
			{
				// This sets how the input method editor behaves while the box has focus. A change
				// raises ImeModeChanged.
				_TextBoxBase.ImeMode = value;
			}
		}

		/// <summary>
		///  获取包含该组件的容器。
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// The underlying container is null when the control has no site, as for a control
				// created in code.
				return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_TextBoxBase.Container);
			}
		}

		#region 事件

		/// <summary>
		///  注册事件：AcceptsTabChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		public void Add_AcceptsTabChanged(EventHandler Event)
		{
			// A null handler is ignored and nothing is attached.
			if (Event != null)
			{
				// Each call attaches a new forwarding lambda. Adding the same handler twice makes
				// it run twice per event.
				_TextBoxBase.AcceptsTabChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AcceptsTabChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// The host handler receives the framework control as sender and the framework
					// event arguments. An exception it throws propagates back into the control
					// code that raised AcceptsTabChanged.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：AcceptsTabChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		public void Remove_AcceptsTabChanged(EventHandler Event)
		{
			// A null handler is skipped here, as in Add, so removing null never changes the event.
			if (Event != null)
			{
				// The event loses a handler only if TakeHandler returns a delegate already
				// attached. The lambda built on this line is a new instance, so by itself it
				// equals no attached delegate.
				_TextBoxBase.AcceptsTabChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AcceptsTabChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：AcceptsTabChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(93)]
		public void Add_AcceptsTabChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native callbacks are stored in a shared registry under the event name string and
			// this control. The name must match the control's event name exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：AcceptsTabChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		public void Remove_AcceptsTabChanged(IntPtr FunctionPointer)
		{
			// Removal uses only the event name, this control and the function pointer. The host
			// object given at registration is not needed to unregister.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：AcceptsTabChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(95)]
		public void Add_AcceptsTabChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload registers a delegate in place of a raw function pointer. It uses the
			// same event-name key as the pointer overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：AcceptsTabChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public void Remove_AcceptsTabChanged(Delegate ADelegate)
		{
			// A delegate registered here is removed by passing the same delegate.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：AutoSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(97)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// A null handler is skipped, so nothing is passed to KeepHandler and no
			// AutoSizeChanged handler is attached.
			if (Event != null)
			{
				// KeepHandler receives the event name, the control, the host handler and the
				// forwarding lambda, and its return value is what gets attached.
				// Remove_AutoSizeChanged later passes the same name, control and handler to
				// TakeHandler.
				_TextBoxBase.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：AutoSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same host handler that was given to Add_AutoSizeChanged, because that
				// handler is part of what TakeHandler is asked for.
				_TextBoxBase.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：AutoSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(99)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No null test guards these pointers. Both values reach the registry unchanged under
			// "AutoSizeChanged" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：AutoSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：AutoSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：AutoSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			// This is the counterpart of Add_AutoSizeChanged(IntPtr, Delegate). It passes the
			// delegate object, not a function pointer, to UnRegisterEventCallBack.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：BackgroundImageChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The control raises this event after its background image changes, including
				// through the BackgroundImage setter of this wrapper.
				_TextBoxBase.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// sender is the framework text box, not this wrapper. Casting it to the
					// framework type and converting it with the implicit operator gives a new
					// wrapper.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：BackgroundImageChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda built here only satisfies the call shape. What is detached from
				// BackgroundImageChanged is the delegate that TakeHandler returns.
				_TextBoxBase.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：BackgroundImageChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This wrapper keeps no record of the registration. Both pointers go to the registry,
			// keyed by the name and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：BackgroundImageChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(106)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：BackgroundImageChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(107)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：BackgroundImageChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			// Only the delegate identifies what to remove. The host object given at registration
			// is not passed again.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：BackgroundImageLayoutChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(109)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This fires when BackgroundImageLayout changes, for example when the setter above
				// assigns a new layout value.
				_TextBoxBase.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：BackgroundImageLayoutChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A handler never added through Add_BackgroundImageLayoutChanged gives TakeHandler
				// nothing stored to match.
				_TextBoxBase.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：BackgroundImageLayoutChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name string must match the one used by Remove_BackgroundImageLayoutChanged
			// letter for letter, because both calls identify the event by it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：BackgroundImageLayoutChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：BackgroundImageLayoutChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(113)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The Delegate overload hands the delegate object itself to the registry. Remove it by
			// passing the same object to Remove_BackgroundImageLayoutChanged(Delegate).
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：BackgroundImageLayoutChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：BorderStyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(115)]
		public void Add_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised after the border style changes. The client area changes with it,
				// so ClientSizeChanged handlers may run as well.
				_TextBoxBase.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：BorderStyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(116)]
		public void Remove_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removing a handler with a null check first matches Add, so a null argument
				// leaves the BorderStyleChanged list as it was.
				_TextBoxBase.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：BorderStyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(117)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer overload does not touch the control's event in this method. Any
			// attaching happens inside the registry call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：BorderStyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(118)]
		public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：BorderStyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(119)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：BorderStyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(120)]
		public void Remove_BorderStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Click
		/// </summary>
		[System.Runtime.InteropServices.DispId(121)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
			{
				// Click carries plain event arguments without a position. MouseClick carries the
				// button and coordinates for a mouse click.
				_TextBoxBase.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// The framework arguments are passed on unchanged, so the host sees the same
					// object every other Click handler on this control sees.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Click
		/// </summary>
		[System.Runtime.InteropServices.DispId(122)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal pairs with Add_Click(EventHandler). Registrations made with a function
				// pointer or Delegate use different registry calls and are removed by the other
				// Remove_Click overloads.
				_TextBoxBase.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Click
		/// </summary>
		[System.Runtime.InteropServices.DispId(123)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registrations are keyed by this control as well as by the name "Click", so each text
			// box has its own entries.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Click
		/// </summary>
		[System.Runtime.InteropServices.DispId(124)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Click
		/// </summary>
		[System.Runtime.InteropServices.DispId(125)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Click
		/// </summary>
		[System.Runtime.InteropServices.DispId(126)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(127)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// MouseClick arguments carry the button, the click count and the point in client
				// coordinates. The lambda passes them on to the host handler.
				_TextBoxBase.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					// An exception thrown by the host handler propagates into the control's mouse
					// handling, the same as for any handler attached directly.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(128)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same MouseEventHandler given to Add_MouseClick, because TakeHandler
				// receives it as part of its lookup.
				_TextBoxBase.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(129)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(130)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			// This is the counterpart of Add_MouseClick(IntPtr, Delegate) and is keyed by the same
			// name, "MouseClick".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：HideSelectionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(133)]
		public void Add_HideSelectionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This fires when the HideSelection setter above changes the value.
				_TextBoxBase.HideSelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HideSelectionChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：HideSelectionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(134)]
		public void Remove_HideSelectionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The event loses a handler only when TakeHandler returns one that is attached.
				// The lambda created here is new and matches none of them.
				_TextBoxBase.HideSelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HideSelectionChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：HideSelectionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(135)]
		public void Add_HideSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Each text box keeps separate registrations, because this control is passed along
			// with the name "HideSelectionChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：HideSelectionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public void Remove_HideSelectionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：HideSelectionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(137)]
		public void Add_HideSelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：HideSelectionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public void Remove_HideSelectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ModifiedChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(139)]
		public void Add_ModifiedChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when Modified flips, both when a user edit sets it and when code
				// clears it through the Modified setter above.
				_TextBoxBase.ModifiedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ModifiedChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// Host code that saves the text can clear Modified inside this handler, which
					// raises ModifiedChanged again.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ModifiedChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]
		public void Remove_ModifiedChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves the ModifiedChanged handlers
				// as they are.
				_TextBoxBase.ModifiedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ModifiedChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ModifiedChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(141)]
		public void Add_ModifiedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No null test guards the pointers. The registry receives them under "ModifiedChanged"
			// as given.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ModifiedChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
		public void Remove_ModifiedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ModifiedChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]
		public void Add_ModifiedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ModifiedChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(144)]
		public void Remove_ModifiedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MultilineChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(145)]
		public void Add_MultilineChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the Multiline setter above changes the value.
				_TextBoxBase.MultilineChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultilineChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MultilineChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(146)]
		public void Remove_MultilineChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal detaches the delegate that TakeHandler returns for "MultilineChanged",
				// this control and the given handler.
				_TextBoxBase.MultilineChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultilineChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MultilineChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(147)]
		public void Add_MultilineChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The wrapper itself stores nothing. A second wrapper around the same control passes
			// the same control and name to the registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MultilineChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(148)]
		public void Remove_MultilineChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MultilineChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(149)]
		public void Add_MultilineChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MultilineChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(150)]
		public void Remove_MultilineChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：PaddingChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(151)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised after Padding changes through the setter above or through layout
				// code that assigns it.
				_TextBoxBase.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：PaddingChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same PaddingChanged handler given to Add, because TakeHandler looks for
				// that handler.
				_TextBoxBase.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：PaddingChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(153)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Both overloads of Add_PaddingChanged use the name "PaddingChanged", matching the
			// control's event name exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：PaddingChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(154)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：PaddingChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(155)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：PaddingChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(156)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ReadOnlyChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(157)]
		public void Add_ReadOnlyChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This fires when ReadOnly flips, so a host can enable or disable its own editing
				// commands in step with it.
				_TextBoxBase.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ReadOnlyChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(158)]
		public void Remove_ReadOnlyChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda on this line is a new instance. Only a delegate returned by
				// TakeHandler that is already attached can be removed.
				_TextBoxBase.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ReadOnlyChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(159)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are passed on without any check, keyed by "ReadOnlyChanged" and this
			// control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ReadOnlyChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(160)]
		public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ReadOnlyChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ReadOnlyChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(162)]
		public void Remove_ReadOnlyChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Paint
		/// </summary>
		[System.Runtime.InteropServices.DispId(163)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				// PaintEventArgs carries a Graphics that is valid only while the handler runs. The
				// host code must not keep it after Event returns.
				_TextBoxBase.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TextBoxBase, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Paint
		/// </summary>
		[System.Runtime.InteropServices.DispId(164)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				// Removing uses the same PaintEventHandler given to Add_Paint, because TakeHandler
				// receives it.
				_TextBoxBase.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TextBoxBase, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Paint
		/// </summary>
		[System.Runtime.InteropServices.DispId(165)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration uses the name "Paint" and this control, the same key that
			// Remove_Paint(IntPtr) passes.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Paint
		/// </summary>
		[System.Runtime.InteropServices.DispId(166)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Paint
		/// </summary>
		[System.Runtime.InteropServices.DispId(167)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Paint
		/// </summary>
		[System.Runtime.InteropServices.DispId(168)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：BackColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(169)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is also raised when the parent's back color changes and this control
				// inherits it rather than holding its own.
				_TextBoxBase.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：BackColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(170)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_BackColorChanged.
				_TextBoxBase.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：BackColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(171)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The host object pointer and the function pointer go to the registry together. This
			// method keeps neither of them.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：BackColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：BackColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(173)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：BackColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(174)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：BindingContextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(175)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the binding context changes, including when the control
				// inherits a new one from a new parent.
				_TextBoxBase.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：BindingContextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(176)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The delegate detached from BindingContextChanged is the one TakeHandler returns,
				// not the lambda built here.
				_TextBoxBase.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：BindingContextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(177)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The key is "BindingContextChanged" plus this control, so each text box keeps its own
			// callbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：BindingContextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(178)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：BindingContextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(179)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：BindingContextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(180)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：CausesValidationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(181)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the CausesValidation setter above changes the value.
				_TextBoxBase.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：CausesValidationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(182)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_CausesValidationChanged so that TakeHandler
				// can find what KeepHandler stored.
				_TextBoxBase.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：CausesValidationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(183)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under
			// "CausesValidationChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：CausesValidationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(184)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：CausesValidationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(185)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：CausesValidationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(186)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ClientSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(187)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the client area changes size, whether through Size,
				// ClientSize or a border change.
				_TextBoxBase.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ClientSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(188)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal pairs with the typed Add only. Pointer and Delegate registrations have
				// their own Remove overloads.
				_TextBoxBase.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ClientSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(189)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name "ClientSizeChanged" must match the control's event name exactly, because
			// the registry identifies the event by it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ClientSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(190)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ClientSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(191)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ClientSizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(192)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ContextMenuChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(193)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the ContextMenu setter above assigns a different menu.
				_TextBoxBase.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ContextMenuChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(194)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is a new object. What leaves the event is whatever delegate
				// TakeHandler returns.
				_TextBoxBase.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ContextMenuChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(195)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointers are stored under "ContextMenuChanged" and this control, with no null check.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ContextMenuChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(196)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ContextMenuChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(197)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ContextMenuChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(198)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ContextMenuStripChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(199)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when ContextMenuStrip is assigned a different strip, including
				// through this wrapper's setter.
				_TextBoxBase.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ContextMenuStripChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(200)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the handler originally added, because TakeHandler receives it together with
				// the name and control.
				_TextBoxBase.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ContextMenuStripChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration stays with the registry, not with this wrapper, so it does not
			// depend on this wrapper object staying alive.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ContextMenuStripChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ContextMenuStripChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ContextMenuStripChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：CursorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(205)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is also raised when the parent's cursor changes and this control has no
				// cursor of its own.
				_TextBoxBase.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：CursorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves CursorChanged unchanged.
				_TextBoxBase.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：CursorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are passed on unchanged, keyed by "CursorChanged" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：CursorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(208)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：CursorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(209)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：CursorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：DockChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(211)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when Dock changes. Docking also resets Anchor, so the layout may
				// move the control in the same step.
				_TextBoxBase.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：DockChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(212)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The delegate removed from DockChanged is the one TakeHandler returns for this
				// handler.
				_TextBoxBase.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：DockChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(213)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Each text box has its own registrations under "DockChanged", because this control is
			// part of the key.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：DockChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：DockChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(215)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：DockChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：EnabledChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(217)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the effective enabled state changes, including when a parent
				// is enabled or disabled.
				_TextBoxBase.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// Reading Enabled from sender inside the handler gives the new state, because
					// the change is complete when the event fires.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：EnabledChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same EnabledChanged handler that was added, because TakeHandler
				// receives it.
				_TextBoxBase.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：EnabledChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(219)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under "EnabledChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：EnabledChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：EnabledChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：EnabledChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：FontChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(223)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is also raised when the parent's font changes and this control inherits it.
				_TextBoxBase.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：FontChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(224)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda built here is a new instance and matches no attached delegate on its
				// own.
				_TextBoxBase.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：FontChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name "FontChanged" and this control key the registration, the same key
			// Remove_FontChanged(IntPtr) passes.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：FontChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：FontChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(227)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：FontChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(228)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ForeColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(229)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is also raised when the parent's fore color changes and this control
				// inherits it.
				_TextBoxBase.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ForeColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_ForeColorChanged.
				_TextBoxBase.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ForeColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(231)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are stored by the registry, not by this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ForeColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(232)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ForeColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(233)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ForeColorChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(234)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：LocationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(235)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised after Left, Top, Location or Bounds moves the control. Move fires
				// for the same change.
				_TextBoxBase.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：LocationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(236)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_LocationChanged so that TakeHandler can find
				// it.
				_TextBoxBase.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：LocationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are keyed by "LocationChanged" and this
			// control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：LocationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：LocationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(239)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：LocationChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MarginChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(241)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the Margin setter above changes the value.
				_TextBoxBase.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MarginChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(242)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The delegate detached from MarginChanged is the one returned by TakeHandler.
				_TextBoxBase.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MarginChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration uses the exact name "MarginChanged", matching the removal overloads
			// below.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MarginChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(244)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MarginChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MarginChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：RegionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(247)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the Region setter above assigns a different region.
				_TextBoxBase.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：RegionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(248)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal pairs only with Add_RegionChanged(EventHandler). The other registrations
				// have their own Remove overloads.
				_TextBoxBase.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：RegionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(249)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are passed on unchanged under "RegionChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：RegionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(250)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：RegionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(251)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：RegionChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(252)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：RightToLeftChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(253)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when RightToLeft changes, including when the value is Inherit and
				// the parent's setting changes.
				_TextBoxBase.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：RightToLeftChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves RightToLeftChanged alone.
				_TextBoxBase.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：RightToLeftChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(255)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This control and "RightToLeftChanged" key the registration, so each text box keeps
			// its own callbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：RightToLeftChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(256)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：RightToLeftChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(257)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：RightToLeftChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(258)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：SizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(259)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised once the new size is applied. Resize fires for the same change.
				_TextBoxBase.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// Reading Size or ClientSize from sender inside the handler gives the new
					// values.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：SizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(260)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is new, so only the delegate TakeHandler returns can match what Add
				// attached.
				_TextBoxBase.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：SizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(261)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under "SizeChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：SizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：SizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(263)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：SizeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(264)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：TabIndexChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(265)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the TabIndex setter above changes the value.
				_TextBoxBase.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：TabIndexChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(266)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same TabIndexChanged handler that was added, because TakeHandler
				// receives it.
				_TextBoxBase.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：TabIndexChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(267)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registry keys this registration by "TabIndexChanged" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：TabIndexChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(268)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：TabIndexChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(269)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：TabIndexChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(270)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：TabStopChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(271)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the TabStop setter above changes the value.
				_TextBoxBase.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：TabStopChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(272)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The delegate removed is the one TakeHandler returns for this handler.
				_TextBoxBase.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：TabStopChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(273)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are passed on as given, under "TabStopChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：TabStopChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(274)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：TabStopChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(275)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：TabStopChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(276)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：TextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(277)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This fires for every change to the text: typing, pasting, Undo, and code such as
				// the Text, Lines, AppendText and Clear members of this wrapper.
				_TextBoxBase.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// Setting Text on sender inside this handler raises TextChanged again, so a
					// handler that rewrites the text can call itself repeatedly.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：TextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(278)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_TextChanged.
				_TextBoxBase.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：TextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(279)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This control and the name "TextChanged" key the registration, so each text box has
			// its own callbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：TextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(280)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：TextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(281)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：TextChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(282)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：VisibleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(283)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the visible state changes, including when a parent is shown
				// or hidden.
				_TextBoxBase.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：VisibleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(284)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_VisibleChanged so that TakeHandler can find
				// it.
				_TextBoxBase.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：VisibleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(285)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No null check is made on the pointers. They reach the registry under
			// "VisibleChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：VisibleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(286)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：VisibleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(287)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：VisibleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(288)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ControlAdded
		/// </summary>
		[System.Runtime.InteropServices.DispId(289)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// ControlEventArgs names the child added to Controls. Adding through the Controls
				// property of this wrapper raises the event too.
				_TextBoxBase.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TextBoxBase, Event, new System.Windows.Forms.ControlEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ControlAdded
		/// </summary>
		[System.Runtime.InteropServices.DispId(290)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// The delegate detached from ControlAdded is whatever TakeHandler returns for this
				// handler.
				_TextBoxBase.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TextBoxBase, Event, new System.Windows.Forms.ControlEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ControlAdded
		/// </summary>
		[System.Runtime.InteropServices.DispId(291)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "ControlAdded" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ControlAdded
		/// </summary>
		[System.Runtime.InteropServices.DispId(292)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ControlAdded
		/// </summary>
		[System.Runtime.InteropServices.DispId(293)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ControlAdded
		/// </summary>
		[System.Runtime.InteropServices.DispId(294)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ControlRemoved
		/// </summary>
		[System.Runtime.InteropServices.DispId(295)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// ControlEventArgs names the child that was removed. Setting a child's Parent to
				// null also removes it and raises this event.
				_TextBoxBase.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TextBoxBase, Event, new System.Windows.Forms.ControlEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ControlRemoved
		/// </summary>
		[System.Runtime.InteropServices.DispId(296)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves ControlRemoved unchanged.
				_TextBoxBase.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TextBoxBase, Event, new System.Windows.Forms.ControlEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ControlRemoved
		/// </summary>
		[System.Runtime.InteropServices.DispId(297)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are passed on as given under "ControlRemoved".
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ControlRemoved
		/// </summary>
		[System.Runtime.InteropServices.DispId(298)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ControlRemoved
		/// </summary>
		[System.Runtime.InteropServices.DispId(299)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ControlRemoved
		/// </summary>
		[System.Runtime.InteropServices.DispId(300)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：DragDrop
		/// </summary>
		[System.Runtime.InteropServices.DispId(301)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// This is raised only when AllowDrop is true and DragEnter or DragOver left a drop
				// effect other than None. The arguments carry the data and the drop point in
				// screen coordinates.
				_TextBoxBase.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TextBoxBase, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
				{
					// Convert the drop point with PointToClient before comparing it with positions
					// inside the control, because it is given in screen coordinates.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：DragDrop
		/// </summary>
		[System.Runtime.InteropServices.DispId(302)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_DragDrop, because TakeHandler receives it.
				_TextBoxBase.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TextBoxBase, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：DragDrop
		/// </summary>
		[System.Runtime.InteropServices.DispId(303)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registry keys this by "DragDrop" and this control. The name must match the event
			// name exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：DragDrop
		/// </summary>
		[System.Runtime.InteropServices.DispId(304)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：DragDrop
		/// </summary>
		[System.Runtime.InteropServices.DispId(305)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：DragDrop
		/// </summary>
		[System.Runtime.InteropServices.DispId(306)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：DragEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(307)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Set the event's Effect to one of the values in AllowedEffect here. Leaving it
				// None keeps the drop from being accepted.
				_TextBoxBase.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TextBoxBase, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
				{
					// The handler can inspect the data in the arguments before choosing Effect,
					// for example to accept only text.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：DragEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(308)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The lambda on this line is new. Only the delegate returned by TakeHandler can
				// match the attached one.
				_TextBoxBase.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TextBoxBase, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：DragEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(309)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under "DragEnter".
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：DragEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(310)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：DragEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(311)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：DragEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(312)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：DragOver
		/// </summary>
		[System.Runtime.InteropServices.DispId(313)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// This is raised repeatedly while the mouse moves over the control during a drag.
				// Updating Effect here changes the cursor and whether a drop is accepted at that
				// point.
				_TextBoxBase.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TextBoxBase, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
				{
					// Because this runs on every move, a slow host callback here makes the drag
					// feel sluggish.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：DragOver
		/// </summary>
		[System.Runtime.InteropServices.DispId(314)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_DragOver.
				_TextBoxBase.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TextBoxBase, Event, new System.Windows.Forms.DragEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：DragOver
		/// </summary>
		[System.Runtime.InteropServices.DispId(315)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are stored under "DragOver" and this control, not in this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：DragOver
		/// </summary>
		[System.Runtime.InteropServices.DispId(316)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：DragOver
		/// </summary>
		[System.Runtime.InteropServices.DispId(317)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：DragOver
		/// </summary>
		[System.Runtime.InteropServices.DispId(318)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：DragLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(319)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// DragLeave has plain event arguments: no data and no position, only the fact that
				// the drag left the control.
				_TextBoxBase.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：DragLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(320)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler that was added, because TakeHandler receives it.
				_TextBoxBase.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：DragLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(321)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "DragLeave" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：DragLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(322)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：DragLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(323)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：DragLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(324)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：GiveFeedback
		/// </summary>
		[System.Runtime.InteropServices.DispId(325)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// This is raised on the control that started the drag with DoDragDrop. Setting
				// UseDefaultCursors to false lets the handler show its own cursor.
				_TextBoxBase.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TextBoxBase, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：GiveFeedback
		/// </summary>
		[System.Runtime.InteropServices.DispId(326)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The delegate removed from GiveFeedback is the one TakeHandler returns.
				_TextBoxBase.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TextBoxBase, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：GiveFeedback
		/// </summary>
		[System.Runtime.InteropServices.DispId(327)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are passed on unchanged under "GiveFeedback".
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：GiveFeedback
		/// </summary>
		[System.Runtime.InteropServices.DispId(328)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：GiveFeedback
		/// </summary>
		[System.Runtime.InteropServices.DispId(329)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：GiveFeedback
		/// </summary>
		[System.Runtime.InteropServices.DispId(330)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：HandleCreated
		/// </summary>
		[System.Runtime.InteropServices.DispId(331)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised each time a window handle is created, which can happen more than
				// once when the handle is recreated. See RecreatingHandle.
				_TextBoxBase.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					// Inside this handler the handle exists, so the host may use Handle without
					// forcing a second creation.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：HandleCreated
		/// </summary>
		[System.Runtime.InteropServices.DispId(332)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves HandleCreated unchanged.
				_TextBoxBase.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：HandleCreated
		/// </summary>
		[System.Runtime.InteropServices.DispId(333)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registry keys this by "HandleCreated" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：HandleCreated
		/// </summary>
		[System.Runtime.InteropServices.DispId(334)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：HandleCreated
		/// </summary>
		[System.Runtime.InteropServices.DispId(335)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：HandleCreated
		/// </summary>
		[System.Runtime.InteropServices.DispId(336)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：HandleDestroyed
		/// </summary>
		[System.Runtime.InteropServices.DispId(337)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the window handle is destroyed, both on disposal and during
				// a handle recreation.
				_TextBoxBase.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：HandleDestroyed
		/// </summary>
		[System.Runtime.InteropServices.DispId(338)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_HandleDestroyed so that TakeHandler can find
				// it.
				_TextBoxBase.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：HandleDestroyed
		/// </summary>
		[System.Runtime.InteropServices.DispId(339)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under "HandleDestroyed".
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：HandleDestroyed
		/// </summary>
		[System.Runtime.InteropServices.DispId(340)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：HandleDestroyed
		/// </summary>
		[System.Runtime.InteropServices.DispId(341)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：HandleDestroyed
		/// </summary>
		[System.Runtime.InteropServices.DispId(342)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：HelpRequested
		/// </summary>
		[System.Runtime.InteropServices.DispId(343)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				// Setting Handled on the arguments stops the help request from being passed on to
				// the parent control.
				_TextBoxBase.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TextBoxBase, Event, new System.Windows.Forms.HelpEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：HelpRequested
		/// </summary>
		[System.Runtime.InteropServices.DispId(344)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is a new instance, so what leaves HelpRequested is what TakeHandler
				// returns.
				_TextBoxBase.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TextBoxBase, Event, new System.Windows.Forms.HelpEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：HelpRequested
		/// </summary>
		[System.Runtime.InteropServices.DispId(345)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are stored under "HelpRequested" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：HelpRequested
		/// </summary>
		[System.Runtime.InteropServices.DispId(346)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：HelpRequested
		/// </summary>
		[System.Runtime.InteropServices.DispId(347)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：HelpRequested
		/// </summary>
		[System.Runtime.InteropServices.DispId(348)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Invalidated
		/// </summary>
		[System.Runtime.InteropServices.DispId(349)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				// InvalidateEventArgs carries the invalidated rectangle in client coordinates.
				// Painting happens later unless Update is called.
				_TextBoxBase.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TextBoxBase, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Invalidated
		/// </summary>
		[System.Runtime.InteropServices.DispId(350)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_Invalidated.
				_TextBoxBase.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TextBoxBase, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Invalidated
		/// </summary>
		[System.Runtime.InteropServices.DispId(351)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "Invalidated" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Invalidated
		/// </summary>
		[System.Runtime.InteropServices.DispId(352)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Invalidated
		/// </summary>
		[System.Runtime.InteropServices.DispId(353)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Invalidated
		/// </summary>
		[System.Runtime.InteropServices.DispId(354)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：QueryContinueDrag
		/// </summary>
		[System.Runtime.InteropServices.DispId(355)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The handler can set the event's drag action, and the control reads that action
				// after the handlers return. A host handler that changes it affects the drag in
				// progress.
				_TextBoxBase.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TextBoxBase, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) =>
				{
					// This is raised repeatedly on the control that started the drag while the
					// drag lasts, so the host code here should return quickly.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：QueryContinueDrag
		/// </summary>
		[System.Runtime.InteropServices.DispId(356)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			// A null handler is ignored, so removing null leaves QueryContinueDrag unchanged.
			if (Event != null)
			{
				// Pass the same handler given to Add_QueryContinueDrag, because TakeHandler
				// receives it.
				_TextBoxBase.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TextBoxBase, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：QueryContinueDrag
		/// </summary>
		[System.Runtime.InteropServices.DispId(357)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under "QueryContinueDrag".
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：QueryContinueDrag
		/// </summary>
		[System.Runtime.InteropServices.DispId(358)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：QueryContinueDrag
		/// </summary>
		[System.Runtime.InteropServices.DispId(359)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：QueryContinueDrag
		/// </summary>
		[System.Runtime.InteropServices.DispId(360)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：QueryAccessibilityHelp
		/// </summary>
		[System.Runtime.InteropServices.DispId(361)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when an assistive tool asks for help on the control. The handler
				// fills in the help text or file in the arguments.
				_TextBoxBase.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TextBoxBase, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：QueryAccessibilityHelp
		/// </summary>
		[System.Runtime.InteropServices.DispId(362)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				// The delegate detached is whatever TakeHandler returns for this handler.
				_TextBoxBase.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TextBoxBase, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：QueryAccessibilityHelp
		/// </summary>
		[System.Runtime.InteropServices.DispId(363)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "QueryAccessibilityHelp" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：QueryAccessibilityHelp
		/// </summary>
		[System.Runtime.InteropServices.DispId(364)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：QueryAccessibilityHelp
		/// </summary>
		[System.Runtime.InteropServices.DispId(365)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：QueryAccessibilityHelp
		/// </summary>
		[System.Runtime.InteropServices.DispId(366)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：DoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(367)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				// DoubleClick carries plain event arguments. MouseDoubleClick carries the button
				// and position for the same double-click.
				_TextBoxBase.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：DoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(368)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_DoubleClick.
				_TextBoxBase.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：DoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(369)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers go to the registry under "DoubleClick", with no check.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：DoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(370)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：DoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(371)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：DoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(372)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Enter
		/// </summary>
		[System.Runtime.InteropServices.DispId(373)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				// Enter runs when focus moves into the control, before GotFocus. When focus moves
				// out, Leave, Validating, Validated and LostFocus follow in that order.
				_TextBoxBase.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Enter
		/// </summary>
		[System.Runtime.InteropServices.DispId(374)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_Enter so that TakeHandler can find it.
				_TextBoxBase.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Enter
		/// </summary>
		[System.Runtime.InteropServices.DispId(375)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "Enter" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Enter
		/// </summary>
		[System.Runtime.InteropServices.DispId(376)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Enter
		/// </summary>
		[System.Runtime.InteropServices.DispId(377)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Enter
		/// </summary>
		[System.Runtime.InteropServices.DispId(378)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：GotFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(379)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				// GotFocus follows Enter when focus arrives. Enter is the event that changes of
				// focus between containers also report.
				_TextBoxBase.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：GotFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(380)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is new, so only the delegate TakeHandler returns can leave GotFocus.
				_TextBoxBase.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：GotFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(381)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are keyed by "GotFocus".
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：GotFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(382)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：GotFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(383)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：GotFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(384)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：KeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(385)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// Setting SuppressKeyPress in the arguments marks the key as handled and keeps
				// KeyPress from firing for it.
				_TextBoxBase.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TextBoxBase, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
				{
					// KeyEventArgs carries the key code and the modifier state, so one handler can
					// tell Ctrl+S apart from S.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：KeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(386)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves KeyDown unchanged.
				_TextBoxBase.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TextBoxBase, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：KeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(387)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are stored under "KeyDown" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：KeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(388)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：KeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(389)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：KeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(390)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：KeyPress
		/// </summary>
		[System.Runtime.InteropServices.DispId(391)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				// KeyPressEventArgs carries the character. Setting Handled keeps it from being
				// typed into the box, and changing KeyChar changes what is typed.
				_TextBoxBase.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TextBoxBase, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) =>
				{
					// This runs before the character reaches the text, so Text read from sender
					// here does not include it yet.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：KeyPress
		/// </summary>
		[System.Runtime.InteropServices.DispId(392)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_KeyPress, because TakeHandler receives it.
				_TextBoxBase.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TextBoxBase, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：KeyPress
		/// </summary>
		[System.Runtime.InteropServices.DispId(393)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "KeyPress" and this control, with no check on the
			// pointers.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：KeyPress
		/// </summary>
		[System.Runtime.InteropServices.DispId(394)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：KeyPress
		/// </summary>
		[System.Runtime.InteropServices.DispId(395)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：KeyPress
		/// </summary>
		[System.Runtime.InteropServices.DispId(396)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：KeyUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(397)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// KeyUp follows KeyDown for the same key. It is raised even when KeyDown
				// suppressed the KeyPress.
				_TextBoxBase.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TextBoxBase, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：KeyUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(398)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// The delegate removed is whatever TakeHandler returns for this handler.
				_TextBoxBase.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TextBoxBase, Event, new System.Windows.Forms.KeyEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：KeyUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(399)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers go to the registry under "KeyUp".
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：KeyUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(400)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：KeyUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(401)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：KeyUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(402)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Layout
		/// </summary>
		[System.Runtime.InteropServices.DispId(403)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				// LayoutEventArgs names the affected control and property. The event is held back
				// while layout is suspended by SuspendLayout.
				_TextBoxBase.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TextBoxBase, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Layout
		/// </summary>
		[System.Runtime.InteropServices.DispId(404)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_Layout.
				_TextBoxBase.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TextBoxBase, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Layout
		/// </summary>
		[System.Runtime.InteropServices.DispId(405)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "Layout" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Layout
		/// </summary>
		[System.Runtime.InteropServices.DispId(406)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Layout
		/// </summary>
		[System.Runtime.InteropServices.DispId(407)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Layout
		/// </summary>
		[System.Runtime.InteropServices.DispId(408)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Leave
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				// Leave runs when focus moves out of the control, before Validating. Validating
				// can still cancel the move.
				_TextBoxBase.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Leave
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_Leave so that TakeHandler can find it.
				_TextBoxBase.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Leave
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are keyed by "Leave".
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Leave
		/// </summary>
		[System.Runtime.InteropServices.DispId(412)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Leave
		/// </summary>
		[System.Runtime.InteropServices.DispId(413)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Leave
		/// </summary>
		[System.Runtime.InteropServices.DispId(414)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：LostFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				// LostFocus comes last when focus moves away, after Validating and Validated.
				_TextBoxBase.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：LostFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda built here is new and matches no attached delegate on its own.
				_TextBoxBase.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：LostFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(417)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are stored under "LostFocus" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：LostFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(418)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：LostFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(419)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：LostFocus
		/// </summary>
		[System.Runtime.InteropServices.DispId(420)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseDoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// MouseEventArgs here carries the button and the position of the second click, in
				// client coordinates.
				_TextBoxBase.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseDoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves MouseDoubleClick unchanged.
				_TextBoxBase.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseDoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(423)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "MouseDoubleClick" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseDoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(424)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseDoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(425)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseDoubleClick
		/// </summary>
		[System.Runtime.InteropServices.DispId(426)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseCaptureChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the control loses mouse capture, whether Capture was set to
				// false or another window took capture.
				_TextBoxBase.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseCaptureChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler that was added, because TakeHandler receives it.
				_TextBoxBase.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseCaptureChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They reach the registry under
			// "MouseCaptureChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseCaptureChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(430)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseCaptureChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(431)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseCaptureChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(432)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// The arguments carry the pressed button and the position in client coordinates.
				_TextBoxBase.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// The delegate removed from MouseDown is the one TakeHandler returns.
				_TextBoxBase.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(435)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers are stored under "MouseDown" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(436)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(437)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(438)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(439)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				// MouseEnter has plain event arguments. Read the position with PointToClient on
				// the cursor position if it is needed.
				_TextBoxBase.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(440)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_MouseEnter.
				_TextBoxBase.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(441)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "MouseEnter" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(442)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(443)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseEnter
		/// </summary>
		[System.Runtime.InteropServices.DispId(444)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(445)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// MouseLeave is raised when the pointer leaves the control's bounds and has no
				// position in its arguments.
				_TextBoxBase.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(446)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_MouseLeave so that TakeHandler can find it.
				_TextBoxBase.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(447)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are keyed by "MouseLeave".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(448)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(449)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseLeave
		/// </summary>
		[System.Runtime.InteropServices.DispId(450)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseHover
		/// </summary>
		[System.Runtime.InteropServices.DispId(451)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the mouse rests over the control for the system hover time.
				_TextBoxBase.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseHover
		/// </summary>
		[System.Runtime.InteropServices.DispId(452)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is new, so what leaves MouseHover is what TakeHandler returns.
				_TextBoxBase.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseHover
		/// </summary>
		[System.Runtime.InteropServices.DispId(453)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers go to the registry under "MouseHover".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseHover
		/// </summary>
		[System.Runtime.InteropServices.DispId(454)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseHover
		/// </summary>
		[System.Runtime.InteropServices.DispId(455)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseHover
		/// </summary>
		[System.Runtime.InteropServices.DispId(456)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseMove
		/// </summary>
		[System.Runtime.InteropServices.DispId(457)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// This is raised for each mouse move over the control, so a slow host callback
				// here slows input handling.
				_TextBoxBase.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseMove
		/// </summary>
		[System.Runtime.InteropServices.DispId(458)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves MouseMove unchanged.
				_TextBoxBase.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseMove
		/// </summary>
		[System.Runtime.InteropServices.DispId(459)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "MouseMove" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseMove
		/// </summary>
		[System.Runtime.InteropServices.DispId(460)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseMove
		/// </summary>
		[System.Runtime.InteropServices.DispId(461)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseMove
		/// </summary>
		[System.Runtime.InteropServices.DispId(462)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(463)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// The arguments carry the released button and the position in client coordinates.
				_TextBoxBase.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(464)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler that was added to MouseUp, because TakeHandler receives
				// it.
				_TextBoxBase.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(465)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are stored under "MouseUp".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(466)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(467)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseUp
		/// </summary>
		[System.Runtime.InteropServices.DispId(468)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：MouseWheel
		/// </summary>
		[System.Runtime.InteropServices.DispId(469)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// On most devices, Delta in the arguments moves in steps of 120 per wheel notch:
				// +120 for one notch away from the user, -240 for two notches toward the user.
				_TextBoxBase.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：MouseWheel
		/// </summary>
		[System.Runtime.InteropServices.DispId(470)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// The delegate removed from MouseWheel is the one TakeHandler returns.
				_TextBoxBase.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TextBoxBase, Event, new System.Windows.Forms.MouseEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：MouseWheel
		/// </summary>
		[System.Runtime.InteropServices.DispId(471)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "MouseWheel" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：MouseWheel
		/// </summary>
		[System.Runtime.InteropServices.DispId(472)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：MouseWheel
		/// </summary>
		[System.Runtime.InteropServices.DispId(473)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：MouseWheel
		/// </summary>
		[System.Runtime.InteropServices.DispId(474)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Move
		/// </summary>
		[System.Runtime.InteropServices.DispId(475)]
		public void Add_Move(EventHandler Event)
		{
			if (Event != null)
			{
				// Move is raised for the same position changes as LocationChanged.
				_TextBoxBase.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Move
		/// </summary>
		[System.Runtime.InteropServices.DispId(476)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_Move.
				_TextBoxBase.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Move
		/// </summary>
		[System.Runtime.InteropServices.DispId(477)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers go to the registry under "Move", with no check.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Move
		/// </summary>
		[System.Runtime.InteropServices.DispId(478)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Move
		/// </summary>
		[System.Runtime.InteropServices.DispId(479)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Move
		/// </summary>
		[System.Runtime.InteropServices.DispId(480)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：PreviewKeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(481)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				// Setting IsInputKey in the arguments makes a key such as an arrow or Tab reach
				// KeyDown instead of being used for navigation.
				_TextBoxBase.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TextBoxBase, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：PreviewKeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(482)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_PreviewKeyDown so that TakeHandler can find
				// it.
				_TextBoxBase.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TextBoxBase, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：PreviewKeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(483)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "PreviewKeyDown" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：PreviewKeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(484)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：PreviewKeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(485)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：PreviewKeyDown
		/// </summary>
		[System.Runtime.InteropServices.DispId(486)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Resize
		/// </summary>
		[System.Runtime.InteropServices.DispId(487)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				// Resize is raised for the same size changes as SizeChanged.
				_TextBoxBase.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Resize
		/// </summary>
		[System.Runtime.InteropServices.DispId(488)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is new and matches no attached delegate on its own.
				_TextBoxBase.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Resize
		/// </summary>
		[System.Runtime.InteropServices.DispId(489)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are stored under "Resize".
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Resize
		/// </summary>
		[System.Runtime.InteropServices.DispId(490)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Resize
		/// </summary>
		[System.Runtime.InteropServices.DispId(491)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Resize
		/// </summary>
		[System.Runtime.InteropServices.DispId(492)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ChangeUICues
		/// </summary>
		[System.Runtime.InteropServices.DispId(493)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				// UICuesEventArgs reports which of the focus and keyboard cues changed and whether
				// each is now shown.
				_TextBoxBase.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TextBoxBase, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ChangeUICues
		/// </summary>
		[System.Runtime.InteropServices.DispId(494)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves ChangeUICues unchanged.
				_TextBoxBase.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TextBoxBase, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ChangeUICues
		/// </summary>
		[System.Runtime.InteropServices.DispId(495)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "ChangeUICues" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ChangeUICues
		/// </summary>
		[System.Runtime.InteropServices.DispId(496)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ChangeUICues
		/// </summary>
		[System.Runtime.InteropServices.DispId(497)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ChangeUICues
		/// </summary>
		[System.Runtime.InteropServices.DispId(498)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：StyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(499)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised after the control's styles are updated.
				_TextBoxBase.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：StyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(500)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler given to Add_StyleChanged, because TakeHandler receives
				// it.
				_TextBoxBase.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：StyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(501)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers go to the registry under "StyleChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：StyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(502)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：StyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(503)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：StyleChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(504)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：SystemColorsChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(505)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the system color scheme changes. Colors left at their
				// defaults follow the new scheme.
				_TextBoxBase.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：SystemColorsChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(506)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The delegate removed is whatever TakeHandler returns for this handler.
				_TextBoxBase.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：SystemColorsChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(507)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are keyed by "SystemColorsChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：SystemColorsChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(508)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：SystemColorsChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(509)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：SystemColorsChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(510)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Validating
		/// </summary>
		[System.Runtime.InteropServices.DispId(511)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// The event's Cancel flag is read by the control after the handlers return.
				// Setting it in the host handler keeps focus from moving.
				_TextBoxBase.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _TextBoxBase, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
				{
					// Setting Cancel on the arguments keeps focus on the control, and Validated
					// then does not fire for that change of focus.
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Validating
		/// </summary>
		[System.Runtime.InteropServices.DispId(512)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// A null handler is ignored, as in Add_Validating.
			if (Event != null)
			{
				// Pass the same CancelEventHandler given to Add_Validating so that TakeHandler can
				// find it.
				_TextBoxBase.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _TextBoxBase, Event, new System.ComponentModel.CancelEventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Validating
		/// </summary>
		[System.Runtime.InteropServices.DispId(513)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "Validating" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Validating
		/// </summary>
		[System.Runtime.InteropServices.DispId(514)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Validating
		/// </summary>
		[System.Runtime.InteropServices.DispId(515)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Validating
		/// </summary>
		[System.Runtime.InteropServices.DispId(516)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Validated
		/// </summary>
		[System.Runtime.InteropServices.DispId(517)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised only after Validating finished without Cancel set.
				_TextBoxBase.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Validated
		/// </summary>
		[System.Runtime.InteropServices.DispId(518)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda is new, so only the delegate TakeHandler returns can leave Validated.
				_TextBoxBase.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Validated
		/// </summary>
		[System.Runtime.InteropServices.DispId(519)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No check is made on the pointers. They are stored under "Validated".
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Validated
		/// </summary>
		[System.Runtime.InteropServices.DispId(520)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Validated
		/// </summary>
		[System.Runtime.InteropServices.DispId(521)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Validated
		/// </summary>
		[System.Runtime.InteropServices.DispId(522)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ParentChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(523)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the Parent setter above, or adding to or removing from a
				// Controls collection, changes the parent.
				_TextBoxBase.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ParentChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(524)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, so removing null leaves ParentChanged unchanged.
				_TextBoxBase.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ParentChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(525)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "ParentChanged" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ParentChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(526)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ParentChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(527)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ParentChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(528)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：ImeModeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(529)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the ImeMode setter above changes the value.
				_TextBoxBase.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：ImeModeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(530)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pass the same handler that was added, because TakeHandler receives it.
				_TextBoxBase.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：ImeModeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(531)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointers go to the registry under "ImeModeChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：ImeModeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(532)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：ImeModeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(533)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：ImeModeChanged
		/// </summary>
		[System.Runtime.InteropServices.DispId(534)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TextBoxBase, ADelegate);
		}

		/// <summary>
		///  注册事件：Disposed
		/// </summary>
		[System.Runtime.InteropServices.DispId(535)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// This is raised when the control is disposed, including through this wrapper's
				// Dispose. The control cannot be used afterwards.
				_TextBoxBase.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注销事件：Disposed
		/// </summary>
		[System.Runtime.InteropServices.DispId(536)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// A null handler is ignored, as in Add_Disposed.
				_TextBoxBase.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TextBoxBase, Event, new System.EventHandler((sender, e) =>
				{
					Event(sender, e);
				}));
			}
		}

		/// <summary>
		///  注册事件：Disposed
		/// </summary>
		[System.Runtime.InteropServices.DispId(537)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by "Disposed" and this control, the same control that
			// Dispose below ends.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TextBoxBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  注销事件：Disposed
		/// </summary>
		[System.Runtime.InteropServices.DispId(538)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TextBoxBase, FunctionPointer);
		}

		/// <summary>
		///  注册事件：Disposed
		/// </summary>
		[System.Runtime.InteropServices.DispId(539)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TextBoxBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  注销事件：Disposed
		/// </summary>
		[System.Runtime.InteropServices.DispId(540)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TextBoxBase, ADelegate);
		}

		#endregion

		#region 方法

		/// <summary>
		///  将指定文本追加到文本框中当前文本的末尾。
		/// </summary>
		/// <param name="text">要追加到该控件中文本的字符串。 </param>
		[System.Runtime.InteropServices.DispId(541)]
		public void AppendText(string text)
		{
			// The text goes after the last character and TextChanged fires: with text "ab",
			// AppendText("cd") leaves "abcd".
			_TextBoxBase.AppendText(text);
		}

		/// <summary>
		///  清除文本框中的所有文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(542)]
		public void Clear()
		{
			// Clearing empties the text and raises TextChanged when there was text to remove.
			_TextBoxBase.Clear();
		}

		/// <summary>
		///  清除文本框中最近的操作的撤消缓冲区内的信息。 
		/// </summary>
		[System.Runtime.InteropServices.DispId(543)]
		public void ClearUndo()
		{
			// After this, CanUndo reads false until the next edit.
			_TextBoxBase.ClearUndo();
		}

		/// <summary>
		///  将多行文本框控件中的当前选定内容复制到剪贴板中。
		/// </summary>
		[System.Runtime.InteropServices.DispId(544)]
		public void Copy()
		{
			// Only the selected text is copied. The text in the box is not changed.
			_TextBoxBase.Copy();
		}

		/// <summary>
		///  将多行文本框控件中的当前选定内容移动到剪贴板中。
		/// </summary>
		[System.Runtime.InteropServices.DispId(545)]
		public void Cut()
		{
			// Cut copies the selection and then removes it, so TextChanged fires when something
			// was selected.
			_TextBoxBase.Cut();
		}

		/// <summary>
		///  将剪贴板的当前内容替换多行文本框控件中的当前选定内容。
		/// </summary>
		[System.Runtime.InteropServices.DispId(546)]
		public void Paste()
		{
			// Pasting replaces the selection with the clipboard text and raises TextChanged. A
			// read-only box ignores it.
			_TextBoxBase.Paste();
		}

		/// <summary>
		///  检索最接近多行文本框控件中指定位置的字符。
		/// </summary>
		[System.Runtime.InteropServices.DispId(547)]
		public Char GetCharFromPosition(Drawing.Point pt)
		{
			// The character comes from the control's own hit test on the given point.
			return (Char)_TextBoxBase.GetCharFromPosition((System.Drawing.Point)pt);
		}

		/// <summary>
		///  检索最接近多行文本框控件中位置的字符。
		/// </summary>
		[System.Runtime.InteropServices.DispId(548)]
		public int GetCharIndexFromPosition(Drawing.Point pt)
		{
			// The index counts from the start of Text with line breaks included, the same as
			// SelectionStart.
			return _TextBoxBase.GetCharIndexFromPosition((System.Drawing.Point)pt);
		}

		/// <summary>
		///  搜索指定字符位置所在的行。
		/// </summary>
		[System.Runtime.InteropServices.DispId(549)]
		public int GetLineFromCharIndex(int index)
		{
			return _TextBoxBase.GetLineFromCharIndex(index);
		}

		/// <summary>
		///  检索用于指定字符在文本框控件中的位置。
		/// </summary>
		[System.Runtime.InteropServices.DispId(550)]
		public Drawing.Point GetPositionFromCharIndex(int index)
		{
			// The point is in the control's client coordinates. PointToScreen converts it for use
			// on the screen.
			return (Drawing.Point)_TextBoxBase.GetPositionFromCharIndex(index);
		}

		/// <summary>
		///  检索指定行在文本框控件中第一个字符的字符索引。
		/// </summary>
		[System.Runtime.InteropServices.DispId(551)]
		public int GetFirstCharIndexFromLine(int lineNumber)
		{
			return _TextBoxBase.GetFirstCharIndexFromLine(lineNumber);
		}

		/// <summary>
		///  从多行文本框控件中的当前行检索第一个字符的字符索引。
		/// </summary>
		[System.Runtime.InteropServices.DispId(552)]
		public int GetFirstCharIndexOfCurrentLine()
		{
			// The caret's line is used: with the caret after the "c" in "ab\r\ncd" the result is
			// 4.
			return _TextBoxBase.GetFirstCharIndexOfCurrentLine();
		}

		/// <summary>
		///  滚动控件内容，直到当前的插入符号位置在多行文本框控件中变为可见。
		/// </summary>
		[System.Runtime.InteropServices.DispId(553)]
		public void ScrollToCaret()
		{
			// This scrolls only if the caret is out of view. SelectionStart sets where the caret
			// is.
			_TextBoxBase.ScrollToCaret();
		}

		/// <summary>
		///  从文本框控件中取消选择当前选择的文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(554)]
		public void DeselectAll()
		{
			// This sets SelectionLength to 0 and leaves the caret position as it was.
			_TextBoxBase.DeselectAll();
		}

		/// <summary>
		///  选择文本框中一定范围的字符。
		/// </summary>
		[System.Runtime.InteropServices.DispId(555)]
		public void Select(int start, int length)
		{
			// Example: for Text "hello", Select(1, 3) makes SelectionStart 1, SelectionLength 3
			// and SelectedText "ell". A negative start throws.
			_TextBoxBase.Select(start, length);
		}

		/// <summary>
		///  选择文本框中所有文本。
		/// </summary>
		[System.Runtime.InteropServices.DispId(556)]
		public void SelectAll()
		{
			// This selects from index 0 to TextLength, so for "hello" SelectionLength becomes 5.
			_TextBoxBase.SelectAll();
		}

		/// <summary>
		///  返回表示当前 Control 的 System.String。
		/// </summary>
		[System.Runtime.InteropServices.DispId(557)]
		public override string ToString()
		{
			// The control builds the string, so the result describes the framework text box and
			// the start of its text, not this wrapper.
			return _TextBoxBase.ToString();
		}

		/// <summary>
		///  撤消文本框中上次编辑操作。
		/// </summary>
		[System.Runtime.InteropServices.DispId(558)]
		public void Undo()
		{
			// The last edit is undone only when CanUndo is true. Otherwise nothing changes.
			_TextBoxBase.Undo();
		}

		/// <summary>
		///  重置绑定控件到绑定的值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(559)]
		public void ResetBindings()
		{
			_TextBoxBase.ResetBindings();
		}

		/// <summary>
		///  检索指定给定控件约束的大小集的高度和宽度。
		/// </summary>
		[System.Runtime.InteropServices.DispId(560)]
		public Drawing.Size GetPreferredSize(Drawing.Size proposedSize)
		{
			// The result depends on the text and font, fitted within the proposed size that is
			// passed in.
			return (Drawing.Size)_TextBoxBase.GetPreferredSize((System.Drawing.Size)proposedSize);
		}

		/// <summary>
		///  在包含该控件的基础窗口句柄的线程上异步执行指定的委托。
		/// </summary>
		[System.Runtime.InteropServices.DispId(561)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// The async result is wrapped for the host. Pass that same wrapped object to
			// EndInvoke, which unwraps it before handing it to the control.
			return Common.ClrUtils.Wrap<IAsyncResult>(_TextBoxBase.BeginInvoke((System.Delegate)method));
		}

		/// <summary>
		///  在包含该控件的基础窗口句柄的线程上异步执行指定的委托。
		/// </summary>
		[System.Runtime.InteropServices.DispId(562)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The host argument array is converted to a plain object array before the call, so the
			// delegate receives the converted values.
			return Common.ClrUtils.Wrap<IAsyncResult>(_TextBoxBase.BeginInvoke((System.Delegate)method, (object[])args));
		}

		/// <summary>
		///  将控件置于 ZOrder 的前面。
		/// </summary>
		[System.Runtime.InteropServices.DispId(563)]
		public void BringToFront()
		{
			// This moves the control to the top of its parent's z-order, so it paints over
			// overlapping siblings.
			_TextBoxBase.BringToFront();
		}

		/// <summary>
		///  用一个值确定指定的控件是否为直接的子控件或当前控件的间接的子控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(564)]
		public bool Contains(Control ctl)
		{
			// Returns true for a direct or deeper child and false for the control itself.
			return _TextBoxBase.Contains((System.Windows.Forms.Control)ctl);
		}

		/// <summary>
		///  创建控件的图形。
		/// </summary>
		[System.Runtime.InteropServices.DispId(565)]
		public Drawing.Graphics CreateGraphics()
		{
			// Each call returns a new Graphics that draws on the control until its next repaint.
			// Disposing it is the caller's job.
			return (Drawing.Graphics)_TextBoxBase.CreateGraphics();
		}

		/// <summary>
		///  强制创建一个控件，包括它的控件句柄以及所有父控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(566)]
		public void CreateControl()
		{
			// This creates the handle, and those of visible children, if that has not been done
			// yet.
			_TextBoxBase.CreateControl();
		}

		/// <summary>
		///  开始拖动操作。
		/// </summary>
		[System.Runtime.InteropServices.DispId(567)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The data is unwrapped first. The drag then carries the underlying object, not a host
			// wrapper.
			return _TextBoxBase.DoDragDrop(Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		///  开始拖动操作。
		/// </summary>
		[System.Runtime.InteropServices.DispId(568)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The call blocks until the drag ends and returns the effect the drop target chose, or
			// None if the drag was cancelled.
			return _TextBoxBase.DoDragDrop(Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		///  绘制一个到指定的目标边界内的指定的位图中的控件和它的所有子控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(569)]
		public void DrawToBitmap(Drawing.Bitmap bitmap, Drawing.Rectangle targetBounds)
		{
			// The control and its children are drawn into the part of the bitmap given by
			// targetBounds.
			_TextBoxBase.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}

		/// <summary>
		///  检索异步调用 <see cref="M:System.Windows.Forms.Control.BeginInvoke(System.Delegate)" />。 的结果。
		/// </summary>
		[System.Runtime.InteropServices.DispId(570)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			// The wrapped async result is unwrapped back to the result BeginInvoke produced.
			return _TextBoxBase.EndInvoke(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		/// <summary>
		///  检索异步调用 <see cref="M:System.Windows.Forms.Control.BeginInvoke(System.Delegate)" />。 的结果。
		/// </summary>
		[System.Runtime.InteropServices.DispId(571)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// This does the same as EndInvoke, but the return value is handed to the host as a
			// host object.
			return Common.ClrUtils.AsClrObject(_TextBoxBase.EndInvoke(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		/// <summary>
		///  检索此控件所驻留的窗体。
		/// </summary>
		[System.Runtime.InteropServices.DispId(572)]
		public Form FindForm()
		{
			// The framework returns null when no form contains the control.
			return (Form)_TextBoxBase.FindForm();
		}

		/// <summary>
		///  设置输入焦点到该控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(573)]
		public bool Focus()
		{
			// Returns false when the control cannot take focus, for example when it is hidden or
			// disabled. See CanFocus.
			return _TextBoxBase.Focus();
		}

		/// <summary>
		///  返回指定的控件，它位于指定的点上，有选择性跳过指定的控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(574)]
		public Control GetChildAtPoint(Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// The point is in this control's client coordinates. skipValue lets hidden, disabled
			// or transparent children be passed over.
			return (Control)_TextBoxBase.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		}

		/// <summary>
		///  检索指定的点处的子控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(575)]
		public Control GetChildAtPoint(Drawing.Point pt)
		{
			// This is the same lookup with nothing skipped. The framework returns null when no
			// child is at the point.
			return (Control)_TextBoxBase.GetChildAtPoint((System.Drawing.Point)pt);
		}

		/// <summary>
		///  检索此控件的父容器控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(576)]
		public IContainerControl GetContainerControl()
		{
			// This walks up the parents to the first container control, such as the form, and
			// wraps it for the host.
			return Common.ClrUtils.Wrap<IContainerControl>(_TextBoxBase.GetContainerControl());
		}

		/// <summary>
		///  按照子控件的 Tab 键顺序向前或向后检索下一个控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(577)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			// With forward true, this returns the child that follows ctl in Tab order, or null
			// when ctl is the last one.
			return (Control)_TextBoxBase.GetNextControl((System.Windows.Forms.Control)ctl, forward);
		}

		/// <summary>
		///  隐藏的控制。
		/// </summary>
		[System.Runtime.InteropServices.DispId(578)]
		public void Hide()
		{
			// This is the same as setting Visible to false, and VisibleChanged fires.
			_TextBoxBase.Hide();
		}

		/// <summary>
		///  使控件的指定区域无效，并向控件发送绘制消息。
		/// </summary>
		[System.Runtime.InteropServices.DispId(579)]
		public void Invalidate(Drawing.Region region)
		{
			// Only the region is marked for repainting, and the call returns at once. Update or
			// Refresh paints right away.
			_TextBoxBase.Invalidate((System.Drawing.Region)region);
		}

		/// <summary>
		///  使控件的指定的区域失效，并有选择地使所有子控件作废。
		/// </summary>
		[System.Runtime.InteropServices.DispId(580)]
		public void Invalidate(Drawing.Region region, bool invalidateChildren)
		{
			// With invalidateChildren true, children that overlap the region are marked for
			// repainting too.
			_TextBoxBase.Invalidate((System.Drawing.Region)region, invalidateChildren);
		}

		/// <summary>
		///  使控件的整个图面无效并导致重绘控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(581)]
		public void Invalidate()
		{
			// The whole control is marked for repainting. The actual paint waits for the message
			// loop.
			_TextBoxBase.Invalidate();
		}

		/// <summary>
		///  作废整个控件，如果 invalidateChildren 的值为 true 则使控件的所有子控件都失效。
		/// </summary>
		[System.Runtime.InteropServices.DispId(582)]
		public void Invalidate(bool invalidateChildren)
		{
			// With true, every child is also marked for repainting.
			_TextBoxBase.Invalidate(invalidateChildren);
		}

		/// <summary>
		///  使控件的指定矩形区域无效，并向控件发送绘制消息。
		/// </summary>
		[System.Runtime.InteropServices.DispId(583)]
		public void Invalidate(Drawing.Rectangle rc)
		{
			// The rectangle is in client coordinates, and only that part is marked for repainting.
			_TextBoxBase.Invalidate((System.Drawing.Rectangle)rc);
		}

		/// <summary>
		///  将指定的 System.Drawing.Rectangle 作废，并有选择地使控件的所有子控件都失效。
		/// </summary>
		[System.Runtime.InteropServices.DispId(584)]
		public void Invalidate(Drawing.Rectangle rc, bool invalidateChildren)
		{
			// The host rectangle is cast to the framework struct, and children inside it are
			// included when the flag is true.
			_TextBoxBase.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		}

		/// <summary>
		///  在拥有控件的基础窗体句柄的线程上下文中执行指定的委托。
		/// </summary>
		[System.Runtime.InteropServices.DispId(585)]
		public object Invoke(Delegate method)
		{
			// The delegate runs on the control's thread and this call waits for it. An exception
			// thrown there is rethrown here.
			return _TextBoxBase.Invoke((System.Delegate)method);
		}

		/// <summary>
		///  在拥有控件的基础窗体句柄的线程上下文中执行指定的委托。
		/// </summary>
		[System.Runtime.InteropServices.DispId(586)]
		public ClrObject Invoke_(Delegate method)
		{
			// This does the same as Invoke, but the delegate's return value is handed to the host
			// as a host object.
			return Common.ClrUtils.AsClrObject(_TextBoxBase.Invoke((System.Delegate)method));
		}

		/// <summary>
		///  在拥有控件的基础窗体句柄的线程上下文中用指定的参数列表执行指定的委托。
		/// </summary>
		[System.Runtime.InteropServices.DispId(587)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			// The host array is converted to object[] and its elements are passed to the
			// delegate's parameters in order.
			return _TextBoxBase.Invoke((System.Delegate)method, (object[])args);
		}

		/// <summary>
		///  在拥有控件的基础窗体句柄的线程上下文中用指定的参数列表执行指定的委托。
		/// </summary>
		[System.Runtime.InteropServices.DispId(588)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			// This does the same as Invoke with arguments, but returns the delegate's result as a
			// host object.
			return Common.ClrUtils.AsClrObject(_TextBoxBase.Invoke((System.Delegate)method, (object[])args));
		}

		/// <summary>
		///  强制执行该控件和/或其父级的布局逻辑。
		/// </summary>
		[System.Runtime.InteropServices.DispId(589)]
		public void PerformLayout()
		{
			// Layout runs now, unless layout is suspended, in which case it waits for
			// ResumeLayout.
			_TextBoxBase.PerformLayout();
		}

		/// <summary>
		///  强制执行指定的控件和可能控件的父层次布局逻辑。
		/// </summary>
		[System.Runtime.InteropServices.DispId(590)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			// The affected control and property name are passed on in the LayoutEventArgs that
			// Layout handlers receive.
			_TextBoxBase.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		}

		/// <summary>
		///  点的屏幕坐标转换成此控件的客户坐标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(591)]
		public Drawing.Point PointToClient(Drawing.Point p)
		{
			// Worked example: if the control's client origin is at screen point (100, 50), screen
			// point (120, 60) becomes client point (20, 10).
			return (Drawing.Point)_TextBoxBase.PointToClient((System.Drawing.Point)p);
		}

		/// <summary>
		///  点到屏幕坐标的此控件的客户坐标进行转换。
		/// </summary>
		[System.Runtime.InteropServices.DispId(592)]
		public Drawing.Point PointToScreen(Drawing.Point p)
		{
			// This is the reverse of PointToClient: client point (20, 10), with the client origin
			// at screen (100, 50), gives (120, 60).
			return (Drawing.Point)_TextBoxBase.PointToScreen((System.Drawing.Point)p);
		}

		/// <summary>
		///  在消息循环处理前，预处理消息。
		/// </summary>
		[System.Runtime.InteropServices.DispId(593)]
		public bool PreProcessMessage(ref Message msg)
		{
			// The message is copied into the framework message type, because a ref argument cannot
			// cross between the two types.
			System.Windows.Forms.Message msg_parameter = (System.Windows.Forms.Message)msg;
			// The control may change the message during preprocessing.
			bool result = _TextBoxBase.PreProcessMessage(ref msg_parameter);
			// The possibly changed message is copied back, so the caller's ref argument reflects
			// what the control did.
			msg = (Message)msg_parameter;
			// True means the control used the message while preprocessing it, so it goes no
			// further.
			return result;
		}

		/// <summary>
		///  在控件处理消息前对其进行预处理。
		/// </summary>
		[System.Runtime.InteropServices.DispId(594)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			// The copy-in and copy-out pattern is the same as in PreProcessMessage.
			System.Windows.Forms.Message msg_parameter = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState result = _TextBoxBase.PreProcessControlMessage(ref msg_parameter);
			// This copies back any change the control made to the message.
			msg = (Message)msg_parameter;
			// The state tells the caller whether the control processed the message or whether it
			// goes on to normal dispatch.
			return result;
		}

		/// <summary>
		///  重置用户设置的 System.Windows.Forms.Control.BackColor 属性。
		/// </summary>
		[System.Runtime.InteropServices.DispId(595)]
		public void ResetBackColor()
		{
			// After the reset the control follows its parent's color again, and BackColorChanged
			// fires if the color changed.
			_TextBoxBase.ResetBackColor();
		}

		/// <summary>
		///  将 Cursor 属性重置为其默认值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(596)]
		public void ResetCursor()
		{
			// After the reset the control shows its parent's cursor again.
			_TextBoxBase.ResetCursor();
		}

		/// <summary>
		///  将 Font 属性重置为其默认值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(597)]
		public void ResetFont()
		{
			// After the reset the control uses its parent's font again, and FontChanged fires if
			// the font changed.
			_TextBoxBase.ResetFont();
		}

		/// <summary>
		///  重置 ForeColor 属性。
		/// </summary>
		[System.Runtime.InteropServices.DispId(598)]
		public void ResetForeColor()
		{
			// After the reset the control uses its parent's text color again.
			_TextBoxBase.ResetForeColor();
		}

		/// <summary>
		///  将 RightToLeft 属性重置为其默认值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(599)]
		public void ResetRightToLeft()
		{
			// After the reset the control inherits RightToLeft from its parent again.
			_TextBoxBase.ResetRightToLeft();
		}

		/// <summary>
		///  将指定屏幕矩形的大小和位置转换为工作区坐标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(600)]
		public Drawing.Rectangle RectangleToClient(Drawing.Rectangle r)
		{
			// The rectangle is converted from screen to client coordinates. Only the location
			// changes and the size stays.
			return (Drawing.Rectangle)_TextBoxBase.RectangleToClient((System.Drawing.Rectangle)r);
		}

		/// <summary>
		///  将指定工作区矩形的大小和位置转换为屏幕坐标。
		/// </summary>
		[System.Runtime.InteropServices.DispId(601)]
		public Drawing.Rectangle RectangleToScreen(Drawing.Rectangle r)
		{
			// The rectangle is converted from client to screen coordinates. The size stays the
			// same.
			return (Drawing.Rectangle)_TextBoxBase.RectangleToScreen((System.Drawing.Rectangle)r);
		}

		/// <summary>
		///  强制控件使其工作区失效并立即重绘自己和任何子控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(602)]
		public void Refresh()
		{
			// This marks the control and its children for repainting and paints them at once,
			// unlike Invalidate.
			_TextBoxBase.Refresh();
		}

		/// <summary>
		///  将 Text 属性重置为其默认值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(603)]
		public void ResetText()
		{
			// Text is set back to its default value, and TextChanged fires if that changed the
			// text.
			_TextBoxBase.ResetText();
		}

		/// <summary>
		///  恢复布局逻辑。 
		/// </summary>
		[System.Runtime.InteropServices.DispId(604)]
		public void ResumeLayout()
		{
			// Each ResumeLayout undoes one SuspendLayout, and pending layout runs once the count
			// reaches zero.
			_TextBoxBase.ResumeLayout();
		}

		/// <summary>
		///  恢复布局逻辑。 
		/// </summary>
		[System.Runtime.InteropServices.DispId(605)]
		public void ResumeLayout(bool performLayout)
		{
			// With false, pending layout stays pending until the next layout request.
			_TextBoxBase.ResumeLayout(performLayout);
		}

		/// <summary>
		///  按指定的比例因子缩放控件和所有子控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(606)]
		public void Scale(Drawing.SizeF factor)
		{
			// Location and size are both scaled: with factor 2 by 1, a control at (10, 5) sized
			// 100 by 20 moves to (20, 5) and becomes 200 by 20.
			_TextBoxBase.Scale((System.Drawing.SizeF)factor);
		}

		/// <summary>
		///  激活该控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(607)]
		public void Select()
		{
			// This activates the control. It is a different call from Select(start, length), which
			// selects text.
			_TextBoxBase.Select();
		}

		/// <summary>
		///  激活容器中的下一个控件。
		/// </summary>
		[System.Runtime.InteropServices.DispId(608)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			// This moves focus to the next or previous control after ctl, and returns false when
			// no control qualifies.
			return _TextBoxBase.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		}

		/// <summary>
		///  将控制移至的 z-order 的背面。
		/// </summary>
		[System.Runtime.InteropServices.DispId(609)]
		public void SendToBack()
		{
			// This moves the control to the bottom of its parent's z-order, behind overlapping
			// siblings.
			_TextBoxBase.SendToBack();
		}

		/// <summary>
		///  设置控制边界到指定的边界。 
		/// </summary>
		[System.Runtime.InteropServices.DispId(610)]
		public void SetBounds(int x, int y, int width, int height)
		{
			// All four values are set at once: SetBounds(10, 20, 100, 23) gives Left 10, Top 20,
			// Width 100 and Height 23.
			_TextBoxBase.SetBounds(x, y, width, height);
		}

		/// <summary>
		///  使用 BoundsSpecified 值设置该控件的指定边界部分。
		/// </summary>
		[System.Runtime.InteropServices.DispId(611)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			// Only the parts named in specified are applied. With BoundsSpecified.Location, the
			// width and height arguments are ignored.
			_TextBoxBase.SetBounds(x, y, width, height, specified);
		}

		/// <summary>
		///  显示控制给用户。
		/// </summary>
		[System.Runtime.InteropServices.DispId(612)]
		public void Show()
		{
			// This is the same as setting Visible to true. The control still stays hidden while a
			// parent is hidden.
			_TextBoxBase.Show();
		}

		/// <summary>
		///  暂停布局。
		/// </summary>
		[System.Runtime.InteropServices.DispId(613)]
		public void SuspendLayout()
		{
			// Calls nest: two SuspendLayout calls need two ResumeLayout calls before layout runs
			// again.
			_TextBoxBase.SuspendLayout();
		}

		/// <summary>
		///  使控件重绘其工作区内的无效区域。
		/// </summary>
		[System.Runtime.InteropServices.DispId(614)]
		public void Update()
		{
			// This paints any invalidated area now. If nothing is invalid, nothing is drawn.
			_TextBoxBase.Update();
		}

		/// <summary>
		///  将该 System.Windows.Forms.Control.ImeMode 属性重置为其默认值。
		/// </summary>
		[System.Runtime.InteropServices.DispId(615)]
		public void ResetImeMode()
		{
			// After the reset the control inherits ImeMode from its parent again.
			_TextBoxBase.ResetImeMode();
		}

		/// <summary>
		///  释放资源。
		/// </summary>
		[System.Runtime.InteropServices.DispId(616)]
		public void Dispose()
		{
			// This disposes the wrapped control itself, not just this wrapper. Other wrappers of
			// the same control then see a disposed control.
			_TextBoxBase.Dispose();
		}

		/// <summary>
		///  检索控制此实例的生存期策略的当前生存期服务对象。
		/// </summary>
		[System.Runtime.InteropServices.DispId(617)]
		public object GetLifetimeService()
		{
			// This returns the control's remoting lifetime object as a plain object.
			// GetLifetimeService_ returns it as a host object.
			return _TextBoxBase.GetLifetimeService();
		}

		/// <summary>
		///  检索控制此实例的生存期策略的当前生存期服务对象。
		/// </summary>
		[System.Runtime.InteropServices.DispId(618)]
		public ClrObject GetLifetimeService_()
		{
			// This is the same lifetime object as GetLifetimeService, converted into a host
			// object.
			return Common.ClrUtils.AsClrObject(_TextBoxBase.GetLifetimeService());
		}

		/// <summary>
		///  获取控制此实例的生存期策略的生存期服务对象。
		/// </summary>
		[System.Runtime.InteropServices.DispId(619)]
		public object InitializeLifetimeService()
		{
			// This returns the lifetime object the control sets up for remoting, as a plain
			// object.
			return _TextBoxBase.InitializeLifetimeService();
		}

		/// <summary>
		///  获取控制此实例的生存期策略的生存期服务对象。
		/// </summary>
		[System.Runtime.InteropServices.DispId(620)]
		public ClrObject InitializeLifetimeService_()
		{
			// This is the same as InitializeLifetimeService, but the result reaches the host as a
			// host object.
			return Common.ClrUtils.AsClrObject(_TextBoxBase.InitializeLifetimeService());
		}

		/// <summary>
		///  创建一个包含有关生成用于通过 .NET 远程处理与远程对象通信的代理的所有相关信息的对象。 
		/// </summary>
		[System.Runtime.InteropServices.DispId(621)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The host type is cast to the framework type, and the resulting reference is cast
			// back into the library's type.
			return (Runtime.Remoting.ObjRef)_TextBoxBase.CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// Equality is that of the wrapped control. Two wrappers around the same control compare
		/// equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(622)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing with either a wrapper or the bare
			// control gives the same answer.
			return _TextBoxBase.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This overload takes a host object directly and gives the same answer as Equals(object)
		/// for the same underlying value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(623)]
		public bool Equals(ClrObject obj)
		{
			// Host objects are unwrapped the same way before the comparison.
			return _TextBoxBase.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The hash comes from the wrapped control, which keeps it consistent with Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(624)]
		public override int GetHashCode()
		{
			return _TextBoxBase.GetHashCode();
		}

		/// <summary>
		///  向下转为Control类型
		/// </summary>
		/// <returns>新的Control对象</returns>
		[System.Runtime.InteropServices.DispId(625)]
		public Control AsControl()
		{
			// The wrapped control is rewrapped as another interface type. The result shares the
			// control with this wrapper.
			return Common.ClrUtils.Wrap<Control>(_TextBoxBase);
		}

		/// <summary>
		///  向下转为VallaRel.ComponentModel.IComponent类型
		/// </summary>
		/// <returns>新的VallaRel.ComponentModel.IComponent对象</returns>
		[System.Runtime.InteropServices.DispId(626)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// The component view wraps the same control, so disposing through it also ends the
			// control used by this wrapper.
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_TextBoxBase);
		}

		/// <summary>
		///  向下转为IDisposable类型
		/// </summary>
		/// <returns>新的IDisposable对象</returns>
		[System.Runtime.InteropServices.DispId(627)]
		public IDisposable AsIDisposable()
		{
			// Disposing the IDisposable returned here disposes the wrapped control, exactly as
			// this wrapper's Dispose does.
			return Common.ClrUtils.Wrap<IDisposable>(_TextBoxBase);
		}

		/// <summary>
		///  向下转为IDropTarget类型
		/// </summary>
		/// <returns>新的IDropTarget对象</returns>
		[System.Runtime.InteropServices.DispId(628)]
		public IDropTarget AsIDropTarget()
		{
			// The drop-target view forwards to the same control, so it works only while AllowDrop
			// is true.
			return Common.ClrUtils.Wrap<IDropTarget>(_TextBoxBase);
		}

		/// <summary>
		///  向下转为VallaRel.ComponentModel.ISynchronizeInvoke类型
		/// </summary>
		/// <returns>新的VallaRel.ComponentModel.ISynchronizeInvoke对象</returns>
		[System.Runtime.InteropServices.DispId(629)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			// The ISynchronizeInvoke view shares the control's thread, so its InvokeRequired
			// matches this wrapper's.
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_TextBoxBase);
		}

		/// <summary>
		///  向下转为IWin32Window类型
		/// </summary>
		/// <returns>新的IWin32Window对象</returns>
		[System.Runtime.InteropServices.DispId(630)]
		public IWin32Window AsIWin32Window()
		{
			// The IWin32Window view exposes the same handle as Handle, and reading it can create
			// that handle.
			return Common.ClrUtils.Wrap<IWin32Window>(_TextBoxBase);
		}

		/// <summary>
		///  向下转为IBindableComponent类型
		/// </summary>
		/// <returns>新的IBindableComponent对象</returns>
		[System.Runtime.InteropServices.DispId(631)]
		public IBindableComponent AsIBindableComponent()
		{
			// The bindable view shares DataBindings and BindingContext with this wrapper.
			return Common.ClrUtils.Wrap<IBindableComponent>(_TextBoxBase);
		}

		/// <summary>
		///  获取当前实例的Type。
		/// </summary>
		/// <returns>获取在 T: System.Object 实例表示类型的 T:System.Type</returns>
		[System.Runtime.InteropServices.DispId(632)]
		public Type GetType()
		{
			// This hides the inherited GetType and reports the wrapped control's type, not the
			// wrapper's type.
			return (Type)_TextBoxBase.GetType();
		}

		/// <summary>
		///  获取包装类的Type。
		/// </summary>
		/// <returns>包装类的Type</returns>
		[System.Runtime.InteropServices.DispId(633)]
		public Type GetWrappedType()
		{
			// The base call gives the wrapper class's own type, which is the opposite of GetType
			// here.
			return (Type)base.GetType();
		}

		/// <summary>
		///  获取包装类对象。
		/// </summary>
		/// <returns>包装类对象</returns>
		[System.Runtime.InteropServices.DispId(634)]
		public object Unwrap()
		{
			// The bare control is returned with no copy.
			return _TextBoxBase;
		}

		/// <summary>
		///  转换成指针类型。
		/// </summary>
		/// <returns>对象的指针</returns>
		[System.Runtime.InteropServices.DispId(635)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped control, not to this wrapper.
			return Common.ClrUtils.AsPointer(_TextBoxBase);
		}

		/// <summary>
		///  转换成CLR的对象。
		/// </summary>
		/// <returns>CLR的对象</returns>
		[System.Runtime.InteropServices.DispId(636)]
		public ClrObject AsClrObject()
		{
			// Unlike Unwrap, this hands the control back as a host object, using the same
			// conversion as the implicit ClrObject operator above.
			return Common.ClrUtils.AsClrObject(_TextBoxBase);
		}

		#endregion
	}
}
