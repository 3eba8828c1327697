/*
 * Wraps one System.Windows.Forms.MaskedTextBox so that code working with VallaRel types, or
 * binding late by dispatch id, can read and set its properties and subscribe to its
 * AcceptsTabChanged and IsOverwriteModeChanged events. Every property forwards straight to the
 * control held in _MaskedTextBox, moving values across the boundary through implicit conversions
 * or the ClrUtils Wrap and UnWrap helpers. Implicit operators convert to and from the bare control
 * and ClrObject, and converting a control inward builds a fresh wrapper each time. Events can be
 * subscribed in three forms: a managed EventHandler, tracked in _EventHandlers so its Remove call
 * can find the wrapping lambda, or a function pointer or Delegate handed with the event name to
 * the shared ClrEventCallbacks.Instance.
 */
namespace VallaRel.Windows.Forms
{
	public partial class MaskedTextBox : IClrObject
	{
		/// <summary>
		/// The control that every property getter, setter and event method acts on. It is readonly,
		/// so whichever constructor runs fixes it for the wrapper's lifetime. The wrapping
		/// constructor stores its argument as given, so passing null there makes each member throw
		/// NullReferenceException on first use.
		/// </summary>
		private readonly global::System.Windows.Forms.MaskedTextBox _MaskedTextBox  = null;

		/// <summary>
		/// Holds the System.EventHandler lambdas attached on a caller's behalf. The control's event
		/// can be detached only with the exact lambda instance that was attached, and each Add
		/// builds a new one, so this table is how Remove finds it. The table belongs to this
		/// wrapper alone and knows only the handlers added through it.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<global::System.Tuple<string, global::System.Delegate>, global::System.EventHandler> _EventHandlers = new global::System.Collections.Generic.Dictionary<global::System.Tuple<string, global::System.Delegate>, global::System.EventHandler>();
		
		/// <summary>
		/// Shares the given control rather than copying it, so state set through this wrapper is
		/// seen by any other code holding the same control. Two wrappers over one control still
		/// keep separate handler tables, so a handler must be removed through the wrapper that
		/// added it.
		/// </summary>
		public MaskedTextBox(global::System.Windows.Forms.MaskedTextBox maskedTextBox)
		{
			_MaskedTextBox = maskedTextBox;
		}

		public MaskedTextBox() : base() 
		{
			_MaskedTextBox = new global::System.Windows.Forms.MaskedTextBox();
		}

		/// <summary>
		/// Passes the mask string straight to the control's constructor; this class does no
		/// checking of its own on the mask.
		/// </summary>
		public MaskedTextBox(string mask) : base() 
		{
			_MaskedTextBox = new global::System.Windows.Forms.MaskedTextBox(mask);
		}

		/// <summary>
		/// The VallaRel provider reaches the framework constructor through an implicit conversion
		/// to the framework's MaskedTextProvider type.
		/// </summary>
		public MaskedTextBox(VallaRel.ComponentModel.MaskedTextProvider maskedTextProvider) : base() 
		{
			_MaskedTextBox = new global::System.Windows.Forms.MaskedTextBox(maskedTextProvider);
		}

		/// <summary>
		/// Takes the broader TextBoxBase wrapper and narrows it with ClrUtils.UnWrap to the masked
		/// control before chaining to the wrapping constructor, so this constructor builds no
		/// control of its own.
		/// </summary>
		public MaskedTextBox(VallaRel.Windows.Forms.TextBoxBase textboxbase) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Windows.Forms.MaskedTextBox>(textboxbase))
		{
		}

		/// <summary>
		/// Maps null to null instead of producing a wrapper around null. Each call allocates a new
		/// wrapper, so converting the same control twice gives two distinct objects with
		/// independent handler tables.
		/// </summary>
		public static implicit operator MaskedTextBox(global::System.Windows.Forms.MaskedTextBox maskedTextBox)
		{
			if (maskedTextBox != null)
			{
				return new MaskedTextBox(maskedTextBox);
			}
			return null;
		}

		/// <summary>
		/// Hands back the inner control itself, not a copy, so changes made through either
		/// reference are visible through the other; a null wrapper converts to null.
		/// </summary>
		public static implicit operator global::System.Windows.Forms.MaskedTextBox(MaskedTextBox maskedTextBox)
		{
			if (maskedTextBox != null)
			{
				return maskedTextBox._MaskedTextBox;
			}
			return null;
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException when the object unwrapped from rObject is
		/// not a System.Windows.Forms.MaskedTextBox; like the operator above, each call yields a
		/// new wrapper.
		/// </summary>
		public static implicit operator MaskedTextBox(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new MaskedTextBox((global::System.Windows.Forms.MaskedTextBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Converts the inner control rather than this wrapper, so the handler table does not
		/// travel with the result; converting back through the operator above builds a new wrapper
		/// whose table is empty.
		/// </summary>
		public static implicit operator ClrObject(MaskedTextBox maskedTextBox)
		{
			if(maskedTextBox != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(maskedTextBox._MaskedTextBox);
			}
			return null;
		}

		/// <summary>
		/// Dispatch ids run consecutively from 0 through 113 for the properties and continue from
		/// 114 to 123 for the event methods. Late-bound callers address members by these numbers,
		/// so existing ids must stay as they are and any added member needs an unused id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AcceptsTab
		{
			get { return _MaskedTextBox.AcceptsTab; }
			set { _MaskedTextBox.AcceptsTab = value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool AllowPromptAsInput
		{
			get { return _MaskedTextBox.AllowPromptAsInput; }
			set { _MaskedTextBox.AllowPromptAsInput = value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool AsciiOnly
		{
			get { return _MaskedTextBox.AsciiOnly; }
			set { _MaskedTextBox.AsciiOnly = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool BeepOnError
		{
			get { return _MaskedTextBox.BeepOnError; }
			set { _MaskedTextBox.BeepOnError = value; }
		}

		/// <summary>
		/// CanUndo has only a getter, as do the other state properties such as MaskCompleted,
		/// Focused and Bottom; they can be read here but never assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool CanUndo
		{
			get { return _MaskedTextBox.CanUndo; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Globalization.CultureInfo Culture
		{
			// Both directions rely on implicit conversions between
			// System.Globalization.CultureInfo and the VallaRel type; the same pattern carries
			// Color, Font, Size, Point, Rectangle and the other VallaRel-typed properties below.
			get { return _MaskedTextBox.Culture; }
			set { _MaskedTextBox.Culture = value; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public global::System.Windows.Forms.MaskFormat CutCopyMaskFormat
		{
			get { return _MaskedTextBox.CutCopyMaskFormat; }
			set { _MaskedTextBox.CutCopyMaskFormat = value; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IFormatProvider FormatProvider
		{
			// System.IFormatProvider is an interface, and C# allows no user-defined conversion to
			// or from an interface type, so this property, Site, WindowTarget and Container use
			// ClrUtils.Wrap and UnWrap with explicit type arguments instead of implicit
			// conversions.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IFormatProvider>(_MaskedTextBox.FormatProvider); }
			set { _MaskedTextBox.FormatProvider = VallaRel.Common.ClrUtils.UnWrap<global::System.IFormatProvider>(value); }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool HidePromptOnLeave
		{
			get { return _MaskedTextBox.HidePromptOnLeave; }
			set { _MaskedTextBox.HidePromptOnLeave = value; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public global::System.Windows.Forms.InsertKeyMode InsertKeyMode
		{
			get { return _MaskedTextBox.InsertKeyMode; }
			set { _MaskedTextBox.InsertKeyMode = value; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool IsOverwriteMode
		{
			get { return _MaskedTextBox.IsOverwriteMode; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.StringArray Lines
		{
			get { return _MaskedTextBox.Lines; }
			set { _MaskedTextBox.Lines = value; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public string Mask
		{
			get { return _MaskedTextBox.Mask; }
			set { _MaskedTextBox.Mask = value; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool MaskCompleted
		{
			get { return _MaskedTextBox.MaskCompleted; }
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool MaskFull
		{
			get { return _MaskedTextBox.MaskFull; }
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ComponentModel.MaskedTextProvider MaskedTextProvider
		{
			// Read-only here; a provider can be supplied up front through the constructor that
			// takes one.
			get { return _MaskedTextBox.MaskedTextProvider; }
		}

		[System.Runtime.InteropServices.DispId(16)]
		public int MaxLength
		{
			get { return _MaskedTextBox.MaxLength; }
			set { _MaskedTextBox.MaxLength = value; }
		}

		[System.Runtime.InteropServices.DispId(17)]
		public bool Multiline
		{
			get { return _MaskedTextBox.Multiline; }
			set { _MaskedTextBox.Multiline = value; }
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Char PasswordChar
		{
			get { return _MaskedTextBox.PasswordChar; }
			set { _MaskedTextBox.PasswordChar = value; }
		}

		[System.Runtime.InteropServices.DispId(19)]
		public Char PromptChar
		{
			get { return _MaskedTextBox.PromptChar; }
			set { _MaskedTextBox.PromptChar = value; }
		}

		[System.Runtime.InteropServices.DispId(20)]
		public bool ReadOnly
		{
			get { return _MaskedTextBox.ReadOnly; }
			set { _MaskedTextBox.ReadOnly = value; }
		}

		[System.Runtime.InteropServices.DispId(21)]
		public bool RejectInputOnFirstFailure
		{
			get { return _MaskedTextBox.RejectInputOnFirstFailure; }
			set { _MaskedTextBox.RejectInputOnFirstFailure = value; }
		}

		[System.Runtime.InteropServices.DispId(22)]
		public bool ResetOnPrompt
		{
			get { return _MaskedTextBox.ResetOnPrompt; }
			set { _MaskedTextBox.ResetOnPrompt = value; }
		}

		[System.Runtime.InteropServices.DispId(23)]
		public bool ResetOnSpace
		{
			get { return _MaskedTextBox.ResetOnSpace; }
			set { _MaskedTextBox.ResetOnSpace = value; }
		}

		[System.Runtime.InteropServices.DispId(24)]
		public bool SkipLiterals
		{
			get { return _MaskedTextBox.SkipLiterals; }
			set { _MaskedTextBox.SkipLiterals = value; }
		}

		[System.Runtime.InteropServices.DispId(25)]
		public string SelectedText
		{
			get { return _MaskedTextBox.SelectedText; }
			set { _MaskedTextBox.SelectedText = value; }
		}

		[System.Runtime.InteropServices.DispId(26)]
		public string Text
		{
			get { return _MaskedTextBox.Text; }
			set { _MaskedTextBox.Text = value; }
		}

		[System.Runtime.InteropServices.DispId(27)]
		public int TextLength
		{
			get { return _MaskedTextBox.TextLength; }
		}

		[System.Runtime.InteropServices.DispId(28)]
		public global::System.Windows.Forms.HorizontalAlignment TextAlign
		{
			get { return _MaskedTextBox.TextAlign; }
			set { _MaskedTextBox.TextAlign = value; }
		}

		[System.Runtime.InteropServices.DispId(29)]
		public global::System.Windows.Forms.MaskFormat TextMaskFormat
		{
			get { return _MaskedTextBox.TextMaskFormat; }
			set { _MaskedTextBox.TextMaskFormat = value; }
		}

		[System.Runtime.InteropServices.DispId(30)]
		public bool UseSystemPasswordChar
		{
			get { return _MaskedTextBox.UseSystemPasswordChar; }
			set { _MaskedTextBox.UseSystemPasswordChar = value; }
		}

		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Type ValidatingType
		{
			get { return _MaskedTextBox.ValidatingType; }
			set { _MaskedTextBox.ValidatingType = value; }
		}

		[System.Runtime.InteropServices.DispId(32)]
		public bool WordWrap
		{
			get { return _MaskedTextBox.WordWrap; }
			set { _MaskedTextBox.WordWrap = value; }
		}

		[System.Runtime.InteropServices.DispId(33)]
		public bool ShortcutsEnabled
		{
			get { return _MaskedTextBox.ShortcutsEnabled; }
			set { _MaskedTextBox.ShortcutsEnabled = value; }
		}

		[System.Runtime.InteropServices.DispId(34)]
		public bool AutoSize
		{
			get { return _MaskedTextBox.AutoSize; }
			set { _MaskedTextBox.AutoSize = value; }
		}

		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Drawing.Color BackColor
		{
			get { return _MaskedTextBox.BackColor; }
			set { _MaskedTextBox.BackColor = value; }
		}

		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get { return _MaskedTextBox.BackgroundImage; }
			set { _MaskedTextBox.BackgroundImage = value; }
		}

		[System.Runtime.InteropServices.DispId(37)]
		public global::System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get { return _MaskedTextBox.BackgroundImageLayout; }
			set { _MaskedTextBox.BackgroundImageLayout = value; }
		}

		[System.Runtime.InteropServices.DispId(38)]
		public global::System.Windows.Forms.BorderStyle BorderStyle
		{
			get { return _MaskedTextBox.BorderStyle; }
			set { _MaskedTextBox.BorderStyle = value; }
		}

		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Drawing.Color ForeColor
		{
			get { return _MaskedTextBox.ForeColor; }
			set { _MaskedTextBox.ForeColor = value; }
		}

		[System.Runtime.InteropServices.DispId(40)]
		public bool HideSelection
		{
			get { return _MaskedTextBox.HideSelection; }
			set { _MaskedTextBox.HideSelection = value; }
		}

		[System.Runtime.InteropServices.DispId(41)]
		public bool Modified
		{
			get { return _MaskedTextBox.Modified; }
			set { _MaskedTextBox.Modified = value; }
		}

		[System.Runtime.InteropServices.DispId(42)]
		public Padding Padding
		{
			get { return _MaskedTextBox.Padding; }
			set { _MaskedTextBox.Padding = value; }
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int PreferredHeight
		{
			get { return _MaskedTextBox.PreferredHeight; }
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int SelectionLength
		{
			get { return _MaskedTextBox.SelectionLength; }
			set { _MaskedTextBox.SelectionLength = value; }
		}

		[System.Runtime.InteropServices.DispId(45)]
		public int SelectionStart
		{
			get { return _MaskedTextBox.SelectionStart; }
			set { _MaskedTextBox.SelectionStart = value; }
		}

		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
		{
			get { return _MaskedTextBox.AccessibilityObject; }
		}

		[System.Runtime.InteropServices.DispId(47)]
		public string AccessibleDefaultActionDescription
		{
			get { return _MaskedTextBox.AccessibleDefaultActionDescription; }
			set { _MaskedTextBox.AccessibleDefaultActionDescription = value; }
		}

		[System.Runtime.InteropServices.DispId(48)]
		public string AccessibleDescription
		{
			get { return _MaskedTextBox.AccessibleDescription; }
			set { _MaskedTextBox.AccessibleDescription = value; }
		}

		[System.Runtime.InteropServices.DispId(49)]
		public string AccessibleName
		{
			get { return _MaskedTextBox.AccessibleName; }
			set { _MaskedTextBox.AccessibleName = value; }
		}

		[System.Runtime.InteropServices.DispId(50)]
		public global::System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get { return _MaskedTextBox.AccessibleRole; }
			set { _MaskedTextBox.AccessibleRole = value; }
		}

		[System.Runtime.InteropServices.DispId(51)]
		public bool AllowDrop
		{
			get { return _MaskedTextBox.AllowDrop; }
			set { _MaskedTextBox.AllowDrop = value; }
		}

		[System.Runtime.InteropServices.DispId(52)]
		public global::System.Windows.Forms.AnchorStyles Anchor
		{
			get { return _MaskedTextBox.Anchor; }
			set { _MaskedTextBox.Anchor = value; }
		}

		[System.Runtime.InteropServices.DispId(53)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get { return _MaskedTextBox.AutoScrollOffset; }
			set { _MaskedTextBox.AutoScrollOffset = value; }
		}

		[System.Runtime.InteropServices.DispId(54)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get { return _MaskedTextBox.LayoutEngine; }
		}

		[System.Runtime.InteropServices.DispId(55)]
		public VallaRel.Windows.Forms.BindingContext BindingContext
		{
			get { return _MaskedTextBox.BindingContext; }
			set { _MaskedTextBox.BindingContext = value; }
		}

		[System.Runtime.InteropServices.DispId(56)]
		public int Bottom
		{
			get { return _MaskedTextBox.Bottom; }
		}

		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get { return _MaskedTextBox.Bounds; }
			set { _MaskedTextBox.Bounds = value; }
		}

		[System.Runtime.InteropServices.DispId(58)]
		public bool CanFocus
		{
			get { return _MaskedTextBox.CanFocus; }
		}

		[System.Runtime.InteropServices.DispId(59)]
		public bool CanSelect
		{
			get { return _MaskedTextBox.CanSelect; }
		}

		[System.Runtime.InteropServices.DispId(60)]
		public bool Capture
		{
			get { return _MaskedTextBox.Capture; }
			set { _MaskedTextBox.Capture = value; }
		}

		[System.Runtime.InteropServices.DispId(61)]
		public bool CausesValidation
		{
			get { return _MaskedTextBox.CausesValidation; }
			set { _MaskedTextBox.CausesValidation = value; }
		}

		[System.Runtime.InteropServices.DispId(62)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get { return _MaskedTextBox.ClientRectangle; }
		}

		[System.Runtime.InteropServices.DispId(63)]
		public VallaRel.Drawing.Size ClientSize
		{
			get { return _MaskedTextBox.ClientSize; }
			set { _MaskedTextBox.ClientSize = value; }
		}

		[System.Runtime.InteropServices.DispId(64)]
		public string CompanyName
		{
			get { return _MaskedTextBox.CompanyName; }
		}

		[System.Runtime.InteropServices.DispId(65)]
		public bool ContainsFocus
		{
			get { return _MaskedTextBox.ContainsFocus; }
		}

		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu
		{
			get { return _MaskedTextBox.ContextMenu; }
			set { _MaskedTextBox.ContextMenu = value; }
		}

		[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
		{
			get { return _MaskedTextBox.ContextMenuStrip; }
			set { _MaskedTextBox.ContextMenuStrip = value; }
		}

		[System.Runtime.InteropServices.DispId(68)]
		public VallaRel.Windows.Forms.Control_ControlCollection Controls
		{
			get { return _MaskedTextBox.Controls; }
		}

		[System.Runtime.InteropServices.DispId(69)]
		public bool Created
		{
			get { return _MaskedTextBox.Created; }
		}

		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Windows.Forms.Cursor Cursor
		{
			get { return _MaskedTextBox.Cursor; }
			set { _MaskedTextBox.Cursor = value; }
		}

		[System.Runtime.InteropServices.DispId(71)]
		public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
		{
			get { return _MaskedTextBox.DataBindings; }
		}

		[System.Runtime.InteropServices.DispId(72)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get { return _MaskedTextBox.DisplayRectangle; }
		}

		[System.Runtime.InteropServices.DispId(73)]
		public bool IsDisposed
		{
			get { return _MaskedTextBox.IsDisposed; }
		}

		[System.Runtime.InteropServices.DispId(74)]
		public bool Disposing
		{
			get { return _MaskedTextBox.Disposing; }
		}

		[System.Runtime.InteropServices.DispId(75)]
		public global::System.Windows.Forms.DockStyle Dock
		{
			get { return _MaskedTextBox.Dock; }
			set { _MaskedTextBox.Dock = value; }
		}

		[System.Runtime.InteropServices.DispId(76)]
		public bool Enabled
		{
			get { return _MaskedTextBox.Enabled; }
			set { _MaskedTextBox.Enabled = value; }
		}

		[System.Runtime.InteropServices.DispId(77)]
		public bool Focused
		{
			get { return _MaskedTextBox.Focused; }
		}

		[System.Runtime.InteropServices.DispId(78)]
		public VallaRel.Drawing.Font Font
		{
			get { return _MaskedTextBox.Font; }
			set { _MaskedTextBox.Font = value; }
		}

		[System.Runtime.InteropServices.DispId(79)]
		public System.IntPtr Handle
		{
			// Reading Handle makes the framework create the window handle if it does not yet
			// exist, whereas IsHandleCreated reports that state without forcing creation.
			get { return _MaskedTextBox.Handle; }
		}

		[System.Runtime.InteropServices.DispId(80)]
		public bool HasChildren
		{
			get { return _MaskedTextBox.HasChildren; }
		}

		[System.Runtime.InteropServices.DispId(81)]
		public int Height
		{
			get { return _MaskedTextBox.Height; }
			set { _MaskedTextBox.Height = value; }
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool IsHandleCreated
		{
			get { return _MaskedTextBox.IsHandleCreated; }
		}

		[System.Runtime.InteropServices.DispId(83)]
		public bool InvokeRequired
		{
			// True when read from a thread other than the one owning the control's handle; the
			// wrapper does no marshalling itself, so callers on other threads must marshal before
			// touching the other members.
			get { return _MaskedTextBox.InvokeRequired; }
		}

		[System.Runtime.InteropServices.DispId(84)]
		public bool IsAccessible
		{
			get { return _MaskedTextBox.IsAccessible; }
			set { _MaskedTextBox.IsAccessible = value; }
		}

		[System.Runtime.InteropServices.DispId(85)]
		public bool IsMirrored
		{
			get { return _MaskedTextBox.IsMirrored; }
		}

		[System.Runtime.InteropServices.DispId(86)]
		public int Left
		{
			get { return _MaskedTextBox.Left; }
			set { _MaskedTextBox.Left = value; }
		}

		[System.Runtime.InteropServices.DispId(87)]
		public VallaRel.Drawing.Point Location
		{
			get { return _MaskedTextBox.Location; }
			set { _MaskedTextBox.Location = value; }
		}

		[System.Runtime.InteropServices.DispId(88)]
		public Padding Margin
		{
			get { return _MaskedTextBox.Margin; }
			set { _MaskedTextBox.Margin = value; }
		}

		[System.Runtime.InteropServices.DispId(89)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get { return _MaskedTextBox.MaximumSize; }
			set { _MaskedTextBox.MaximumSize = value; }
		}

		[System.Runtime.InteropServices.DispId(90)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get { return _MaskedTextBox.MinimumSize; }
			set { _MaskedTextBox.MinimumSize = value; }
		}

		[System.Runtime.InteropServices.DispId(91)]
		public string Name
		{
			get { return _MaskedTextBox.Name; }
			set { _MaskedTextBox.Name = value; }
		}

		[System.Runtime.InteropServices.DispId(92)]
		public VallaRel.Windows.Forms.Control Parent
		{
			// Setting Parent converts the VallaRel control to a framework control and places the
			// inner control under it, so the parent holds the framework control, not this wrapper.
			get { return _MaskedTextBox.Parent; }
			set { _MaskedTextBox.Parent = value; }
		}

		[System.Runtime.InteropServices.DispId(93)]
		public string ProductName
		{
			get { return _MaskedTextBox.ProductName; }
		}

		[System.Runtime.InteropServices.DispId(94)]
		public string ProductVersion
		{
			get { return _MaskedTextBox.ProductVersion; }
		}

		[System.Runtime.InteropServices.DispId(95)]
		public bool RecreatingHandle
		{
			get { return _MaskedTextBox.RecreatingHandle; }
		}

		[System.Runtime.InteropServices.DispId(96)]
		public VallaRel.Drawing.Region Region
		{
			get { return _MaskedTextBox.Region; }
			set { _MaskedTextBox.Region = value; }
		}

		[System.Runtime.InteropServices.DispId(97)]
		public int Right
		{
			get { return _MaskedTextBox.Right; }
		}

		[System.Runtime.InteropServices.DispId(98)]
		public global::System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return _MaskedTextBox.RightToLeft; }
			set { _MaskedTextBox.RightToLeft = value; }
		}

		[System.Runtime.InteropServices.DispId(99)]
		public VallaRel.ComponentModel.ISite Site
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_MaskedTextBox.Site); }
			set { _MaskedTextBox.Site = VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value); }
		}

		[System.Runtime.InteropServices.DispId(100)]
		public VallaRel.Drawing.Size Size
		{
			get { return _MaskedTextBox.Size; }
			set { _MaskedTextBox.Size = value; }
		}

		[System.Runtime.InteropServices.DispId(101)]
		public int TabIndex
		{
			get { return _MaskedTextBox.TabIndex; }
			set { _MaskedTextBox.TabIndex = value; }
		}

		[System.Runtime.InteropServices.DispId(102)]
		public bool TabStop
		{
			get { return _MaskedTextBox.TabStop; }
			set { _MaskedTextBox.TabStop = value; }
		}

		[System.Runtime.InteropServices.DispId(103)]
		public object Tag
		{
			// Exposes the control's Tag as a plain object; Tag_ below reads and writes the same
			// slot.
			get { return _MaskedTextBox.Tag; }
			set { _MaskedTextBox.Tag = value; }
		}

		[System.Runtime.InteropServices.DispId(104)]
		public ClrObject Tag_
		{
			// Presents that same Tag in ClrObject form through ClrUtils.AsClrObject, and stores
			// what ClrUtils.UnwrapObject returns, so a value set through one of the two properties
			// is read back through the other.
			get { return VallaRel.Common.ClrUtils.AsClrObject(_MaskedTextBox.Tag); }
			set { _MaskedTextBox.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		[System.Runtime.InteropServices.DispId(105)]
		public int Top
		{
			get { return _MaskedTextBox.Top; }
			set { _MaskedTextBox.Top = value; }
		}

		[System.Runtime.InteropServices.DispId(106)]
		public VallaRel.Windows.Forms.Control TopLevelControl
		{
			get { return _MaskedTextBox.TopLevelControl; }
		}

		[System.Runtime.InteropServices.DispId(107)]
		public bool UseWaitCursor
		{
			get { return _MaskedTextBox.UseWaitCursor; }
			set { _MaskedTextBox.UseWaitCursor = value; }
		}

		[System.Runtime.InteropServices.DispId(108)]
		public bool Visible
		{
			get { return _MaskedTextBox.Visible; }
			set { _MaskedTextBox.Visible = value; }
		}

		[System.Runtime.InteropServices.DispId(109)]
		public int Width
		{
			get { return _MaskedTextBox.Width; }
			set { _MaskedTextBox.Width = value; }
		}

		[System.Runtime.InteropServices.DispId(110)]
		public IWindowTarget WindowTarget
		{
			get { return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_MaskedTextBox.WindowTarget); }
			set { _MaskedTextBox.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<global::System.Windows.Forms.IWindowTarget>(value); }
		}

		[System.Runtime.InteropServices.DispId(111)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get { return _MaskedTextBox.PreferredSize; }
		}

		[System.Runtime.InteropServices.DispId(112)]
		public global::System.Windows.Forms.ImeMode ImeMode
		{
			get { return _MaskedTextBox.ImeMode; }
			set { _MaskedTextBox.ImeMode = value; }
		}

		[System.Runtime.InteropServices.DispId(113)]
		public VallaRel.ComponentModel.IContainer Container
		{
			// Only a getter, wrapped through ClrUtils.Wrap like the other interface-typed
			// properties.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_MaskedTextBox.Container); }
		}


		[System.Runtime.InteropServices.DispId(114)]
		public void Add_AcceptsTabChanged(EventHandler Event)
		{
			// A null handler is ignored without error; nothing is attached or recorded.
			if(Event != null)
			{
				// A new lambda is built on every call and captures Event, so the control keeps the
				// caller's delegate reachable for as long as the lambda stays attached.
				global::System.EventHandler handler = 
					(object sender, global::System.EventArgs e) => 
					{
						// sender is passed through unchanged, so the caller sees the inner
						// framework control as sender, not this wrapper; the cast turns the
						// framework arguments into the EventArgs type the caller's handler takes.
						Event.Invoke(sender, (EventArgs)e);
					};
				// The key pairs the event name with the caller's delegate, so the same delegate
				// can be registered for different events without collision. Adding the same
				// delegate twice for one event combines both wrappers in the stored entry, and
				// each Remove call detaches one of them.
				global::System.Tuple<string, global::System.Delegate> key = global::System.Tuple.Create<string, global::System.Delegate>("AcceptsTabChanged", Event);
				global::System.EventHandler existing;
				// Example: adding delegate D once stores lambda L1 under the key; adding D again
				// stores L1+L2 and attaches L2 too, so D runs twice per event until it has been
				// removed twice.
				_EventHandlers[key] = _EventHandlers.TryGetValue(key, out existing) ? existing + handler : handler;
				// Each Add attaches exactly one lambda, keeping the control's subscriptions in
				// step with the stored invocation list.
				_MaskedTextBox.AcceptsTabChanged += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_AcceptsTabChanged(EventHandler Event)
		{
			if(Event != null)
			{
				global::System.Tuple<string, global::System.Delegate> key = global::System.Tuple.Create<string, global::System.Delegate>("AcceptsTabChanged", Event);
				global::System.EventHandler handler;
				// A delegate never added, or already removed as often as it was added, has no
				// entry, and the call does nothing.
				if(_EventHandlers.TryGetValue(key, out handler))
				{
					global::System.Delegate[] list = handler.GetInvocationList();
					// Takes the most recently added lambda. Example: with L1+L2 stored the list
					// has length 2, so L2 is detached and L1 stays stored; a second call sees
					// length 1, detaches L1 and deletes the entry.
					global::System.EventHandler last = (global::System.EventHandler)list[list.Length - 1];
					_MaskedTextBox.AcceptsTabChanged -= last;
					// Subtracting the only lambda would yield null; deleting the key instead keeps
					// null out of the table, where a later Remove would otherwise call
					// GetInvocationList on null and throw.
					if(list.Length > 1) _EventHandlers[key] = handler - last; else _EventHandlers.Remove(key);
				}
			}
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void Add_AcceptsTabChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_AcceptsTabChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _MaskedTextBox, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(118)]
		public void Add_AcceptsTabChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _MaskedTextBox, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_AcceptsTabChanged(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _MaskedTextBox, ADelegate);
		}


		[System.Runtime.InteropServices.DispId(120)]
		public void Add_IsOverwriteModeChanged(EventHandler Event)
		{
			if(Event != null)
			{
				global::System.EventHandler handler = 
					(object sender, global::System.EventArgs e) => 
					{
						Event.Invoke(sender, (EventArgs)e);
					};
				// Removal for this event looks only under this name, so the same delegate
				// subscribed to AcceptsTabChanged stays attached there.
				global::System.Tuple<string, global::System.Delegate> key = global::System.Tuple.Create<string, global::System.Delegate>("IsOverwriteModeChanged", Event);
				global::System.EventHandler existing;
				_EventHandlers[key] = _EventHandlers.TryGetValue(key, out existing) ? existing + handler : handler;
				_MaskedTextBox.IsOverwriteModeChanged += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_IsOverwriteModeChanged(EventHandler Event)
		{
			if(Event != null)
			{
				global::System.Tuple<string, global::System.Delegate> key = global::System.Tuple.Create<string, global::System.Delegate>("IsOverwriteModeChanged", Event);
				global::System.EventHandler handler;
				if(_EventHandlers.TryGetValue(key, out handler))
				{
					global::System.Delegate[] list = handler.GetInvocationList();
					global::System.EventHandler last = (global::System.EventHandler)list[list.Length - 1];
					_MaskedTextBox.IsOverwriteModeChanged -= last;
					// As for AcceptsTabChanged, the newest lambda for this delegate is detached,
					// and the key is deleted once its last lambda goes.
					if(list.Length > 1) _EventHandlers[key] = handler - last; else _EventHandlers.Remove(key);
				}
			}
		}

		[System.Runtime.InteropServices.DispId(122)]
		public void Add_IsOverwriteModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsOverwriteModeChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_IsOverwriteModeChanged(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsOverwriteModeChanged", _MaskedTextBox, FunctionPointer);
		}
		
	}
}
