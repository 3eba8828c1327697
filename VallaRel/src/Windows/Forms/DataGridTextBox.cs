/*
 * Wraps one System.Windows.Forms.DataGridTextBox so a caller that binds by DispId number can read
 * and write its properties, subscribe to its events and call its methods. The members read, write
 * or call through the single _DataGridTextBox field. On the way, values pass between Forms or
 * System.Drawing types and VallaRel types through implicit conversions and the ClrUtils Wrap,
 * UnWrap, UnwrapObject and AsClrObject helpers. Each event is exposed as six methods in two
 * families. Managed VallaRel handlers go through ClrEventCallbacks KeepHandler and TakeHandler.
 * Native callbacks (an object pointer plus a function pointer or a delegate) go through
 * RegisterEventCallBack and UnRegisterEventCallBack. The DispId numbers run in declaration order
 * from 0 to 654, so inserting a member in the middle shifts every number after it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.CodeDom;
using System.Web;
using System.Data.Sql;
using System.Data;
using System.Data.Common;
using System.Resources;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.Runtime.Caching;

//*****Start the VallaRel.Windows.Forms namespace here*****
namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Besides forwarding the control's own API, the class offers a few members near the end
    /// (GetWrappedType, Unwrap, AsPointer, AsClrObject) that hand the underlying control out in
    /// other forms, and As… methods that rewrap it under one of its interfaces or base types.
    /// </summary>
    public class DataGridTextBox : IClrObject
    {
        /// <summary>
        /// The control every member forwards to. It is a reference, not a copy, so two wrappers
        /// built over the same control share all state. This class assigns it only in constructors,
        /// and nothing here checks it for null: a wrapper built from null throws
        /// NullReferenceException on its first forwarded call.
        /// </summary>
        System.Windows.Forms.DataGridTextBox _DataGridTextBox;

        //Constructors
        public DataGridTextBox(System.Windows.Forms.DataGridTextBox dataGridTextBox)
        {
            // Adopts an existing control without copying it. Changes made through this wrapper are
            // visible to any other code that holds the same control, and the other way round.
            _DataGridTextBox = dataGridTextBox;
        }

        /// <summary>
        /// Creates a fresh control. Until Unwrap, a conversion operator or an As… method hands it
        /// out, this wrapper holds the only reference to it.
        /// </summary>
        public DataGridTextBox()
        {
            // A control created here has no parent and no window handle yet; the handle appears
            // only when something such as Handle, CreateControl or Show asks for it.
            _DataGridTextBox = new System.Windows.Forms.DataGridTextBox();
        }

        /// <summary>
        /// Pulls the underlying Forms object out of a TextBox wrapper with UnWrap and delegates to
        /// the first constructor. The wrapped object has to be a DataGridTextBox for UnWrap to
        /// produce this type.
        /// </summary>
        public DataGridTextBox(TextBox textbox)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridTextBox>(textbox))
        {
        }

        // Implicit conversion operator from System.Windows.Forms.DataGridTextBox to VallaRel.Windows.Forms.DataGridTextBox
        public static implicit operator DataGridTextBox(System.Windows.Forms.DataGridTextBox dataGridTextBox)
        {
            // A null control becomes a null wrapper rather than a wrapper around null. Each
            // conversion allocates a new wrapper, so converting the same control twice gives two
            // distinct wrapper objects; Equals below still compares them through the shared
            // control.
            if (dataGridTextBox != null)
                return new DataGridTextBox(dataGridTextBox);

            return null;
        }

        // Implicit conversion operator from VallaRel.Windows.Forms.DataGridTextBox to System.Windows.Forms.DataGridTextBox
        public static implicit operator System.Windows.Forms.DataGridTextBox(DataGridTextBox dataGridTextBox)
        {
            // Returns the very control instance held in the field, not a copy, so a null wrapper
            // yields null and a non-null wrapper exposes its live control.
            if (dataGridTextBox != null)
                return dataGridTextBox._DataGridTextBox;

            return null;
        }

        // Implicit conversion operator from VallaRel.ClrObject to VallaRel.Windows.Forms.DataGridTextBox
        public static implicit operator DataGridTextBox(ClrObject rObject)
        {
            // UnwrapObject extracts the raw object, and the explicit cast then requires it to be a
            // DataGridTextBox. A non-null object of another type throws InvalidCastException. If
            // UnwrapObject gives null, the cast yields null and the resulting wrapper holds a null
            // field.
            if (rObject != null)
                return new DataGridTextBox((System.Windows.Forms.DataGridTextBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

            return null;
        }

        // Implicit conversion operator from VallaRel.Windows.Forms.DataGridTextBox to VallaRel.ClrObject
        public static implicit operator ClrObject(DataGridTextBox dataGridTextBox)
        {
            // Goes straight from the wrapped control to a ClrObject through ClrUtils.AsClrObject;
            // the wrapper itself is not what gets wrapped.
            if (dataGridTextBox != null)
                return VallaRel.Common.ClrUtils.AsClrObject(dataGridTextBox._DataGridTextBox);

            return null;
        }


        //Get/Set Object properties LibraryFN(Type)
        #region public bool DataGridTextBoxProperty(bool Get/Set)
        [DispId(0)]
        public bool IsInEditOrNavigateMode
        {
            // Forwards the DataGridTextBox-specific mode flag, the one member of this group that
            // TextBox does not have. DispId 0 belongs to it, so it is the first number a
            // late-bound caller sees.
            get
            {
                return _DataGridTextBox.IsInEditOrNavigateMode;
            }
            set
            {
                _DataGridTextBox.IsInEditOrNavigateMode = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Forwarded to the control. In Windows Forms this only matters for a multiline box: when
        /// it is false, pressing Enter goes to the form's default button instead of inserting a
        /// line break.
        /// </summary>
        [DispId(1)]
        public bool AcceptsReturn
        {
            get
            {
                return _DataGridTextBox.AcceptsReturn;
            }
            set
            {
                _DataGridTextBox.AcceptsReturn = value;
            }
        }
        #endregion


        #region public AutoCompleteMode DataGridTextBoxProperty(AutoCompleteMode Get/Set)
        /// <summary>
        /// Works together with AutoCompleteSource below. The mode picks how suggestions appear
        /// (append, suggest list, both, or none); the source picks where they come from.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
        {
            get
            {
                return _DataGridTextBox.AutoCompleteMode;
            }
            set
            {
                _DataGridTextBox.AutoCompleteMode = value;
            }
        }
        #endregion


        #region public AutoCompleteSource DataGridTextBoxProperty(AutoCompleteSource Get/Set)
        /// <summary>
        /// Choosing CustomSource makes the control draw its suggestions from
        /// AutoCompleteCustomSource. The other values use system lists such as file names or URL
        /// history.
        /// </summary>
        [DispId(3)]
        public System.Windows.Forms.AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return _DataGridTextBox.AutoCompleteSource;
            }
            set
            {
                _DataGridTextBox.AutoCompleteSource = value;
            }
        }
        #endregion


        #region public AutoCompleteStringCollection DataGridTextBoxProperty(AutoCompleteStringCollection Get/Set)
        /// <summary>
        /// The getter returns the control's own collection object, so adding strings to it changes
        /// the suggestions at once. The setter swaps in a different collection.
        /// </summary>
        [DispId(4)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                return _DataGridTextBox.AutoCompleteCustomSource;
            }
            set
            {
                _DataGridTextBox.AutoCompleteCustomSource = value;
            }
        }
        #endregion


        #region public CharacterCasing DataGridTextBoxProperty(CharacterCasing Get/Set)
        /// <summary>
        /// Forwarded as the Forms enum. With Upper or Lower, Windows Forms converts characters as
        /// they are typed into the box.
        /// </summary>
        [DispId(5)]
        public System.Windows.Forms.CharacterCasing CharacterCasing
        {
            get
            {
                return _DataGridTextBox.CharacterCasing;
            }
            set
            {
                _DataGridTextBox.CharacterCasing = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Several other members depend on this flag: AcceptsReturn, ScrollBars and WordWrap have a
        /// visible effect only when it is true.
        /// </summary>
        [DispId(6)]
        public bool Multiline
        {
            get
            {
                return _DataGridTextBox.Multiline;
            }
            set
            {
                _DataGridTextBox.Multiline = value;
            }
        }
        #endregion


        #region public char DataGridTextBoxProperty(char Get/Set)
        /// <summary>
        /// Forwarded as a single char. If UseSystemPasswordChar is true, Windows Forms uses the
        /// system mask character instead of this value.
        /// </summary>
        [DispId(7)]
        public Char PasswordChar
        {
            get
            {
                return _DataGridTextBox.PasswordChar;
            }
            set
            {
                _DataGridTextBox.PasswordChar = value;
            }
        }
        #endregion


        #region public ScrollBars DataGridTextBoxProperty(ScrollBars Get/Set)
        /// <summary>
        /// Forwarded as the Forms enum. Scroll bars are shown only when Multiline is true.
        /// </summary>
        [DispId(8)]
        public System.Windows.Forms.ScrollBars ScrollBars
        {
            get
            {
                return _DataGridTextBox.ScrollBars;
            }
            set
            {
                _DataGridTextBox.ScrollBars = value;
            }
        }
        #endregion


        #region public string DataGridTextBoxProperty(string Get/Set)
        /// <summary>
        /// The whole contents of the box. Setting it replaces everything and raises the TextChanged
        /// event that Add_TextChanged below subscribes to.
        /// </summary>
        [DispId(9)]
        public string Text
        {
            get
            {
                return _DataGridTextBox.Text;
            }
            set
            {
                _DataGridTextBox.Text = value;
            }
        }
        #endregion


        #region public HorizontalAlignment DataGridTextBoxProperty(HorizontalAlignment Get/Set)
        /// <summary>
        /// Changing this raises TextAlignChanged, which the first event group below exposes.
        /// </summary>
        [DispId(10)]
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get
            {
                return _DataGridTextBox.TextAlign;
            }
            set
            {
                _DataGridTextBox.TextAlign = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When true, Windows Forms masks input with the system password character and PasswordChar
        /// is overridden.
        /// </summary>
        [DispId(11)]
        public bool UseSystemPasswordChar
        {
            get
            {
                return _DataGridTextBox.UseSystemPasswordChar;
            }
            set
            {
                _DataGridTextBox.UseSystemPasswordChar = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When true, Tab inserts a tab character in a multiline box instead of moving focus to the
        /// next control.
        /// </summary>
        [DispId(12)]
        public bool AcceptsTab
        {
            get
            {
                return _DataGridTextBox.AcceptsTab;
            }
            set
            {
                _DataGridTextBox.AcceptsTab = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Controls whether the control handles its standard edit shortcuts (such as copy and paste
        /// keys) and its default context menu.
        /// </summary>
        [DispId(13)]
        public bool ShortcutsEnabled
        {
            get
            {
                return _DataGridTextBox.ShortcutsEnabled;
            }
            set
            {
                _DataGridTextBox.ShortcutsEnabled = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Changing it raises AutoSizeChanged, exposed below. For a text box, the height then
        /// follows the font.
        /// </summary>
        [DispId(14)]
        public bool AutoSize
        {
            get
            {
                return _DataGridTextBox.AutoSize;
            }
            set
            {
                _DataGridTextBox.AutoSize = value;
            }
        }
        #endregion


        #region public Color DataGridTextBoxProperty(Color Get/Set)
        /// <summary>
        /// The return type is VallaRel.Drawing.Color while the control's property is
        /// System.Drawing.Color, so an implicit conversion between the two runs on each get and
        /// each set.
        /// </summary>
        [DispId(15)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return _DataGridTextBox.BackColor;
            }
            set
            {
                _DataGridTextBox.BackColor = value;
            }
        }
        #endregion


        #region public Image DataGridTextBoxProperty(Image Get/Set)
        /// <summary>
        /// Converted between VallaRel.Drawing.Image and the control's System.Drawing.Image on every
        /// access. The getter produces a converted value, not the field itself.
        /// </summary>
        [DispId(16)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return _DataGridTextBox.BackgroundImage;
            }
            set
            {
                _DataGridTextBox.BackgroundImage = value;
            }
        }
        #endregion


        #region public ImageLayout DataGridTextBoxProperty(ImageLayout Get/Set)
        /// <summary>
        /// Forwarded as the Forms enum and used together with BackgroundImage.
        /// </summary>
        [DispId(17)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _DataGridTextBox.BackgroundImageLayout;
            }
            set
            {
                _DataGridTextBox.BackgroundImageLayout = value;
            }
        }
        #endregion


        #region public BorderStyle DataGridTextBoxProperty(BorderStyle Get/Set)
        /// <summary>
        /// Changing it raises BorderStyleChanged. It also changes the control's PreferredHeight,
        /// because the border adds to the height.
        /// </summary>
        [DispId(18)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get
            {
                return _DataGridTextBox.BorderStyle;
            }
            set
            {
                _DataGridTextBox.BorderStyle = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. ClearUndo below resets it to false, and Undo uses the same buffer.
        /// </summary>
        [DispId(19)]
        public bool CanUndo
        {
            get
            {
                return _DataGridTextBox.CanUndo;
            }
        }
        #endregion


        #region public Color DataGridTextBoxProperty(Color Get/Set)
        /// <summary>
        /// Converted like BackColor. Changing it raises ForeColorChanged, exposed below.
        /// </summary>
        [DispId(20)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return _DataGridTextBox.ForeColor;
            }
            set
            {
                _DataGridTextBox.ForeColor = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When true, the selection is not highlighted while the control does not have focus.
        /// </summary>
        [DispId(21)]
        public bool HideSelection
        {
            get
            {
                return _DataGridTextBox.HideSelection;
            }
            set
            {
                _DataGridTextBox.HideSelection = value;
            }
        }
        #endregion


        #region public String[] DataGridTextBoxProperty(String[] Get/Set)
        /// <summary>
        /// The getter has Windows Forms split Text into one string per line and converts the array
        /// to a StringArray. Setting it converts back and replaces the whole Text. Example: the
        /// text "a", line break, "b" reads as two entries, "a" and "b".
        /// </summary>
        [DispId(22)]
        public StringArray Lines
        {
            get
            {
                return _DataGridTextBox.Lines;
            }
            set
            {
                _DataGridTextBox.Lines = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Forwarded unchanged. Windows Forms throws ArgumentOutOfRangeException for a negative
        /// value.
        /// </summary>
        [DispId(23)]
        public Int32 MaxLength
        {
            get
            {
                return _DataGridTextBox.MaxLength;
            }
            set
            {
                _DataGridTextBox.MaxLength = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Windows Forms sets this to true when the user edits the text. Callers can set it back to
        /// false to start tracking changes again, and each change raises ModifiedChanged.
        /// </summary>
        [DispId(24)]
        public bool Modified
        {
            get
            {
                return _DataGridTextBox.Modified;
            }
            set
            {
                _DataGridTextBox.Modified = value;
            }
        }
        #endregion


        #region public Padding DataGridTextBoxProperty(Padding Get/Set)
        /// <summary>
        /// Padding is the type named in this namespace's scope. The assignment in each direction
        /// compiles only because that type and the control's Padding are the same or are
        /// convertible.
        /// </summary>
        [DispId(25)]
        public Padding Padding
        {
            get
            {
                return _DataGridTextBox.Padding;
            }
            set
            {
                _DataGridTextBox.Padding = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get)
        /// <summary>
        /// Read-only. Windows Forms derives it from the current font height plus the space the
        /// border needs, so changing Font or BorderStyle changes it.
        /// </summary>
        [DispId(26)]
        public Int32 PreferredHeight
        {
            get
            {
                return _DataGridTextBox.PreferredHeight;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When true, the user cannot edit the text, but code can still set Text.
        /// </summary>
        [DispId(27)]
        public bool ReadOnly
        {
            get
            {
                return _DataGridTextBox.ReadOnly;
            }
            set
            {
                _DataGridTextBox.ReadOnly = value;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get/Set)
        /// <summary>
        /// Setting it replaces the current selection with the given text, or inserts the text at
        /// the caret when nothing is selected.
        /// </summary>
        [DispId(28)]
        public String SelectedText
        {
            get
            {
                return _DataGridTextBox.SelectedText;
            }
            set
            {
                _DataGridTextBox.SelectedText = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// A negative value makes Windows Forms throw ArgumentOutOfRangeException. Example: with
        /// SelectionStart 2, setting 3 selects characters 2 to 4.
        /// </summary>
        [DispId(29)]
        public Int32 SelectionLength
        {
            get
            {
                return _DataGridTextBox.SelectionLength;
            }
            set
            {
                _DataGridTextBox.SelectionLength = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Zero-based caret index. A negative value makes Windows Forms throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public Int32 SelectionStart
        {
            get
            {
                return _DataGridTextBox.SelectionStart;
            }
            set
            {
                _DataGridTextBox.SelectionStart = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get)
        /// <summary>
        /// Read-only count of characters in Text.
        /// </summary>
        [DispId(31)]
        public Int32 TextLength
        {
            get
            {
                return _DataGridTextBox.TextLength;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Forwarded to the control. Wrapping takes effect in multiline mode.
        /// </summary>
        [DispId(32)]
        public bool WordWrap
        {
            get
            {
                return _DataGridTextBox.WordWrap;
            }
            set
            {
                _DataGridTextBox.WordWrap = value;
            }
        }
        #endregion


        #region public AccessibleObject DataGridTextBoxProperty(AccessibleObject Get)
        /// <summary>
        /// Read-only. Windows Forms creates the accessibility object on first request and returns
        /// that same object afterwards.
        /// </summary>
        [DispId(33)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                return _DataGridTextBox.AccessibilityObject;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get/Set)
        /// <summary>
        /// Forwarded string used by accessibility clients to describe the control's default action.
        /// </summary>
        [DispId(34)]
        public String AccessibleDefaultActionDescription
        {
            get
            {
                return _DataGridTextBox.AccessibleDefaultActionDescription;
            }
            set
            {
                _DataGridTextBox.AccessibleDefaultActionDescription = value;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get/Set)
        /// <summary>
        /// Forwarded accessibility description. It reaches clients through AccessibilityObject.
        /// </summary>
        [DispId(35)]
        public String AccessibleDescription
        {
            get
            {
                return _DataGridTextBox.AccessibleDescription;
            }
            set
            {
                _DataGridTextBox.AccessibleDescription = value;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get/Set)
        /// <summary>
        /// Forwarded accessibility name reported to accessibility clients.
        /// </summary>
        [DispId(36)]
        public String AccessibleName
        {
            get
            {
                return _DataGridTextBox.AccessibleName;
            }
            set
            {
                _DataGridTextBox.AccessibleName = value;
            }
        }
        #endregion


        #region public AccessibleRole DataGridTextBoxProperty(AccessibleRole Get/Set)
        /// <summary>
        /// Forwarded as the Forms AccessibleRole enum.
        /// </summary>
        [DispId(37)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return _DataGridTextBox.AccessibleRole;
            }
            set
            {
                _DataGridTextBox.AccessibleRole = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Must be true for the DragEnter, DragOver and DragDrop events below to be raised on this
        /// control.
        /// </summary>
        [DispId(38)]
        public bool AllowDrop
        {
            get
            {
                return _DataGridTextBox.AllowDrop;
            }
            set
            {
                _DataGridTextBox.AllowDrop = value;
            }
        }
        #endregion


        #region public AnchorStyles DataGridTextBoxProperty(AnchorStyles Get/Set)
        /// <summary>
        /// Forwarded as the Forms AnchorStyles flags. The value decides which parent edges the
        /// control keeps a fixed distance from when the parent resizes.
        /// </summary>
        [DispId(39)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _DataGridTextBox.Anchor;
            }
            set
            {
                _DataGridTextBox.Anchor = value;
            }
        }
        #endregion


        #region public Point DataGridTextBoxProperty(Point Get/Set)
        /// <summary>
        /// Converted between the control's System.Drawing.Point and VallaRel.Drawing.Point on each
        /// access.
        /// </summary>
        [DispId(40)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                return _DataGridTextBox.AutoScrollOffset;
            }
            set
            {
                _DataGridTextBox.AutoScrollOffset = value;
            }
        }
        #endregion


        #region public LayoutEngine DataGridTextBoxProperty(LayoutEngine Get)
        /// <summary>
        /// Read-only. The control's layout engine is converted to the VallaRel Layout type on each
        /// read.
        /// </summary>
        [DispId(41)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return _DataGridTextBox.LayoutEngine;
            }
        }
        #endregion


        #region public BindingContext DataGridTextBoxProperty(BindingContext Get/Set)
        /// <summary>
        /// Forwarded. Changing it raises BindingContextChanged, exposed below.
        /// </summary>
        [DispId(42)]
        public BindingContext BindingContext
        {
            get
            {
                return _DataGridTextBox.BindingContext;
            }
            set
            {
                _DataGridTextBox.BindingContext = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get)
        /// <summary>
        /// Read-only and derived by Windows Forms as Top plus Height. Example: Top 20 and Height 30
        /// give Bottom 50.
        /// </summary>
        [DispId(43)]
        public Int32 Bottom
        {
            get
            {
                return _DataGridTextBox.Bottom;
            }
        }
        #endregion


        #region public Rectangle DataGridTextBoxProperty(Rectangle Get/Set)
        /// <summary>
        /// Location and size as one rectangle, converted to and from the VallaRel Rectangle type.
        /// Setting it moves and resizes in one step.
        /// </summary>
        [DispId(44)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return _DataGridTextBox.Bounds;
            }
            set
            {
                _DataGridTextBox.Bounds = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. Windows Forms reports true only when the control and its parents are visible
        /// and enabled and a handle exists.
        /// </summary>
        [DispId(45)]
        public bool CanFocus
        {
            get
            {
                return _DataGridTextBox.CanFocus;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. Like CanFocus, it depends on the control and its parents being visible and
        /// enabled.
        /// </summary>
        [DispId(46)]
        public bool CanSelect
        {
            get
            {
                return _DataGridTextBox.CanSelect;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When true, the control receives mouse input even when the pointer is outside it. Losing
        /// capture raises MouseCaptureChanged.
        /// </summary>
        [DispId(47)]
        public bool Capture
        {
            get
            {
                return _DataGridTextBox.Capture;
            }
            set
            {
                _DataGridTextBox.Capture = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Governs whether a focus change runs the Validating and Validated events exposed below.
        /// Changing it raises CausesValidationChanged.
        /// </summary>
        [DispId(48)]
        public bool CausesValidation
        {
            get
            {
                return _DataGridTextBox.CausesValidation;
            }
            set
            {
                _DataGridTextBox.CausesValidation = value;
            }
        }
        #endregion


        #region public Rectangle DataGridTextBoxProperty(Rectangle Get)
        /// <summary>
        /// Read-only. The client area in the control's own coordinates, so its location is (0, 0)
        /// and its size equals ClientSize.
        /// </summary>
        [DispId(49)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return _DataGridTextBox.ClientRectangle;
            }
        }
        #endregion


        #region public Size DataGridTextBoxProperty(Size Get/Set)
        /// <summary>
        /// Size of the client area, which excludes the border. Setting it makes Windows Forms
        /// adjust Size to fit.
        /// </summary>
        [DispId(50)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                return _DataGridTextBox.ClientSize;
            }
            set
            {
                _DataGridTextBox.ClientSize = value;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get)
        /// <summary>
        /// Read-only string that Windows Forms takes from assembly information about the control.
        /// It has nothing to do with this wrapper.
        /// </summary>
        [DispId(51)]
        public String CompanyName
        {
            get
            {
                return _DataGridTextBox.CompanyName;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True when the control itself or one of its child controls has input focus.
        /// </summary>
        [DispId(52)]
        public bool ContainsFocus
        {
            get
            {
                return _DataGridTextBox.ContainsFocus;
            }
        }
        #endregion


        #region public ContextMenu DataGridTextBoxProperty(ContextMenu Get/Set)
        /// <summary>
        /// Forwarded menu reference. Changing it raises ContextMenuChanged.
        /// </summary>
        [DispId(53)]
        public ContextMenu ContextMenu
        {
            get
            {
                return _DataGridTextBox.ContextMenu;
            }
            set
            {
                _DataGridTextBox.ContextMenu = value;
            }
        }
        #endregion


        #region public ContextMenuStrip DataGridTextBoxProperty(ContextMenuStrip Get/Set)
        /// <summary>
        /// Forwarded strip reference. Changing it raises ContextMenuStripChanged.
        /// </summary>
        [DispId(54)]
        public ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return _DataGridTextBox.ContextMenuStrip;
            }
            set
            {
                _DataGridTextBox.ContextMenuStrip = value;
            }
        }
        #endregion


        #region public Control.ControlCollection DataGridTextBoxProperty(Control.ControlCollection Get)
        /// <summary>
        /// Read-only. The control's child collection is converted to Control_ControlCollection on
        /// each read.
        /// </summary>
        [DispId(55)]
        public Control_ControlCollection Controls
        {
            get
            {
                return _DataGridTextBox.Controls;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True once the control has been created, which Windows Forms ties to handle
        /// creation.
        /// </summary>
        [DispId(56)]
        public bool Created
        {
            get
            {
                return _DataGridTextBox.Created;
            }
        }
        #endregion


        #region public Cursor DataGridTextBoxProperty(Cursor Get/Set)
        /// <summary>
        /// Forwarded cursor reference. Changing it raises CursorChanged.
        /// </summary>
        [DispId(57)]
        public Cursor Cursor
        {
            get
            {
                return _DataGridTextBox.Cursor;
            }
            set
            {
                _DataGridTextBox.Cursor = value;
            }
        }
        #endregion


        #region public ControlBindingsCollection DataGridTextBoxProperty(ControlBindingsCollection Get)
        /// <summary>
        /// Read-only. Returns the live bindings collection, so bindings added through it take
        /// effect on the control at once.
        /// </summary>
        [DispId(58)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return _DataGridTextBox.DataBindings;
            }
        }
        #endregion


        #region public Rectangle DataGridTextBoxProperty(Rectangle Get)
        /// <summary>
        /// Read-only rectangle that Windows Forms uses for laying out content, converted to the
        /// VallaRel Rectangle.
        /// </summary>
        [DispId(59)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return _DataGridTextBox.DisplayRectangle;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True after Dispose below has run on the control.
        /// </summary>
        [DispId(60)]
        public bool IsDisposed
        {
            get
            {
                return _DataGridTextBox.IsDisposed;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True only while the control's disposal is in progress.
        /// </summary>
        [DispId(61)]
        public bool Disposing
        {
            get
            {
                return _DataGridTextBox.Disposing;
            }
        }
        #endregion


        #region public DockStyle DataGridTextBoxProperty(DockStyle Get/Set)
        /// <summary>
        /// Forwarded as the Forms DockStyle enum. Changing it raises DockChanged.
        /// </summary>
        [DispId(62)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return _DataGridTextBox.Dock;
            }
            set
            {
                _DataGridTextBox.Dock = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// A disabled control ignores user input. Changing the flag raises EnabledChanged.
        /// </summary>
        [DispId(63)]
        public bool Enabled
        {
            get
            {
                return _DataGridTextBox.Enabled;
            }
            set
            {
                _DataGridTextBox.Enabled = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True only when this control itself has input focus, unlike ContainsFocus,
        /// which also counts child controls.
        /// </summary>
        [DispId(64)]
        public bool Focused
        {
            get
            {
                return _DataGridTextBox.Focused;
            }
        }
        #endregion


        #region public Font DataGridTextBoxProperty(Font Get/Set)
        /// <summary>
        /// Converted between VallaRel.Drawing.Font and the control's Font on each access. Changing
        /// it affects PreferredHeight.
        /// </summary>
        [DispId(65)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return _DataGridTextBox.Font;
            }
            set
            {
                _DataGridTextBox.Font = value;
            }
        }
        #endregion


        #region public IntPtr DataGridTextBoxProperty(IntPtr Get)
        /// <summary>
        /// Reading it makes Windows Forms create the window handle if none exists yet, so the read
        /// has that side effect.
        /// </summary>
        [DispId(66)]
        public IntPtr Handle
        {
            get
            {
                return _DataGridTextBox.Handle;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True when the Controls collection is not empty.
        /// </summary>
        [DispId(67)]
        public bool HasChildren
        {
            get
            {
                return _DataGridTextBox.HasChildren;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Forwarded. Setting it changes Bottom and raises the size events below. With AutoSize on,
        /// Windows Forms may keep the height it computes instead.
        /// </summary>
        [DispId(68)]
        public Int32 Height
        {
            get
            {
                return _DataGridTextBox.Height;
            }
            set
            {
                _DataGridTextBox.Height = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. Unlike Handle, reading this never creates the handle.
        /// </summary>
        [DispId(69)]
        public bool IsHandleCreated
        {
            get
            {
                return _DataGridTextBox.IsHandleCreated;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True when the caller is on a different thread from the one that owns the
        /// control's handle. Such callers should go through Invoke or BeginInvoke below.
        /// </summary>
        [DispId(70)]
        public bool InvokeRequired
        {
            get
            {
                return _DataGridTextBox.InvokeRequired;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// Forwarded flag read by accessibility clients.
        /// </summary>
        [DispId(71)]
        public bool IsAccessible
        {
            get
            {
                return _DataGridTextBox.IsAccessible;
            }
            set
            {
                _DataGridTextBox.IsAccessible = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True when the control's layout is mirrored for right-to-left display.
        /// </summary>
        [DispId(72)]
        public bool IsMirrored
        {
            get
            {
                return _DataGridTextBox.IsMirrored;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Forwarded x coordinate within the parent. Setting it changes Right and raises
        /// LocationChanged and Move.
        /// </summary>
        [DispId(73)]
        public Int32 Left
        {
            get
            {
                return _DataGridTextBox.Left;
            }
            set
            {
                _DataGridTextBox.Left = value;
            }
        }
        #endregion


        #region public Point DataGridTextBoxProperty(Point Get/Set)
        /// <summary>
        /// Converted between the VallaRel Point and the control's Point. Setting it moves the
        /// control and raises LocationChanged.
        /// </summary>
        [DispId(74)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                return _DataGridTextBox.Location;
            }
            set
            {
                _DataGridTextBox.Location = value;
            }
        }
        #endregion


        #region public Padding DataGridTextBoxProperty(Padding Get/Set)
        /// <summary>
        /// Space kept around the control during layout, as opposed to Padding, which is space
        /// inside it.
        /// </summary>
        [DispId(75)]
        public Padding Margin
        {
            get
            {
                return _DataGridTextBox.Margin;
            }
            set
            {
                _DataGridTextBox.Margin = value;
            }
        }
        #endregion


        #region public Size DataGridTextBoxProperty(Size Get/Set)
        /// <summary>
        /// Converted VallaRel Size. Windows Forms clamps Size to it.
        /// </summary>
        [DispId(76)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get
            {
                return _DataGridTextBox.MaximumSize;
            }
            set
            {
                _DataGridTextBox.MaximumSize = value;
            }
        }
        #endregion


        #region public Size DataGridTextBoxProperty(Size Get/Set)
        /// <summary>
        /// Converted VallaRel Size. Windows Forms clamps Size to at least this value.
        /// </summary>
        [DispId(77)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                return _DataGridTextBox.MinimumSize;
            }
            set
            {
                _DataGridTextBox.MinimumSize = value;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get/Set)
        /// <summary>
        /// Forwarded identifier string of the control.
        /// </summary>
        [DispId(78)]
        public String Name
        {
            get
            {
                return _DataGridTextBox.Name;
            }
            set
            {
                _DataGridTextBox.Name = value;
            }
        }
        #endregion


        #region public Control DataGridTextBoxProperty(Control Get/Set)
        /// <summary>
        /// Setting it moves the control into the new parent's Controls collection and raises
        /// ParentChanged. Null detaches the control.
        /// </summary>
        [DispId(79)]
        public Control Parent
        {
            get
            {
                return _DataGridTextBox.Parent;
            }
            set
            {
                _DataGridTextBox.Parent = value;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get)
        /// <summary>
        /// Read-only product name taken from assembly information about the control.
        /// </summary>
        [DispId(80)]
        public String ProductName
        {
            get
            {
                return _DataGridTextBox.ProductName;
            }
        }
        #endregion


        #region public String DataGridTextBoxProperty(String Get)
        /// <summary>
        /// Read-only version string taken from assembly information about the control.
        /// </summary>
        [DispId(81)]
        public String ProductVersion
        {
            get
            {
                return _DataGridTextBox.ProductVersion;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get)
        /// <summary>
        /// Read-only. True while Windows Forms destroys and recreates the handle. HandleDestroyed
        /// handlers can use it to tell a recreation from a final teardown.
        /// </summary>
        [DispId(82)]
        public bool RecreatingHandle
        {
            get
            {
                return _DataGridTextBox.RecreatingHandle;
            }
        }
        #endregion


        #region public Region DataGridTextBoxProperty(Region Get/Set)
        /// <summary>
        /// Converted between VallaRel.Drawing.Region and the control's Region. Changing it raises
        /// RegionChanged.
        /// </summary>
        [DispId(83)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return _DataGridTextBox.Region;
            }
            set
            {
                _DataGridTextBox.Region = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get)
        /// <summary>
        /// Read-only and derived by Windows Forms as Left plus Width. Example: Left 10 and Width
        /// 100 give Right 110.
        /// </summary>
        [DispId(84)]
        public Int32 Right
        {
            get
            {
                return _DataGridTextBox.Right;
            }
        }
        #endregion


        #region public RightToLeft DataGridTextBoxProperty(RightToLeft Get/Set)
        /// <summary>
        /// Forwarded as the Forms enum. Changing it raises RightToLeftChanged.
        /// </summary>
        [DispId(85)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return _DataGridTextBox.RightToLeft;
            }
            set
            {
                _DataGridTextBox.RightToLeft = value;
            }
        }
        #endregion


        #region public ISite DataGridTextBoxProperty(ISite Get/Set)
        /// <summary>
        /// Unlike the plain forwards, this goes through ClrUtils: Wrap turns the control's ISite
        /// into the VallaRel ISite on read, and UnWrap recovers the System.ComponentModel ISite on
        /// write.
        /// </summary>
        [DispId(86)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataGridTextBox.Site);
            }
            set
            {
                _DataGridTextBox.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        #endregion


        #region public Size DataGridTextBoxProperty(Size Get/Set)
        /// <summary>
        /// Converted VallaRel Size. Setting it changes Width and Height together.
        /// </summary>
        [DispId(87)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return _DataGridTextBox.Size;
            }
            set
            {
                _DataGridTextBox.Size = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Position in the parent's tab order. Changing it raises TabIndexChanged.
        /// </summary>
        [DispId(88)]
        public Int32 TabIndex
        {
            get
            {
                return _DataGridTextBox.TabIndex;
            }
            set
            {
                _DataGridTextBox.TabIndex = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When false, Tab skips this control. Changing it raises TabStopChanged.
        /// </summary>
        [DispId(89)]
        public bool TabStop
        {
            get
            {
                return _DataGridTextBox.TabStop;
            }
            set
            {
                _DataGridTextBox.TabStop = value;
            }
        }
        #endregion


        #region public object DataGridTextBoxProperty(object Get/Set)
        /// <summary>
        /// Stores any object on the control exactly as given, with no wrapping or unwrapping.
        /// </summary>
        [DispId(90)]
        public object Tag
        {
            get
            {
                return _DataGridTextBox.Tag;
            }
            set
            {
                _DataGridTextBox.Tag = value;
            }
        }
        #endregion


        #region public ClrObject DataGridTextBoxProperty(ClrObject Get/Set)
        /// <summary>
        /// Reads and writes the same Tag storage as the Tag property above. Reads go through
        /// AsClrObject and writes through UnwrapObject, so a caller that holds ClrObject values can
        /// store and retrieve them as the underlying objects.
        /// </summary>
        [DispId(91)]
        public ClrObject Tag_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_DataGridTextBox.Tag);
            }
            set
            {
                _DataGridTextBox.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Forwarded y coordinate within the parent. Setting it changes Bottom.
        /// </summary>
        [DispId(92)]
        public Int32 Top
        {
            get
            {
                return _DataGridTextBox.Top;
            }
            set
            {
                _DataGridTextBox.Top = value;
            }
        }
        #endregion


        #region public Control DataGridTextBoxProperty(Control Get)
        /// <summary>
        /// Read-only. The outermost parent control, or null when the control is not inside one.
        /// </summary>
        [DispId(93)]
        public Control TopLevelControl
        {
            get
            {
                return _DataGridTextBox.TopLevelControl;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// When true, the wait cursor is shown over the control.
        /// </summary>
        [DispId(94)]
        public bool UseWaitCursor
        {
            get
            {
                return _DataGridTextBox.UseWaitCursor;
            }
            set
            {
                _DataGridTextBox.UseWaitCursor = value;
            }
        }
        #endregion


        #region public bool DataGridTextBoxProperty(bool Get/Set)
        /// <summary>
        /// The getter reflects effective visibility, so it reads false while a parent is hidden
        /// even if the control itself was set visible. Changes raise VisibleChanged.
        /// </summary>
        [DispId(95)]
        public bool Visible
        {
            get
            {
                return _DataGridTextBox.Visible;
            }
            set
            {
                _DataGridTextBox.Visible = value;
            }
        }
        #endregion


        #region public Int32 DataGridTextBoxProperty(Int32 Get/Set)
        /// <summary>
        /// Forwarded. Setting it changes Right and raises the size events below.
        /// </summary>
        [DispId(96)]
        public Int32 Width
        {
            get
            {
                return _DataGridTextBox.Width;
            }
            set
            {
                _DataGridTextBox.Width = value;
            }
        }
        #endregion


        #region public IWindowTarget DataGridTextBoxProperty(IWindowTarget Get/Set)
        /// <summary>
        /// Wrapped through ClrUtils in both directions, like Site above, because it is an interface
        /// type rather than a plain forwardable value.
        /// </summary>
        [DispId(97)]
        public IWindowTarget WindowTarget
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_DataGridTextBox.WindowTarget);
            }
            set
            {
                _DataGridTextBox.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
            }
        }
        #endregion


        #region public Size DataGridTextBoxProperty(Size Get)
        /// <summary>
        /// Read-only. The size Windows Forms computes for the control, converted to VallaRel Size.
        /// </summary>
        [DispId(98)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return _DataGridTextBox.PreferredSize;
            }
        }
        #endregion


        #region public ImeMode DataGridTextBoxProperty(ImeMode Get/Set)
        /// <summary>
        /// Forwarded as the Forms enum. Changing it raises ImeModeChanged.
        /// </summary>
        [DispId(99)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return _DataGridTextBox.ImeMode;
            }
            set
            {
                _DataGridTextBox.ImeMode = value;
            }
        }
        #endregion


        #region public IContainer DataGridTextBoxProperty(IContainer Get)
        /// <summary>
        /// Read-only. Wrap converts the control's IContainer to the VallaRel IContainer.
        /// </summary>
        [DispId(100)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DataGridTextBox.Container);
            }
        }
        #endregion


        //Events VoidLibraryFunctionName()
        #region public void TextAlignChangedEvent()
        [DispId(101)]
        public void Add_TextAlignChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored, so nothing is kept or subscribed. Otherwise a new Forms
            // EventHandler lambda that calls the handler is built and passed to KeepHandler
            // together with the event name, the control and the original handler. The delegate
            // KeepHandler returns is what gets attached to TextAlignChanged.
            if (Event != null)
                _DataGridTextBox.TextAlignChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextAlignChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                // The sender is whatever the control raises the event with, which
                                // is the Forms control itself, not this wrapper. The event
                                // arguments are passed on unchanged.
                                Event(sender, e); 
                            }));
        }

        /// <summary>
        /// Detaches a handler that was attached through Add_TextAlignChanged with the same VallaRel
        /// handler.
        /// </summary>
        [DispId(102)]
        public void Remove_TextAlignChanged(VallaRel.EventHandler Event)
        {
            // A fresh lambda is built here, and it never equals the one attached by the add
            // method. The -= therefore detaches the earlier subscription only if TakeHandler
            // returns the delegate kept for this name, control and handler.
            if (Event != null)
                _DataGridTextBox.TextAlignChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextAlignChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        /// <summary>
        /// Native form of the subscription. The object pointer and function pointer go to
        /// RegisterEventCallBack under the event name without any null or zero check, unlike the
        /// managed overload above.
        /// </summary>
        [DispId(103)]
        public void Add_TextAlignChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TextAlignChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by the event name, the control and the function pointer only; the
        /// object pointer given at registration is not passed again.
        /// </summary>
        [DispId(104)]
        public void Remove_TextAlignChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TextAlignChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload, except that the callback arrives as a Delegate, and that
        /// delegate is what is registered.
        /// </summary>
        [DispId(105)]
        public void Add_TextAlignChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TextAlignChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        /// <summary>
        /// Removes the delegate registration. It must be given the same Delegate instance that the
        /// add call registered.
        /// </summary>
        [DispId(106)]
        public void Remove_TextAlignChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TextAlignChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }
        #endregion

        /// <summary>
        /// AcceptsTabChanged fires when the AcceptsTab property above changes. It uses the plain
        /// EventHandler shape, and its six methods follow the same managed and native pattern as
        /// the TextAlignChanged group.
        /// </summary>
        [DispId(107)]
        public void Add_AcceptsTabChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.AcceptsTabChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AcceptsTabChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(108)]
        public void Remove_AcceptsTabChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.AcceptsTabChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AcceptsTabChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(109)]
        public void Add_AcceptsTabChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "AcceptsTabChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(110)]
        public void Remove_AcceptsTabChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "AcceptsTabChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(111)]
        public void Add_AcceptsTabChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "AcceptsTabChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(112)]
        public void Remove_AcceptsTabChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "AcceptsTabChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// AutoSizeChanged fires when the AutoSize property changes. The handler gets a plain
        /// EventArgs, so it has to read AutoSize again to learn the new value.
        /// </summary>
        [DispId(113)]
        public void Add_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(114)]
        public void Remove_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(115)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "AutoSizeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(116)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "AutoSizeChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(117)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "AutoSizeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(118)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "AutoSizeChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// BackgroundImageChanged fires after the BackgroundImage property is replaced. The native
        /// overloads register under the literal "BackgroundImageChanged", and add and remove must
        /// use the same string.
        /// </summary>
        [DispId(119)]
        public void Add_BackgroundImageChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(120)]
        public void Remove_BackgroundImageChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(121)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BackgroundImageChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(122)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BackgroundImageChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(123)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BackgroundImageChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(124)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BackgroundImageChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged fires when BackgroundImageLayout changes. It is a plain
        /// EventHandler event wired like the others.
        /// </summary>
        [DispId(125)]
        public void Add_BackgroundImageLayoutChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(126)]
        public void Remove_BackgroundImageLayoutChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(127)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BackgroundImageLayoutChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(128)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BackgroundImageLayoutChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(129)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BackgroundImageLayoutChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(130)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BackgroundImageLayoutChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// BorderStyleChanged fires when BorderStyle changes. Because the border affects
        /// PreferredHeight, this is a point where layout code may need to rerun.
        /// </summary>
        [DispId(131)]
        public void Add_BorderStyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(132)]
        public void Remove_BorderStyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(133)]
        public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BorderStyleChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(134)]
        public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BorderStyleChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(135)]
        public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BorderStyleChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(136)]
        public void Remove_BorderStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BorderStyleChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Click carries only EventArgs. MouseClick below is the variant that reports which button
        /// was pressed and where.
        /// </summary>
        [DispId(137)]
        public void Add_Click(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(138)]
        public void Remove_Click(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(139)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Click", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(140)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Click", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(141)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Click", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(142)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Click", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseClick uses a Forms MouseEventHandler, so the lambda passes MouseEventArgs (button,
        /// click count, x and y in client coordinates) through to the VallaRel MouseEventHandler.
        /// </summary>
        [DispId(143)]
        public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(144)]
        public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(145)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseClick", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(146)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseClick", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(147)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseClick", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(148)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseClick", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// HideSelectionChanged fires when the HideSelection property changes.
        /// </summary>
        [DispId(149)]
        public void Add_HideSelectionChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HideSelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HideSelectionChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(150)]
        public void Remove_HideSelectionChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HideSelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HideSelectionChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(151)]
        public void Add_HideSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HideSelectionChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(152)]
        public void Remove_HideSelectionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HideSelectionChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(153)]
        public void Add_HideSelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HideSelectionChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(154)]
        public void Remove_HideSelectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HideSelectionChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ModifiedChanged fires whenever the Modified flag flips. That happens both on the user's
        /// first edit and when code resets Modified to false.
        /// </summary>
        [DispId(155)]
        public void Add_ModifiedChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ModifiedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ModifiedChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(156)]
        public void Remove_ModifiedChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ModifiedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ModifiedChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(157)]
        public void Add_ModifiedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ModifiedChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(158)]
        public void Remove_ModifiedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ModifiedChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(159)]
        public void Add_ModifiedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ModifiedChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(160)]
        public void Remove_ModifiedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ModifiedChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MultilineChanged fires when Multiline changes. Properties that depend on Multiline
        /// (ScrollBars, WordWrap, AcceptsReturn) may behave differently afterwards.
        /// </summary>
        [DispId(161)]
        public void Add_MultilineChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MultilineChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultilineChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(162)]
        public void Remove_MultilineChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MultilineChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultilineChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(163)]
        public void Add_MultilineChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MultilineChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(164)]
        public void Remove_MultilineChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MultilineChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(165)]
        public void Add_MultilineChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MultilineChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(166)]
        public void Remove_MultilineChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MultilineChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// PaddingChanged fires when the Padding property changes.
        /// </summary>
        [DispId(167)]
        public void Add_PaddingChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(168)]
        public void Remove_PaddingChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(169)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "PaddingChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(170)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "PaddingChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(171)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "PaddingChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(172)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "PaddingChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ReadOnlyChanged fires when ReadOnly changes.
        /// </summary>
        [DispId(173)]
        public void Add_ReadOnlyChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(174)]
        public void Remove_ReadOnlyChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(175)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ReadOnlyChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(176)]
        public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ReadOnlyChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(177)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ReadOnlyChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(178)]
        public void Remove_ReadOnlyChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ReadOnlyChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Paint uses a Forms PaintEventHandler. The PaintEventArgs passed on carry a Graphics and
        /// a clip rectangle that are valid only while the handler runs, so a handler must not keep
        /// them.
        /// </summary>
        [DispId(179)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGridTextBox, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(180)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGridTextBox, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(181)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Paint", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(182)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Paint", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(183)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Paint", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(184)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Paint", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// BackColorChanged fires when BackColor changes, including changes that come from the
        /// parent because BackColor is an ambient property in Windows Forms.
        /// </summary>
        [DispId(185)]
        public void Add_BackColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(186)]
        public void Remove_BackColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(187)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BackColorChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(188)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BackColorChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(189)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BackColorChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(190)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BackColorChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// BindingContextChanged fires when the BindingContext property changes, for example when
        /// the control moves to a parent with a different context.
        /// </summary>
        [DispId(191)]
        public void Add_BindingContextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(192)]
        public void Remove_BindingContextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(193)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BindingContextChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(194)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BindingContextChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(195)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "BindingContextChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(196)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "BindingContextChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged fires when CausesValidation changes.
        /// </summary>
        [DispId(197)]
        public void Add_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(198)]
        public void Remove_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(199)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "CausesValidationChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(200)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "CausesValidationChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(201)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "CausesValidationChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(202)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "CausesValidationChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged fires when the client area size changes, which also happens when Size
        /// or the border changes.
        /// </summary>
        [DispId(203)]
        public void Add_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(204)]
        public void Remove_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(205)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ClientSizeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(206)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ClientSizeChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(207)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ClientSizeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(208)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ClientSizeChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged fires when the ContextMenu property is replaced.
        /// </summary>
        [DispId(209)]
        public void Add_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(210)]
        public void Remove_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(211)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ContextMenuChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(212)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ContextMenuChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(213)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ContextMenuChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(214)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ContextMenuChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged fires when the ContextMenuStrip property is replaced.
        /// </summary>
        [DispId(215)]
        public void Add_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(216)]
        public void Remove_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(217)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ContextMenuStripChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(218)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ContextMenuStripChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(219)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ContextMenuStripChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(220)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ContextMenuStripChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// CursorChanged fires when Cursor changes, including changes inherited from the parent.
        /// </summary>
        [DispId(221)]
        public void Add_CursorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(222)]
        public void Remove_CursorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(223)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "CursorChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(224)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "CursorChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(225)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "CursorChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(226)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "CursorChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// DockChanged fires when the Dock property changes.
        /// </summary>
        [DispId(227)]
        public void Add_DockChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(228)]
        public void Remove_DockChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(229)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DockChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(230)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DockChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(231)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DockChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(232)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DockChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// EnabledChanged fires when Enabled changes, including when a parent is enabled or
        /// disabled.
        /// </summary>
        [DispId(233)]
        public void Add_EnabledChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(234)]
        public void Remove_EnabledChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(235)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "EnabledChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(236)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "EnabledChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(237)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "EnabledChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(238)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "EnabledChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// FontChanged fires when Font changes, including when the font comes from the parent.
        /// </summary>
        [DispId(239)]
        public void Add_FontChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(240)]
        public void Remove_FontChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(241)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "FontChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(242)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "FontChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(243)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "FontChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(244)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "FontChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ForeColorChanged fires when ForeColor changes, including when the colour comes from the
        /// parent.
        /// </summary>
        [DispId(245)]
        public void Add_ForeColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(246)]
        public void Remove_ForeColorChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(247)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ForeColorChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(248)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ForeColorChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(249)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ForeColorChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(250)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ForeColorChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// LocationChanged fires when Location changes. Move below is raised for the same change.
        /// </summary>
        [DispId(251)]
        public void Add_LocationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(252)]
        public void Remove_LocationChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(253)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "LocationChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(254)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "LocationChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(255)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "LocationChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(256)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "LocationChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MarginChanged fires when the Margin property changes.
        /// </summary>
        [DispId(257)]
        public void Add_MarginChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(258)]
        public void Remove_MarginChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(259)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MarginChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(260)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MarginChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(261)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MarginChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(262)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MarginChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// RegionChanged fires when the Region property is replaced.
        /// </summary>
        [DispId(263)]
        public void Add_RegionChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(264)]
        public void Remove_RegionChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(265)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "RegionChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(266)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "RegionChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(267)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "RegionChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(268)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "RegionChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// RightToLeftChanged fires when RightToLeft changes, including when the setting comes from
        /// the parent.
        /// </summary>
        [DispId(269)]
        public void Add_RightToLeftChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(270)]
        public void Remove_RightToLeftChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(271)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "RightToLeftChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(272)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "RightToLeftChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(273)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "RightToLeftChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(274)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "RightToLeftChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// SizeChanged fires when Size changes. Resize below is raised for the same change.
        /// </summary>
        [DispId(275)]
        public void Add_SizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(276)]
        public void Remove_SizeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(277)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "SizeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(278)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "SizeChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(279)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "SizeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(280)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "SizeChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// TabIndexChanged fires when TabIndex changes.
        /// </summary>
        [DispId(281)]
        public void Add_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(282)]
        public void Remove_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(283)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TabIndexChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(284)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TabIndexChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(285)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TabIndexChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(286)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TabIndexChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// TabStopChanged fires when TabStop changes.
        /// </summary>
        [DispId(287)]
        public void Add_TabStopChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(288)]
        public void Remove_TabStopChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(289)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TabStopChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(290)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TabStopChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(291)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TabStopChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(292)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TabStopChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// TextChanged fires after Text changes, whether through typing, a Text or Lines
        /// assignment, or methods such as AppendText, Clear and Paste below.
        /// </summary>
        [DispId(293)]
        public void Add_TextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(294)]
        public void Remove_TextChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(295)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TextChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(296)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TextChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(297)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "TextChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(298)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "TextChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// VisibleChanged fires when the Visible value changes, including when a parent is shown or
        /// hidden.
        /// </summary>
        [DispId(299)]
        public void Add_VisibleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(300)]
        public void Remove_VisibleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(301)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "VisibleChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(302)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "VisibleChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(303)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "VisibleChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(304)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "VisibleChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ControlAdded uses a Forms ControlEventHandler. Its ControlEventArgs name the child added
        /// to Controls.
        /// </summary>
        [DispId(305)]
        public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridTextBox, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(306)]
        public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridTextBox, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(307)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ControlAdded", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(308)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ControlAdded", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(309)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ControlAdded", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(310)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ControlAdded", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ControlRemoved mirrors ControlAdded. ControlEventArgs name the child that left the
        /// Controls collection.
        /// </summary>
        [DispId(311)]
        public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridTextBox, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(312)]
        public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridTextBox, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(313)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ControlRemoved", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(314)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ControlRemoved", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(315)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ControlRemoved", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(316)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ControlRemoved", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// DragDrop takes the VallaRel DragEventHandler_Forms type but subscribes a Forms
        /// DragEventHandler. The DragEventArgs carry the dropped Data and screen coordinates.
        /// Windows Forms raises it only when AllowDrop is true.
        /// </summary>
        [DispId(317)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(318)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(319)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragDrop", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(320)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragDrop", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(321)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragDrop", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(322)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragDrop", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// DragEnter fires when a drag first moves over the control, and only when AllowDrop is
        /// true. Setting Effect on the arguments decides whether a drop is allowed.
        /// </summary>
        [DispId(323)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(324)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(325)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragEnter", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(326)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragEnter", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(327)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragEnter", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(328)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragEnter", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// DragOver fires repeatedly while a drag moves across the control. Its DragEventArgs give
        /// the current screen position and allowed effects.
        /// </summary>
        [DispId(329)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(330)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(331)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragOver", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(332)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragOver", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(333)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragOver", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(334)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragOver", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// DragLeave carries only EventArgs and fires when a drag leaves the control without
        /// dropping.
        /// </summary>
        [DispId(335)]
        public void Add_DragLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(336)]
        public void Remove_DragLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(337)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragLeave", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(338)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragLeave", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(339)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DragLeave", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(340)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DragLeave", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// GiveFeedback uses a Forms GiveFeedbackEventHandler. It is raised on the drag source, for
        /// example during DoDragDrop below, so the source can change the cursor during the drag.
        /// </summary>
        [DispId(341)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridTextBox, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(342)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridTextBox, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(343)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "GiveFeedback", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(344)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "GiveFeedback", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(345)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "GiveFeedback", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(346)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "GiveFeedback", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// HandleCreated fires after the window handle exists, which happens lazily: reading
        /// Handle, CreateControl or Show can trigger it.
        /// </summary>
        [DispId(347)]
        public void Add_HandleCreated(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(348)]
        public void Remove_HandleCreated(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(349)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HandleCreated", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(350)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HandleCreated", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(351)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HandleCreated", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(352)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HandleCreated", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// HandleDestroyed fires when the handle goes away. That includes handle recreation, when
        /// RecreatingHandle reads true, not only final teardown.
        /// </summary>
        [DispId(353)]
        public void Add_HandleDestroyed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(354)]
        public void Remove_HandleDestroyed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(355)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HandleDestroyed", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(356)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HandleDestroyed", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(357)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HandleDestroyed", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(358)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HandleDestroyed", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// HelpRequested uses a Forms HelpEventHandler. The lambda's second parameter is named
        /// hlpevent and holds the HelpEventArgs with the mouse position and the Handled flag,
        /// passed through unchanged.
        /// </summary>
        [DispId(359)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridTextBox, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => 
                            {
                                Event(sender, hlpevent); 
                            }));
        }

        [DispId(360)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridTextBox, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => 
                            {
                                Event(sender, hlpevent); 
                            }));
        }

        [DispId(361)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HelpRequested", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(362)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HelpRequested", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(363)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "HelpRequested", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(364)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "HelpRequested", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Invalidated uses a Forms InvalidateEventHandler. The InvalidateEventArgs give the
        /// rectangle that one of the Invalidate overloads below marked for repainting.
        /// </summary>
        [DispId(365)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridTextBox, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(366)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridTextBox, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(367)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Invalidated", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(368)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Invalidated", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(369)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Invalidated", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(370)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Invalidated", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag takes QueryContinueDragEventHandler_Forms. It is raised on the drag
        /// source, and its arguments let the handler continue, drop or cancel the drag.
        /// </summary>
        [DispId(371)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridTextBox, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(372)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridTextBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridTextBox, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(373)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "QueryContinueDrag", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(374)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "QueryContinueDrag", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(375)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "QueryContinueDrag", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(376)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "QueryContinueDrag", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp uses a Forms QueryAccessibilityHelpEventHandler. Its arguments
        /// let the handler supply a help string, keyword and namespace to accessibility clients.
        /// </summary>
        [DispId(377)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridTextBox, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(378)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridTextBox, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(379)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "QueryAccessibilityHelp", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(380)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "QueryAccessibilityHelp", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(381)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "QueryAccessibilityHelp", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(382)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "QueryAccessibilityHelp", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// DoubleClick carries only EventArgs. MouseDoubleClick below is the variant with button
        /// and position.
        /// </summary>
        [DispId(383)]
        public void Add_DoubleClick(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(384)]
        public void Remove_DoubleClick(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(385)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DoubleClick", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(386)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DoubleClick", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(387)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "DoubleClick", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(388)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "DoubleClick", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Enter fires when the control becomes the active control through keyboard or mouse. It is
        /// the higher-level companion of GotFocus below.
        /// </summary>
        [DispId(389)]
        public void Add_Enter(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(390)]
        public void Remove_Enter(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(391)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Enter", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(392)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Enter", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(393)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Enter", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(394)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Enter", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// GotFocus is the low-level focus event. Enter above is raised for the same focus change
        /// at the active-control level.
        /// </summary>
        [DispId(395)]
        public void Add_GotFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(396)]
        public void Remove_GotFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(397)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "GotFocus", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(398)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "GotFocus", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(399)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "GotFocus", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(400)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "GotFocus", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// KeyDown uses a Forms KeyEventHandler. Setting Handled or SuppressKeyPress on its
        /// KeyEventArgs stops further processing, such as the matching KeyPress.
        /// </summary>
        [DispId(401)]
        public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridTextBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(402)]
        public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridTextBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(403)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "KeyDown", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(404)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "KeyDown", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(405)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "KeyDown", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(406)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "KeyDown", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// KeyPress uses a Forms KeyPressEventHandler. Setting Handled to true on its arguments
        /// keeps the character out of the text box.
        /// </summary>
        [DispId(407)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridTextBox, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(408)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridTextBox, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(409)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "KeyPress", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(410)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "KeyPress", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(411)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "KeyPress", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(412)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "KeyPress", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// KeyUp uses a Forms KeyEventHandler and fires when a key is released.
        /// </summary>
        [DispId(413)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridTextBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(414)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridTextBox, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(415)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "KeyUp", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(416)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "KeyUp", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(417)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "KeyUp", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(418)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "KeyUp", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Layout uses a Forms LayoutEventHandler. Its arguments name the affected control and
        /// property, the same pair PerformLayout below can pass explicitly.
        /// </summary>
        [DispId(419)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridTextBox, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(420)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridTextBox, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(421)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Layout", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(422)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Layout", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(423)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Layout", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(424)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Layout", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Leave fires when the control stops being the active control, the counterpart of Enter.
        /// </summary>
        [DispId(425)]
        public void Add_Leave(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(426)]
        public void Remove_Leave(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(427)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Leave", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(428)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Leave", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(429)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Leave", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(430)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Leave", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// LostFocus is the low-level counterpart of GotFocus. Leave above is raised for the same
        /// focus change.
        /// </summary>
        [DispId(431)]
        public void Add_LostFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(432)]
        public void Remove_LostFocus(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(433)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "LostFocus", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(434)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "LostFocus", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(435)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "LostFocus", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(436)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "LostFocus", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick uses a Forms MouseEventHandler and carries button and position, unlike
        /// DoubleClick.
        /// </summary>
        [DispId(437)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(438)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(439)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseDoubleClick", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(440)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseDoubleClick", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(441)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseDoubleClick", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(442)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseDoubleClick", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged carries only EventArgs and fires when the control loses mouse
        /// capture, for example after Capture is set to false.
        /// </summary>
        [DispId(443)]
        public void Add_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(444)]
        public void Remove_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(445)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseCaptureChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(446)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseCaptureChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(447)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseCaptureChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(448)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseCaptureChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseDown uses a Forms MouseEventHandler with button, click count and client-area
        /// position.
        /// </summary>
        [DispId(449)]
        public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(450)]
        public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(451)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseDown", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(452)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseDown", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(453)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseDown", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(454)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseDown", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseEnter carries only EventArgs and fires when the pointer enters the control.
        /// </summary>
        [DispId(455)]
        public void Add_MouseEnter(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(456)]
        public void Remove_MouseEnter(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(457)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseEnter", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(458)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseEnter", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(459)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseEnter", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(460)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseEnter", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseLeave carries only EventArgs and fires when the pointer leaves the control.
        /// </summary>
        [DispId(461)]
        public void Add_MouseLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(462)]
        public void Remove_MouseLeave(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(463)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseLeave", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(464)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseLeave", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(465)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseLeave", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(466)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseLeave", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseHover carries only EventArgs and fires when the pointer rests over the control for
        /// the system hover time.
        /// </summary>
        [DispId(467)]
        public void Add_MouseHover(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(468)]
        public void Remove_MouseHover(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(469)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseHover", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(470)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseHover", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(471)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseHover", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(472)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseHover", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseMove uses a Forms MouseEventHandler and fires for each pointer movement over the
        /// control, or outside it while Capture is true.
        /// </summary>
        [DispId(473)]
        public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(474)]
        public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(475)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseMove", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(476)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseMove", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(477)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseMove", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(478)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseMove", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseUp uses a Forms MouseEventHandler and fires when a button is released.
        /// </summary>
        [DispId(479)]
        public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(480)]
        public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(481)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseUp", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(482)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseUp", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(483)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseUp", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(484)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseUp", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// MouseWheel uses a Forms MouseEventHandler. Delta on the arguments counts wheel movement
        /// in units of 120 per notch, so two notches away from the user read as 240.
        /// </summary>
        [DispId(485)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(486)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridTextBox, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(487)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseWheel", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(488)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseWheel", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(489)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "MouseWheel", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(490)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "MouseWheel", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Move fires when the location changes, together with LocationChanged above.
        /// </summary>
        [DispId(491)]
        public void Add_Move(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(492)]
        public void Remove_Move(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(493)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Move", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(494)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Move", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(495)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Move", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(496)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Move", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown uses a Forms PreviewKeyDownEventHandler. Setting IsInputKey on its
        /// arguments makes a key the control would otherwise leave to navigation reach KeyDown.
        /// </summary>
        [DispId(497)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridTextBox, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(498)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridTextBox, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(499)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "PreviewKeyDown", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(500)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "PreviewKeyDown", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(501)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "PreviewKeyDown", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(502)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "PreviewKeyDown", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Resize fires when the size changes, together with SizeChanged above.
        /// </summary>
        [DispId(503)]
        public void Add_Resize(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(504)]
        public void Remove_Resize(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(505)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Resize", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(506)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Resize", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(507)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Resize", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(508)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Resize", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ChangeUICues uses a Forms UICuesEventHandler. Its arguments say whether focus rectangles
        /// and keyboard cues should now be shown.
        /// </summary>
        [DispId(509)]
        public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridTextBox, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(510)]
        public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridTextBox, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(511)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ChangeUICues", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(512)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ChangeUICues", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(513)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ChangeUICues", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(514)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ChangeUICues", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// StyleChanged carries only EventArgs and fires when the control's style bits change.
        /// </summary>
        [DispId(515)]
        public void Add_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(516)]
        public void Remove_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(517)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "StyleChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(518)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "StyleChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(519)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "StyleChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(520)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "StyleChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged fires when the system colour scheme changes. Colours that follow
        /// system colours may need to be read again.
        /// </summary>
        [DispId(521)]
        public void Add_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(522)]
        public void Remove_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(523)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "SystemColorsChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(524)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "SystemColorsChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(525)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "SystemColorsChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(526)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "SystemColorsChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Validating uses a Forms CancelEventHandler. Setting Cancel to true on its arguments
        /// keeps focus on the control and skips Validated.
        /// </summary>
        [DispId(527)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridTextBox, Event, new System.ComponentModel.CancelEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(528)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridTextBox, Event, new System.ComponentModel.CancelEventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(529)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Validating", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(530)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Validating", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(531)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Validating", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(532)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Validating", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Validated fires after Validating finishes without being cancelled.
        /// </summary>
        [DispId(533)]
        public void Add_Validated(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(534)]
        public void Remove_Validated(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(535)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Validated", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(536)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Validated", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(537)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Validated", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(538)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Validated", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ParentChanged fires when Parent changes, including when the control is added to or
        /// removed from a Controls collection.
        /// </summary>
        [DispId(539)]
        public void Add_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(540)]
        public void Remove_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(541)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ParentChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(542)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ParentChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(543)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ParentChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(544)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ParentChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// ImeModeChanged fires when the ImeMode property changes.
        /// </summary>
        [DispId(545)]
        public void Add_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(546)]
        public void Remove_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(547)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ImeModeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(548)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ImeModeChanged", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(549)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "ImeModeChanged", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(550)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "ImeModeChanged", 
                                _DataGridTextBox, 
                                ADelegate);
        }

        /// <summary>
        /// Disposed fires when the control is disposed, for example through Dispose below. Once it
        /// fires, forwarded member calls act on a disposed control.
        /// </summary>
        [DispId(551)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(552)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _DataGridTextBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridTextBox, Event, new System.EventHandler((sender, e) => 
                            {
                                Event(sender, e); 
                            }));
        }

        [DispId(553)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Disposed", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                FunctionPointer);
        }

        [DispId(554)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Disposed", 
                                _DataGridTextBox, 
                                FunctionPointer);
        }

        [DispId(555)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                                "Disposed", 
                                _DataGridTextBox, 
                                DelphiObject, 
                                ADelegate);
        }

        [DispId(556)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                                "Disposed", 
                                _DataGridTextBox, 
                                ADelegate);
        }


        //Void Methods
        #region public void SetDataGrid(DataGrid parentGrid)
        [DispId(557)]
        public void SetDataGrid(DataGrid parentGrid)
        {
            // Forwarded to the control's own method for attaching it to its hosting grid.
            _DataGridTextBox.SetDataGrid(parentGrid);
        }
        #endregion


        #region public void Paste(String text)
        /// <summary>
        /// Replaces the current selection with the given string, or inserts it at the caret,
        /// without touching the clipboard, unlike the parameterless Paste below.
        /// </summary>
        [DispId(558)]
        public void Paste(String text)
        {
            _DataGridTextBox.Paste(text);
        }
        #endregion


        #region public void AppendText(String text)
        /// <summary>
        /// Adds the string after the existing text and raises TextChanged. Example: Text "ab" and
        /// AppendText("cd") give "abcd".
        /// </summary>
        [DispId(559)]
        public void AppendText(String text)
        {
            _DataGridTextBox.AppendText(text);
        }
        #endregion


        #region public void Clear()
        /// <summary>
        /// Empties Text, after which TextLength reads 0.
        /// </summary>
        [DispId(560)]
        public void Clear()
        {
            _DataGridTextBox.Clear();
        }
        #endregion


        #region public void ClearUndo()
        /// <summary>
        /// Empties the undo buffer, so CanUndo reads false until the next edit.
        /// </summary>
        [DispId(561)]
        public void ClearUndo()
        {
            _DataGridTextBox.ClearUndo();
        }
        #endregion


        #region public void Copy()
        /// <summary>
        /// Puts the current selection on the clipboard and leaves the text unchanged.
        /// </summary>
        [DispId(562)]
        public void Copy()
        {
            _DataGridTextBox.Copy();
        }
        #endregion


        #region public void Cut()
        /// <summary>
        /// Puts the selection on the clipboard and removes it from the text.
        /// </summary>
        [DispId(563)]
        public void Cut()
        {
            _DataGridTextBox.Cut();
        }
        #endregion


        #region public void Paste()
        /// <summary>
        /// Inserts the clipboard text at the selection, unlike Paste(String) above, which takes its
        /// text from the argument.
        /// </summary>
        [DispId(564)]
        public void Paste()
        {
            _DataGridTextBox.Paste();
        }
        #endregion


        //Functions LibraryFN(Parameters)
        #region public Char GetCharFromPosition(Point pt)
        [DispId(565)]
        public Char GetCharFromPosition(VallaRel.Drawing.Point pt)
        {
            // The point arrives as VallaRel.Drawing.Point and is converted for the control call.
            // The explicit Char cast matches the declared return type. The result is the character
            // nearest to the point in client coordinates.
            return (Char)_DataGridTextBox.GetCharFromPosition(pt);
        }
        #endregion


        #region public Int32 GetCharIndexFromPosition(Point pt)
        /// <summary>
        /// Returns the zero-based index of the character nearest to the given client point. The
        /// point is converted to the control's Point type on the way in.
        /// </summary>
        [DispId(566)]
        public Int32 GetCharIndexFromPosition(VallaRel.Drawing.Point pt)
        {
            return _DataGridTextBox.GetCharIndexFromPosition(pt);
        }
        #endregion


        #region public Int32 GetLineFromCharIndex(Int32 index)
        [DispId(567)]
        public Int32 GetLineFromCharIndex(Int32 index)
        {
            return _DataGridTextBox.GetLineFromCharIndex(index);
        }
        #endregion


        #region public Point GetPositionFromCharIndex(Int32 index)
        /// <summary>
        /// Reverse of GetCharIndexFromPosition: turns a character index into a client point. The
        /// result is explicitly converted to VallaRel.Drawing.Point.
        /// </summary>
        [DispId(568)]
        public VallaRel.Drawing.Point GetPositionFromCharIndex(Int32 index)
        {
            return (VallaRel.Drawing.Point)_DataGridTextBox.GetPositionFromCharIndex(index);
        }
        #endregion


        #region public Int32 GetFirstCharIndexFromLine(Int32 lineNumber)
        /// <summary>
        /// Returns the character index at which the given zero-based line starts.
        /// </summary>
        [DispId(569)]
        public Int32 GetFirstCharIndexFromLine(Int32 lineNumber)
        {
            return _DataGridTextBox.GetFirstCharIndexFromLine(lineNumber);
        }
        #endregion


        #region public Int32 GetFirstCharIndexOfCurrentLine()
        /// <summary>
        /// Returns the index of the first character on the line that holds the caret.
        /// </summary>
        [DispId(570)]
        public Int32 GetFirstCharIndexOfCurrentLine()
        {
            return _DataGridTextBox.GetFirstCharIndexOfCurrentLine();
        }
        #endregion


        #region public void ScrollToCaret()
        /// <summary>
        /// Scrolls the contents until the caret is visible.
        /// </summary>
        [DispId(571)]
        public void ScrollToCaret()
        {
            _DataGridTextBox.ScrollToCaret();
        }
        #endregion


        #region public void DeselectAll()
        /// <summary>
        /// Clears the selection, so SelectionLength reads 0 and the caret position is kept.
        /// </summary>
        [DispId(572)]
        public void DeselectAll()
        {
            _DataGridTextBox.DeselectAll();
        }
        #endregion


        #region public void Select(Int32 start, Int32 length)
        /// <summary>
        /// Sets SelectionStart and SelectionLength in one call. Example: Text "abcdef" and
        /// Select(2, 3) give SelectedText "cde". A negative start or length makes Windows Forms
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(573)]
        public void Select(Int32 start, Int32 length)
        {
            _DataGridTextBox.Select(start, length);
        }
        #endregion


        #region public void SelectAll()
        /// <summary>
        /// Selects the whole text, so SelectionStart reads 0 and SelectionLength equals TextLength.
        /// </summary>
        [DispId(574)]
        public void SelectAll()
        {
            _DataGridTextBox.SelectAll();
        }
        #endregion


        #region public override string ToString()
        /// <summary>
        /// Delegates to the control's ToString, so the string describes the Forms control rather
        /// than this wrapper.
        /// </summary>
        [DispId(575)]
        public override string ToString()
        {
            return _DataGridTextBox.ToString();
        }
        #endregion


        #region public void Undo()
        /// <summary>
        /// Reverts the last edit recorded in the undo buffer. CanUndo tells whether there is one.
        /// </summary>
        [DispId(576)]
        public void Undo()
        {
            _DataGridTextBox.Undo();
        }
        #endregion


        #region public void ResetBindings()
        /// <summary>
        /// Makes Windows Forms reread the values of the control's data bindings from their sources.
        /// </summary>
        [DispId(577)]
        public void ResetBindings()
        {
            _DataGridTextBox.ResetBindings();
        }
        #endregion


        #region public Size GetPreferredSize(Size proposedSize)
        /// <summary>
        /// Asks Windows Forms for the size the control would take within the proposed size. Both
        /// sizes are converted between VallaRel.Drawing.Size and the control's Size.
        /// </summary>
        [DispId(578)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_DataGridTextBox.GetPreferredSize(proposedSize);
        }
        #endregion


        #region public IAsyncResult BeginInvoke(Delegate method)
        /// <summary>
        /// Queues the delegate to run on the thread that owns the control's handle and returns at
        /// once. The handle must already exist for the call to succeed. The IAsyncResult from the
        /// control is wrapped so it can be passed back to EndInvoke below.
        /// </summary>
        [DispId(579)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataGridTextBox.BeginInvoke((System.Delegate)method));
        }
        #endregion


        #region public IAsyncResult BeginInvoke(Delegate method, params Object[] args)
        /// <summary>
        /// Like the one-argument BeginInvoke, but also passes the arguments in args to the
        /// delegate. The ObjectArray is handed to the control's params parameter.
        /// </summary>
        [DispId(580)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataGridTextBox.BeginInvoke((System.Delegate)method, args));
        }
        #endregion


        #region public void BringToFront()
        /// <summary>
        /// Moves the control to the top of its parent's z-order.
        /// </summary>
        [DispId(581)]
        public void BringToFront()
        {
            _DataGridTextBox.BringToFront();
        }
        #endregion


        #region public Boolean Contains(Control ctl)
        /// <summary>
        /// True when the given control is a child, at any depth, of this control.
        /// </summary>
        [DispId(582)]
        public bool Contains(Control ctl)
        {
            return _DataGridTextBox.Contains(ctl);
        }
        #endregion


        #region public Graphics CreateGraphics()
        /// <summary>
        /// Returns a Graphics for drawing on the control, converted to the VallaRel Graphics type.
        /// The caller is responsible for disposing it.
        /// </summary>
        [DispId(583)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_DataGridTextBox.CreateGraphics();
        }
        #endregion


        #region public void CreateControl()
        /// <summary>
        /// Forces the control and its visible children to be created, which includes creating the
        /// handle.
        /// </summary>
        [DispId(584)]
        public void CreateControl()
        {
            _DataGridTextBox.CreateControl();
        }
        #endregion


        #region public DragDropEffects DoDragDrop(Object data, DragDropEffects allowedEffects)
        /// <summary>
        /// Starts a drag with this control as source and blocks until the drag ends. The data
        /// object is run through UnwrapObject first, and the returned effect reports what the
        /// target did.
        /// </summary>
        [DispId(585)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _DataGridTextBox.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Overload for callers that hold the data as a ClrObject. It unwraps the same way as the
        /// overload above, so both reach the control with the raw object.
        /// </summary>
        [DispId(586)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _DataGridTextBox.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }
        #endregion


        #region public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        /// <summary>
        /// Renders the control into the given bitmap at the target rectangle. Both arguments are
        /// converted from their VallaRel types to the System.Drawing types.
        /// </summary>
        [DispId(587)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _DataGridTextBox.DrawToBitmap(bitmap, targetBounds);
        }
        #endregion


        #region public Object EndInvoke(IAsyncResult asyncResult)
        /// <summary>
        /// Waits for the BeginInvoke call behind the async result and returns the delegate's
        /// result. UnWrap recovers the System.IAsyncResult that BeginInvoke wrapped.
        /// </summary>
        [DispId(588)]
        public System.Object EndInvoke(IAsyncResult asyncResult)
        {
            return (System.Object)_DataGridTextBox.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Same wait as EndInvoke, but the result is returned as a ClrObject through AsClrObject
        /// for callers that work with ClrObject values.
        /// </summary>
        [DispId(589)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_DataGridTextBox.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        #endregion


        #region public Form FindForm()
        /// <summary>
        /// Returns the form containing the control, or null when the control is not on a form.
        /// </summary>
        [DispId(590)]
        public Form FindForm()
        {
            return _DataGridTextBox.FindForm();
        }
        #endregion


        #region public Boolean Focus()
        /// <summary>
        /// Asks for input focus and returns whether the control got it; CanFocus above has to be
        /// true for that.
        /// </summary>
        [DispId(591)]
        public bool Focus()
        {
            return _DataGridTextBox.Focus();
        }
        #endregion


        #region public Control GetChildAtPoint(Point pt, GetChildAtPointSkip skipValue)
        /// <summary>
        /// Returns the child control at the given client point. The skip flags make Windows Forms
        /// ignore invisible, disabled or transparent children as requested.
        /// </summary>
        [DispId(592)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return _DataGridTextBox.GetChildAtPoint(pt, skipValue);
        }
        #endregion


        #region public Control GetChildAtPoint(Point pt)
        /// <summary>
        /// Returns the child at the point without skipping any children. Null means no child is
        /// there.
        /// </summary>
        [DispId(593)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return _DataGridTextBox.GetChildAtPoint(pt);
        }
        #endregion


        #region public IContainerControl GetContainerControl()
        /// <summary>
        /// Finds the nearest parent that acts as a container control and wraps it as
        /// IContainerControl.
        /// </summary>
        [DispId(594)]
        public IContainerControl GetContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_DataGridTextBox.GetContainerControl());
        }
        #endregion


        #region public Control GetNextControl(Control ctl, Boolean forward)
        /// <summary>
        /// Returns the next or previous child in tab order relative to ctl, depending on forward.
        /// </summary>
        [DispId(595)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return _DataGridTextBox.GetNextControl(ctl, forward);
        }
        #endregion


        #region public void Hide()
        /// <summary>
        /// Same effect as setting Visible to false, which also raises VisibleChanged.
        /// </summary>
        [DispId(596)]
        public void Hide()
        {
            _DataGridTextBox.Hide();
        }
        #endregion


        #region public void Invalidate(Region region)
        /// <summary>
        /// Marks the given region for repainting. The region is converted from the VallaRel Region
        /// type.
        /// </summary>
        [DispId(597)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _DataGridTextBox.Invalidate(region);
        }
        #endregion


        #region public void Invalidate(Region region, Boolean invalidateChildren)
        /// <summary>
        /// Marks the region for repainting; invalidateChildren decides whether child controls are
        /// repainted too.
        /// </summary>
        [DispId(598)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _DataGridTextBox.Invalidate(region, invalidateChildren);
        }
        #endregion


        #region public void Invalidate()
        /// <summary>
        /// Marks the whole control for repainting. The paint happens later unless Update or Refresh
        /// below forces it.
        /// </summary>
        [DispId(599)]
        public void Invalidate()
        {
            _DataGridTextBox.Invalidate();
        }
        #endregion


        #region public void Invalidate(Boolean invalidateChildren)
        /// <summary>
        /// Marks the whole control for repainting, including children when the flag is true.
        /// </summary>
        [DispId(600)]
        public void Invalidate(bool invalidateChildren)
        {
            _DataGridTextBox.Invalidate(invalidateChildren);
        }
        #endregion


        #region public void Invalidate(Rectangle rc)
        /// <summary>
        /// Marks the given rectangle for repainting. The rectangle is converted from VallaRel
        /// Rectangle.
        /// </summary>
        [DispId(601)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _DataGridTextBox.Invalidate(rc);
        }
        #endregion


        #region public void Invalidate(Rectangle rc, Boolean invalidateChildren)
        /// <summary>
        /// Marks the rectangle for repainting, including children when the flag is true.
        /// </summary>
        [DispId(602)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _DataGridTextBox.Invalidate(rc, invalidateChildren);
        }
        #endregion


        #region public Object Invoke(Delegate method)
        /// <summary>
        /// Runs the delegate on the thread that owns the control's handle and blocks until it
        /// returns. The result is returned as a raw object.
        /// </summary>
        [DispId(603)]
        public System.Object Invoke(Delegate method)
        {
            return (System.Object)_DataGridTextBox.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// Same call as Invoke above, with the result converted through AsClrObject for callers
        /// that expect a ClrObject.
        /// </summary>
        [DispId(604)]
        public ClrObject Invoke_(Delegate method)
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_DataGridTextBox.Invoke((System.Delegate)method));
        }
        #endregion


        #region public Object Invoke(Delegate method, params Object[] args)
        /// <summary>
        /// Runs the delegate with the arguments in args on the owning thread and returns its result
        /// as a raw object.
        /// </summary>
        [DispId(605)]
        public System.Object Invoke(Delegate method, ObjectArray args)
        {
            return (System.Object)_DataGridTextBox.Invoke((System.Delegate)method, args);
        }

        /// <summary>
        /// Same as the Invoke overload above that takes args, with the result wrapped as a
        /// ClrObject.
        /// </summary>
        [DispId(606)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_DataGridTextBox.Invoke((System.Delegate)method, args));
        }
        #endregion


        #region public void PerformLayout()
        /// <summary>
        /// Forces Windows Forms to lay out the control and its children now; the Layout event
        /// fires.
        /// </summary>
        [DispId(607)]
        public void PerformLayout()
        {
            _DataGridTextBox.PerformLayout();
        }
        #endregion


        #region public void PerformLayout(Control affectedControl, String affectedProperty)
        /// <summary>
        /// Like PerformLayout(), but passes the affected control and property name on to the
        /// LayoutEventArgs that Layout handlers receive.
        /// </summary>
        [DispId(608)]
        public void PerformLayout(Control affectedControl, System.String affectedProperty)
        {
            _DataGridTextBox.PerformLayout(affectedControl, affectedProperty);
        }
        #endregion


        #region public Point PointToClient(Point p)
        /// <summary>
        /// Converts a screen point into client coordinates. Example: with the client origin at
        /// screen (100, 200), the screen point (105, 205) becomes (5, 5).
        /// </summary>
        [DispId(609)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return _DataGridTextBox.PointToClient(p);
        }
        #endregion


        #region public Point PointToScreen(Point p)
        /// <summary>
        /// Reverse of PointToClient. With the client origin at screen (100, 200), the client point
        /// (5, 5) becomes (105, 205).
        /// </summary>
        [DispId(610)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return _DataGridTextBox.PointToScreen(p);
        }
        #endregion


        #region public Boolean PreProcessMessage(ref Message msg)
        /// <summary>
        /// Lets the control preprocess a window message before dispatch and reports whether it
        /// consumed it. Any change the control makes to the message is handed back through msg.
        /// </summary>
        [DispId(611)]
        public bool PreProcessMessage(ref Message msg)
        {
            // A ref argument must be a variable of exactly the parameter's type, so the message is
            // first copied into a local of the Forms Message type.
            System.Windows.Forms.Message temp_msg = msg;
            // The control may modify temp_msg here.
            bool temp_preProcessMessage_return = _DataGridTextBox.PreProcessMessage(ref temp_msg);
            // Copying the local back to msg is what makes the control's changes visible to the
            // caller. Without this line they would be lost.
            msg = temp_msg;
            return temp_preProcessMessage_return;
        }
        #endregion


        #region public PreProcessControlState PreProcessControlMessage(ref Message msg)
        /// <summary>
        /// Same copy-in and copy-out as PreProcessMessage, but the result is a
        /// PreProcessControlState value that tells whether the message was processed and whether it
        /// should still be dispatched.
        /// </summary>
        [DispId(612)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // The message is copied into a local of the Forms Message type for the same ref-type
            // reason as in PreProcessMessage.
            System.Windows.Forms.Message temp_msg = msg;
            System.Windows.Forms.PreProcessControlState temp_preProcessControlMessage_return = _DataGridTextBox.PreProcessControlMessage(ref temp_msg);
            // Any change the control made to the message reaches the caller's msg only through
            // this copy back.
            msg = temp_msg;
            return temp_preProcessControlMessage_return;
        }
        #endregion


        #region public void ResetBackColor()
        /// <summary>
        /// Clears any explicitly set BackColor, so the control goes back to its default or
        /// inherited colour.
        /// </summary>
        [DispId(613)]
        public void ResetBackColor()
        {
            _DataGridTextBox.ResetBackColor();
        }
        #endregion


        #region public void ResetCursor()
        /// <summary>
        /// Clears the explicitly set Cursor, so it goes back to the default or inherited cursor.
        /// </summary>
        [DispId(614)]
        public void ResetCursor()
        {
            _DataGridTextBox.ResetCursor();
        }
        #endregion


        #region public void ResetFont()
        /// <summary>
        /// Clears the explicitly set Font, so the control goes back to the parent's font.
        /// </summary>
        [DispId(615)]
        public void ResetFont()
        {
            _DataGridTextBox.ResetFont();
        }
        #endregion


        #region public void ResetForeColor()
        /// <summary>
        /// Clears the explicitly set ForeColor, so it goes back to the default or inherited colour.
        /// </summary>
        [DispId(616)]
        public void ResetForeColor()
        {
            _DataGridTextBox.ResetForeColor();
        }
        #endregion


        #region public void ResetRightToLeft()
        /// <summary>
        /// Clears the explicitly set RightToLeft, so the control follows the parent again.
        /// </summary>
        [DispId(617)]
        public void ResetRightToLeft()
        {
            _DataGridTextBox.ResetRightToLeft();
        }
        #endregion


        #region public Rectangle RectangleToClient(Rectangle r)
        /// <summary>
        /// Converts a screen rectangle into client coordinates, keeping its size, and returns the
        /// converted VallaRel Rectangle.
        /// </summary>
        [DispId(618)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_DataGridTextBox.RectangleToClient(r);
        }
        #endregion


        #region public Rectangle RectangleToScreen(Rectangle r)
        /// <summary>
        /// Converts a client rectangle into screen coordinates, keeping its size. Example: with the
        /// client origin at screen (100, 200), a rectangle at (0, 0) moves to (100, 200).
        /// </summary>
        [DispId(619)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_DataGridTextBox.RectangleToScreen(r);
        }
        #endregion


        #region public void Refresh()
        /// <summary>
        /// Invalidates the control and its children and repaints them right away.
        /// </summary>
        [DispId(620)]
        public void Refresh()
        {
            _DataGridTextBox.Refresh();
        }
        #endregion


        #region public void ResetText()
        /// <summary>
        /// Sets Text back to its default value, which for a text box means empty.
        /// </summary>
        [DispId(621)]
        public void ResetText()
        {
            _DataGridTextBox.ResetText();
        }
        #endregion


        #region public void ResumeLayout()
        /// <summary>
        /// Undoes one SuspendLayout and performs any pending layout. Calls must pair with
        /// SuspendLayout below.
        /// </summary>
        [DispId(622)]
        public void ResumeLayout()
        {
            _DataGridTextBox.ResumeLayout();
        }
        #endregion


        #region public void ResumeLayout(Boolean performLayout)
        /// <summary>
        /// Undoes one SuspendLayout; performLayout decides whether pending layout runs now or waits
        /// for the next layout pass.
        /// </summary>
        [DispId(623)]
        public void ResumeLayout(bool performLayout)
        {
            _DataGridTextBox.ResumeLayout(performLayout);
        }
        #endregion


        #region public void Scale(SizeF factor)
        /// <summary>
        /// Scales the control's location and size by the factor, converted from VallaRel SizeF.
        /// Example: factor (2, 2) turns a 50 by 20 control at (10, 10) into 100 by 40 at (20, 20).
        /// </summary>
        [DispId(624)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _DataGridTextBox.Scale(factor);
        }
        #endregion


        #region public void Select()
        /// <summary>
        /// Activates the control. Unlike Select(start, length) above, it touches focus rather than
        /// the text selection.
        /// </summary>
        [DispId(625)]
        public void Select()
        {
            _DataGridTextBox.Select();
        }
        #endregion


        #region public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        /// <summary>
        /// Moves focus to the next control in tab order relative to ctl. The flags choose
        /// direction, whether only tab stops count, whether nested children count, and whether to
        /// wrap around at the end. Returns whether a control was activated.
        /// </summary>
        [DispId(626)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _DataGridTextBox.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        #endregion


        #region public void SendToBack()
        /// <summary>
        /// Moves the control to the bottom of its parent's z-order.
        /// </summary>
        [DispId(627)]
        public void SendToBack()
        {
            _DataGridTextBox.SendToBack();
        }
        #endregion


        #region public void SetBounds(Int32 x, Int32 y, Int32 width, Int32 height)
        /// <summary>
        /// Sets location and size in one call, which raises the location and size events once
        /// rather than once per property.
        /// </summary>
        [DispId(628)]
        public void SetBounds(Int32 x, Int32 y, Int32 width, Int32 height)
        {
            _DataGridTextBox.SetBounds(x, y, width, height);
        }
        #endregion


        #region public void SetBounds(Int32 x, Int32 y, Int32 width, Int32 height, BoundsSpecified specified)
        /// <summary>
        /// Like the four-value SetBounds, but only the parts named by the BoundsSpecified flags are
        /// applied and the others are ignored.
        /// </summary>
        [DispId(629)]
        public void SetBounds(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height, System.Windows.Forms.BoundsSpecified specified)
        {
            _DataGridTextBox.SetBounds(x, y, width, height, specified);
        }
        #endregion


        #region public void Show()
        /// <summary>
        /// Same effect as setting Visible to true.
        /// </summary>
        [DispId(630)]
        public void Show()
        {
            _DataGridTextBox.Show();
        }
        #endregion


        #region public void SuspendLayout()
        /// <summary>
        /// Pauses layout logic until a matching ResumeLayout. Nested calls need one ResumeLayout
        /// each.
        /// </summary>
        [DispId(631)]
        public void SuspendLayout()
        {
            _DataGridTextBox.SuspendLayout();
        }
        #endregion


        #region public void Update()
        /// <summary>
        /// Forces any invalidated area to repaint now, without invalidating anything new.
        /// </summary>
        [DispId(632)]
        public void Update()
        {
            _DataGridTextBox.Update();
        }
        #endregion


        #region public void ResetImeMode()
        /// <summary>
        /// Clears the explicitly set ImeMode, so it goes back to the default.
        /// </summary>
        [DispId(633)]
        public void ResetImeMode()
        {
            _DataGridTextBox.ResetImeMode();
        }
        #endregion


        #region public void Dispose()
        /// <summary>
        /// Disposes the underlying control and raises Disposed. Later forwarded calls act on a
        /// disposed control, and IsDisposed reads true.
        /// </summary>
        [DispId(634)]
        public void Dispose()
        {
            _DataGridTextBox.Dispose();
        }
        #endregion


        #region public Object GetLifetimeService()
        /// <summary>
        /// Forwarded remoting call inherited from MarshalByRefObject. It returns the lifetime
        /// service object as a raw object.
        /// </summary>
        [DispId(635)]
        public System.Object GetLifetimeService()
        {
            return (System.Object)_DataGridTextBox.GetLifetimeService();
        }

        /// <summary>
        /// Same call as GetLifetimeService, with the result wrapped as a ClrObject.
        /// </summary>
        [DispId(636)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_DataGridTextBox.GetLifetimeService());
        }
        #endregion


        #region public Object InitializeLifetimeService()
        /// <summary>
        /// Forwarded remoting call that creates or returns the lifetime policy object, returned
        /// raw.
        /// </summary>
        [DispId(637)]
        public System.Object InitializeLifetimeService()
        {
            return (System.Object)_DataGridTextBox.InitializeLifetimeService();
        }

        /// <summary>
        /// Same call as InitializeLifetimeService, with the result wrapped as a ClrObject.
        /// </summary>
        [DispId(638)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_DataGridTextBox.InitializeLifetimeService());
        }
        #endregion


        #region public ObjRef CreateObjRef(Type requestedType)
        /// <summary>
        /// Creates a remoting ObjRef for the control. The requested type is cast to System.Type and
        /// the result explicitly converted to the VallaRel ObjRef.
        /// </summary>
        [DispId(639)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_DataGridTextBox.CreateObjRef((System.Type)requestedType);
        }
        #endregion


        #region public override bool Equals(object obj)
        /// <summary>
        /// Compares the wrapped control with the argument after UnwrapObject, so equality is
        /// decided by the control's own Equals rather than by which wrapper object is used.
        /// </summary>
        [DispId(640)]
        public override bool Equals(System.Object obj)
        {
            return _DataGridTextBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for a ClrObject argument. It unwraps the same way, then compares against the
        /// wrapped control.
        /// </summary>
        [DispId(641)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridTextBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        #endregion


        #region public override int GetHashCode()
        /// <summary>
        /// Uses the control's hash code, which keeps it consistent with Equals above, since Equals
        /// also compares through the wrapped control.
        /// </summary>
        [DispId(642)]
        public override int GetHashCode()
        {
            return _DataGridTextBox.GetHashCode();
        }
        #endregion


        #region public TextBox AsTextBox()
        /// <summary>
        /// Rewraps the same control as a TextBox wrapper. Both wrappers then share one control, so
        /// changes through either are visible through the other.
        /// </summary>
        [DispId(643)]
        public TextBox AsTextBox()
        {
            return VallaRel.Common.ClrUtils.Wrap<TextBox>(_DataGridTextBox);
        }
        #endregion


        #region public VallaRel.ComponentModel.IComponent AsIComponent()
        /// <summary>
        /// Exposes the same control through the VallaRel IComponent wrapper type.
        /// </summary>
        [DispId(644)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridTextBox);
        }
        #endregion


        #region public IDisposable AsIDisposable()
        /// <summary>
        /// Exposes the same control as IDisposable. Disposing through it disposes the control this
        /// wrapper holds.
        /// </summary>
        [DispId(645)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DataGridTextBox);
        }
        #endregion


        #region public IDropTarget AsIDropTarget()
        /// <summary>
        /// Exposes the same control through its drop-target interface, wrapped by ClrUtils.
        /// </summary>
        [DispId(646)]
        public IDropTarget AsIDropTarget()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_DataGridTextBox);
        }
        #endregion


        #region public System.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        /// <summary>
        /// Exposes the same control as the VallaRel ISynchronizeInvoke, whose invoke calls go to
        /// the same owning thread as Invoke above.
        /// </summary>
        [DispId(647)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_DataGridTextBox);
        }
        #endregion


        #region public IWin32Window AsIWin32Window()
        /// <summary>
        /// Exposes the same control as IWin32Window, whose handle is the control's window handle.
        /// </summary>
        [DispId(648)]
        public IWin32Window AsIWin32Window()
        {
            return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_DataGridTextBox);
        }
        #endregion


        #region public IBindableComponent AsIBindableComponent()
        /// <summary>
        /// Exposes the same control as IBindableComponent, backed by the same DataBindings and
        /// BindingContext.
        /// </summary>
        [DispId(649)]
        public IBindableComponent AsIBindableComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_DataGridTextBox);
        }
        #endregion


        //Interfaces

        #region public Type GetType()
        [DispId(650)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped Forms control, not of this wrapper. The
            // declaration hides object.GetType for callers that use this class's own type.
            return (Type)_DataGridTextBox.GetType();
        }
        #endregion


        #region Type GetWrappedType()
        /// <summary>
        /// base.GetType() calls object.GetType on the wrapper itself, so this returns the wrapper's
        /// own type, the reverse of GetType above.
        /// </summary>
        [DispId(651)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion


        #region Object Unwrap()
        /// <summary>
        /// Hands out the wrapped control itself, with no copy and no wrapping.
        /// </summary>
        [DispId(652)]
        public System.Object Unwrap()
        {
            return _DataGridTextBox;
        }
        #endregion


        #region IntPtr AsPointer()
        /// <summary>
        /// Gives the ClrUtils pointer form of the wrapped control, not of this wrapper.
        /// </summary>
        [DispId(653)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridTextBox);
        }
        #endregion


        #region ClrObject AsClrObject()
        /// <summary>
        /// Wraps the underlying control as a ClrObject, the same result as the implicit ClrObject
        /// conversion above.
        /// </summary>
        [DispId(654)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridTextBox);
        }
        #endregion

    }
}
//******End the VallaRel.Windows.Forms namespace here******
