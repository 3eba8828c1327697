/*
 * Wraps one System.Windows.Forms.DataGridViewTextBoxEditingControl behind a class that implements
 * IClrObject, so callers reach the grid's text editing control through this type instead of the
 * framework one. Every property here reads or writes the held control directly, with no caching,
 * so the wrapper adds no state of its own beyond that single reference. Implicit conversions turn
 * the framework control, this wrapper and a ClrObject into one another, and each maps null to
 * null. A few members pass values through AsClrObject, UnwrapObject, Wrap or UnWrap to cross
 * between framework and wrapper types. The TextAlignChanged pair registers and releases handlers
 * through the shared ClrEventCallbacks instance, keyed by event name and control.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms {
    public partial class DataGridViewTextBoxEditingControl : IClrObject {
        /// <summary>
        /// The only reference to the framework control; constructors set it and nothing here
        /// reassigns it. No member checks it for null, so a wrapper built by passing null to the
        /// wrapping constructor throws NullReferenceException on its first property or event call,
        /// not at construction.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxEditingControl _DataGridViewTextBoxEditingControl;
        /// <summary>
        /// Adopts an existing control as is, without copying, so changes made through the wrapper
        /// show on a control already placed in a grid, and the reverse. The implicit conversions
        /// and the TextBox overload all end up in this constructor.
        /// </summary>
        public DataGridViewTextBoxEditingControl(System.Windows.Forms.DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl) {
            _DataGridViewTextBoxEditingControl = dataGridViewTextBoxEditingControl;
        }

        /// <summary>
        /// Creates a new control that this wrapper alone references at first; it is attached to no
        /// grid or parent until those properties are set.
        /// </summary>
        public DataGridViewTextBoxEditingControl() {
            _DataGridViewTextBoxEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();
        }

        /// <summary>
        /// Asks UnWrap on the TextBox for the DataGridViewTextBoxEditingControl type and hands
        /// whatever it returns to the wrapping constructor; no new control is created here.
        /// </summary>
        public DataGridViewTextBoxEditingControl(TextBox textbox) : this(textbox.UnWrap<System.Windows.Forms.DataGridViewTextBoxEditingControl>()) { }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around null, which would only fail later
        /// on first use. Each conversion builds a new wrapper, so converting one control twice
        /// gives two wrapper objects over the same control and state.
        /// </summary>
        public static implicit operator DataGridViewTextBoxEditingControl(System.Windows.Forms.DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl) {
            if (dataGridViewTextBoxEditingControl != null) {
                return new DataGridViewTextBoxEditingControl(dataGridViewTextBoxEditingControl);
            }

            return null;
        }

        /// <summary>
        /// Returns the held reference itself, so a round trip from control c to wrapper and back
        /// yields an object for which ReferenceEquals(c, result) is true. A null wrapper yields
        /// null.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewTextBoxEditingControl(DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl) {
            if (dataGridViewTextBoxEditingControl != null) {
                return dataGridViewTextBoxEditingControl._DataGridViewTextBoxEditingControl;
            }

            return null;
        }

        /// <summary>
        /// The object UnwrapObject returns is cast straight to the framework control type, so a
        /// ClrObject holding some other kind of object makes this cast throw InvalidCastException,
        /// while one that unwraps to null gives a wrapper whose field is null.
        /// </summary>
        public static implicit operator DataGridViewTextBoxEditingControl(ClrObject rObject) {
            if (rObject != null) {
                return new DataGridViewTextBoxEditingControl((System.Windows.Forms.DataGridViewTextBoxEditingControl)rObject.UnwrapObject());
            }

            return null;
        }

        /// <summary>
        /// Only a null wrapper is tested; the held control is passed to AsClrObject as is.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl) {
            if (dataGridViewTextBoxEditingControl != null) {
                return dataGridViewTextBoxEditingControl._DataGridViewTextBoxEditingControl.AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Members whose declared type is written without the System.Windows.Forms prefix, such as
        /// DataGridView, Cursor or Padding, take the type that name binds to in this namespace; any
        /// change between it and the framework's type is implicit, since no conversion call is
        /// written. These first four edit members are forwarded both ways, so the grid and callers
        /// here see one shared value.
        /// </summary>
        [DispId(0)]
        public DataGridView EditingControlDataGridView {
            get {
                return _DataGridViewTextBoxEditingControl.EditingControlDataGridView;
            }
            set {
                _DataGridViewTextBoxEditingControl.EditingControlDataGridView = value;
            }
        }

        /// <summary>
        /// This raw form and the ClrObject form below read and write the one framework property, so
        /// a value set through either is read back through the other.
        /// </summary>
        [DispId(1)]
        public object EditingControlFormattedValue {
            get {
                return _DataGridViewTextBoxEditingControl.EditingControlFormattedValue;
            }
            set {
                _DataGridViewTextBoxEditingControl.EditingControlFormattedValue = value;
            }
        }

        /// <summary>
        /// Each read builds a fresh ClrObject from the current value; on write, only what
        /// UnwrapObject returns is stored, not the ClrObject passed in.
        /// </summary>
        [DispId(2)]
        public ClrObject EditingControlFormattedValue_ {
            get {
                return _DataGridViewTextBoxEditingControl.EditingControlFormattedValue.AsClrObject();
            }
            set {
                _DataGridViewTextBoxEditingControl.EditingControlFormattedValue = value.UnwrapObject();
            }
        }

        [DispId(3)]
        public int EditingControlRowIndex {
            get {
                return _DataGridViewTextBoxEditingControl.EditingControlRowIndex;
            }
            set {
                _DataGridViewTextBoxEditingControl.EditingControlRowIndex = value;
            }
        }

        /// <summary>
        /// Writing this flag replaces whatever the control itself recorded, so the grid later reads
        /// the value set here.
        /// </summary>
        [DispId(4)]
        public bool EditingControlValueChanged {
            get {
                return _DataGridViewTextBoxEditingControl.EditingControlValueChanged;
            }
            set {
                _DataGridViewTextBoxEditingControl.EditingControlValueChanged = value;
            }
        }

        /// <summary>
        /// No setter forwards to the control, so this and RepositionEditingControlOnValueChange can
        /// be read but not changed through this type.
        /// </summary>
        [DispId(5)]
        public Cursor EditingPanelCursor {
            get {
                return _DataGridViewTextBoxEditingControl.EditingPanelCursor;
            }
        }

        [DispId(6)]
        public bool RepositionEditingControlOnValueChange {
            get {
                return _DataGridViewTextBoxEditingControl.RepositionEditingControlOnValueChange;
            }
        }

        /// <summary>
        /// From AcceptsReturn onward the text box settings map one to one with no conversion.
        /// </summary>
        [DispId(7)]
        public bool AcceptsReturn {
            get {
                return _DataGridViewTextBoxEditingControl.AcceptsReturn;
            }
            set {
                _DataGridViewTextBoxEditingControl.AcceptsReturn = value;
            }
        }

        /// <summary>
        /// The full System.Windows.Forms prefix on enum types like this one pins them to the
        /// framework enums; dropping it could bind a same-named type in this namespace instead.
        /// </summary>
        [DispId(8)]
        public System.Windows.Forms.AutoCompleteMode AutoCompleteMode {
            get {
                return _DataGridViewTextBoxEditingControl.AutoCompleteMode;
            }
            set {
                _DataGridViewTextBoxEditingControl.AutoCompleteMode = value;
            }
        }

        [DispId(9)]
        public System.Windows.Forms.AutoCompleteSource AutoCompleteSource {
            get {
                return _DataGridViewTextBoxEditingControl.AutoCompleteSource;
            }
            set {
                _DataGridViewTextBoxEditingControl.AutoCompleteSource = value;
            }
        }

        [DispId(10)]
        public AutoCompleteStringCollection AutoCompleteCustomSource {
            get {
                return _DataGridViewTextBoxEditingControl.AutoCompleteCustomSource;
            }
            set {
                _DataGridViewTextBoxEditingControl.AutoCompleteCustomSource = value;
            }
        }

        [DispId(11)]
        public System.Windows.Forms.CharacterCasing CharacterCasing {
            get {
                return _DataGridViewTextBoxEditingControl.CharacterCasing;
            }
            set {
                _DataGridViewTextBoxEditingControl.CharacterCasing = value;
            }
        }

        [DispId(12)]
        public bool Multiline {
            get {
                return _DataGridViewTextBoxEditingControl.Multiline;
            }
            set {
                _DataGridViewTextBoxEditingControl.Multiline = value;
            }
        }

        /// <summary>
        /// PasswordChar and UseSystemPasswordChar are stored on the control separately; when
        /// UseSystemPasswordChar is true the framework shows its own character in place of this
        /// one.
        /// </summary>
        [DispId(13)]
        public char PasswordChar {
            get {
                return _DataGridViewTextBoxEditingControl.PasswordChar;
            }
            set {
                _DataGridViewTextBoxEditingControl.PasswordChar = value;
            }
        }

        [DispId(14)]
        public System.Windows.Forms.ScrollBars ScrollBars {
            get {
                return _DataGridViewTextBoxEditingControl.ScrollBars;
            }
            set {
                _DataGridViewTextBoxEditingControl.ScrollBars = value;
            }
        }

        /// <summary>
        /// Text, Lines and TextLength all read the same control text: setting Text to "a\r\nb"
        /// gives Lines with two entries, "a" and "b", and a TextLength of 4.
        /// </summary>
        [DispId(15)]
        public string Text {
            get {
                return _DataGridViewTextBoxEditingControl.Text;
            }
            set {
                _DataGridViewTextBoxEditingControl.Text = value;
            }
        }

        [DispId(16)]
        public System.Windows.Forms.HorizontalAlignment TextAlign {
            get {
                return _DataGridViewTextBoxEditingControl.TextAlign;
            }
            set {
                _DataGridViewTextBoxEditingControl.TextAlign = value;
            }
        }

        [DispId(17)]
        public bool UseSystemPasswordChar {
            get {
                return _DataGridViewTextBoxEditingControl.UseSystemPasswordChar;
            }
            set {
                _DataGridViewTextBoxEditingControl.UseSystemPasswordChar = value;
            }
        }

        [DispId(18)]
        public bool AcceptsTab {
            get {
                return _DataGridViewTextBoxEditingControl.AcceptsTab;
            }
            set {
                _DataGridViewTextBoxEditingControl.AcceptsTab = value;
            }
        }

        [DispId(19)]
        public bool ShortcutsEnabled {
            get {
                return _DataGridViewTextBoxEditingControl.ShortcutsEnabled;
            }
            set {
                _DataGridViewTextBoxEditingControl.ShortcutsEnabled = value;
            }
        }

        [DispId(20)]
        public bool AutoSize {
            get {
                return _DataGridViewTextBoxEditingControl.AutoSize;
            }
            set {
                _DataGridViewTextBoxEditingControl.AutoSize = value;
            }
        }

        /// <summary>
        /// The colour, image, point, size, rectangle, font and region members use the
        /// Drawing-qualified types as declared; the framework values cross to and from them
        /// implicitly.
        /// </summary>
        [DispId(21)]
        public Drawing.Color BackColor {
            get {
                return _DataGridViewTextBoxEditingControl.BackColor;
            }
            set {
                _DataGridViewTextBoxEditingControl.BackColor = value;
            }
        }

        [DispId(22)]
        public Drawing.Image BackgroundImage {
            get {
                return _DataGridViewTextBoxEditingControl.BackgroundImage;
            }
            set {
                _DataGridViewTextBoxEditingControl.BackgroundImage = value;
            }
        }

        [DispId(23)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout {
            get {
                return _DataGridViewTextBoxEditingControl.BackgroundImageLayout;
            }
            set {
                _DataGridViewTextBoxEditingControl.BackgroundImageLayout = value;
            }
        }

        [DispId(24)]
        public System.Windows.Forms.BorderStyle BorderStyle {
            get {
                return _DataGridViewTextBoxEditingControl.BorderStyle;
            }
            set {
                _DataGridViewTextBoxEditingControl.BorderStyle = value;
            }
        }

        /// <summary>
        /// Read only: it reports whether the control has an undo step, and this type offers no way
        /// to perform one.
        /// </summary>
        [DispId(25)]
        public bool CanUndo {
            get {
                return _DataGridViewTextBoxEditingControl.CanUndo;
            }
        }

        [DispId(26)]
        public Drawing.Color ForeColor {
            get {
                return _DataGridViewTextBoxEditingControl.ForeColor;
            }
            set {
                _DataGridViewTextBoxEditingControl.ForeColor = value;
            }
        }

        [DispId(27)]
        public bool HideSelection {
            get {
                return _DataGridViewTextBoxEditingControl.HideSelection;
            }
            set {
                _DataGridViewTextBoxEditingControl.HideSelection = value;
            }
        }

        /// <summary>
        /// The control holds a string array; moving between it and the declared StringArray happens
        /// through an implicit conversion, since none is written.
        /// </summary>
        [DispId(28)]
        public StringArray Lines {
            get {
                return _DataGridViewTextBoxEditingControl.Lines;
            }
            set {
                _DataGridViewTextBoxEditingControl.Lines = value;
            }
        }

        [DispId(29)]
        public int MaxLength {
            get {
                return _DataGridViewTextBoxEditingControl.MaxLength;
            }
            set {
                _DataGridViewTextBoxEditingControl.MaxLength = value;
            }
        }

        /// <summary>
        /// The control's own change flag; writing false here resets it so that later user edits set
        /// it again.
        /// </summary>
        [DispId(30)]
        public bool Modified {
            get {
                return _DataGridViewTextBoxEditingControl.Modified;
            }
            set {
                _DataGridViewTextBoxEditingControl.Modified = value;
            }
        }

        [DispId(31)]
        public Padding Padding {
            get {
                return _DataGridViewTextBoxEditingControl.Padding;
            }
            set {
                _DataGridViewTextBoxEditingControl.Padding = value;
            }
        }

        /// <summary>
        /// Read only, computed by the control from its font and border, so changing Font or
        /// BorderStyle changes the value.
        /// </summary>
        [DispId(32)]
        public int PreferredHeight {
            get {
                return _DataGridViewTextBoxEditingControl.PreferredHeight;
            }
        }

        [DispId(33)]
        public bool ReadOnly {
            get {
                return _DataGridViewTextBoxEditingControl.ReadOnly;
            }
            set {
                _DataGridViewTextBoxEditingControl.ReadOnly = value;
            }
        }

        /// <summary>
        /// Setting SelectedText replaces the current selection: with Text "hello", SelectionStart 1
        /// and SelectionLength 3 select "ell", and setting SelectedText to "a" leaves "hao".
        /// </summary>
        [DispId(34)]
        public string SelectedText {
            get {
                return _DataGridViewTextBoxEditingControl.SelectedText;
            }
            set {
                _DataGridViewTextBoxEditingControl.SelectedText = value;
            }
        }

        /// <summary>
        /// Both numbers count characters of Text from zero; set SelectionStart before
        /// SelectionLength, as the length is measured from the current start.
        /// </summary>
        [DispId(35)]
        public int SelectionLength {
            get {
                return _DataGridViewTextBoxEditingControl.SelectionLength;
            }
            set {
                _DataGridViewTextBoxEditingControl.SelectionLength = value;
            }
        }

        [DispId(36)]
        public int SelectionStart {
            get {
                return _DataGridViewTextBoxEditingControl.SelectionStart;
            }
            set {
                _DataGridViewTextBoxEditingControl.SelectionStart = value;
            }
        }

        /// <summary>
        /// Read only; it changes only when the text does.
        /// </summary>
        [DispId(37)]
        public int TextLength {
            get {
                return _DataGridViewTextBoxEditingControl.TextLength;
            }
        }

        [DispId(38)]
        public bool WordWrap {
            get {
                return _DataGridViewTextBoxEditingControl.WordWrap;
            }
            set {
                _DataGridViewTextBoxEditingControl.WordWrap = value;
            }
        }

        /// <summary>
        /// Read only; the Accessible string and role members that follow are settable and go
        /// straight to the control.
        /// </summary>
        [DispId(39)]
        public AccessibleObject AccessibilityObject {
            get {
                return _DataGridViewTextBoxEditingControl.AccessibilityObject;
            }
        }

        [DispId(40)]
        public string AccessibleDefaultActionDescription {
            get {
                return _DataGridViewTextBoxEditingControl.AccessibleDefaultActionDescription;
            }
            set {
                _DataGridViewTextBoxEditingControl.AccessibleDefaultActionDescription = value;
            }
        }

        [DispId(41)]
        public string AccessibleDescription {
            get {
                return _DataGridViewTextBoxEditingControl.AccessibleDescription;
            }
            set {
                _DataGridViewTextBoxEditingControl.AccessibleDescription = value;
            }
        }

        [DispId(42)]
        public string AccessibleName {
            get {
                return _DataGridViewTextBoxEditingControl.AccessibleName;
            }
            set {
                _DataGridViewTextBoxEditingControl.AccessibleName = value;
            }
        }

        [DispId(43)]
        public System.Windows.Forms.AccessibleRole AccessibleRole {
            get {
                return _DataGridViewTextBoxEditingControl.AccessibleRole;
            }
            set {
                _DataGridViewTextBoxEditingControl.AccessibleRole = value;
            }
        }

        [DispId(44)]
        public bool AllowDrop {
            get {
                return _DataGridViewTextBoxEditingControl.AllowDrop;
            }
            set {
                _DataGridViewTextBoxEditingControl.AllowDrop = value;
            }
        }

        [DispId(45)]
        public System.Windows.Forms.AnchorStyles Anchor {
            get {
                return _DataGridViewTextBoxEditingControl.Anchor;
            }
            set {
                _DataGridViewTextBoxEditingControl.Anchor = value;
            }
        }

        [DispId(46)]
        public Drawing.Point AutoScrollOffset {
            get {
                return _DataGridViewTextBoxEditingControl.AutoScrollOffset;
            }
            set {
                _DataGridViewTextBoxEditingControl.AutoScrollOffset = value;
            }
        }

        /// <summary>
        /// Read only; layout settings reach the engine only through the control's own members such
        /// as Dock, Anchor and Padding.
        /// </summary>
        [DispId(47)]
        public LayoutEngine LayoutEngine {
            get {
                return _DataGridViewTextBoxEditingControl.LayoutEngine;
            }
        }

        [DispId(48)]
        public BindingContext BindingContext {
            get {
                return _DataGridViewTextBoxEditingControl.BindingContext;
            }
            set {
                _DataGridViewTextBoxEditingControl.BindingContext = value;
            }
        }

        /// <summary>
        /// Read only and derived by the control as Top plus Height: Top 10 and Height 20 give
        /// Bottom 30. Move it through Top, Height or Location.
        /// </summary>
        [DispId(49)]
        public int Bottom {
            get {
                return _DataGridViewTextBoxEditingControl.Bottom;
            }
        }

        /// <summary>
        /// Sets position and size in one assignment instead of through Left, Top, Width and Height
        /// one by one.
        /// </summary>
        [DispId(50)]
        public Drawing.Rectangle Bounds {
            get {
                return _DataGridViewTextBoxEditingControl.Bounds;
            }
            set {
                _DataGridViewTextBoxEditingControl.Bounds = value;
            }
        }

        [DispId(51)]
        public bool CanFocus {
            get {
                return _DataGridViewTextBoxEditingControl.CanFocus;
            }
        }

        [DispId(52)]
        public bool CanSelect {
            get {
                return _DataGridViewTextBoxEditingControl.CanSelect;
            }
        }

        [DispId(53)]
        public bool Capture {
            get {
                return _DataGridViewTextBoxEditingControl.Capture;
            }
            set {
                _DataGridViewTextBoxEditingControl.Capture = value;
            }
        }

        [DispId(54)]
        public bool CausesValidation {
            get {
                return _DataGridViewTextBoxEditingControl.CausesValidation;
            }
            set {
                _DataGridViewTextBoxEditingControl.CausesValidation = value;
            }
        }

        /// <summary>
        /// Read only; ClientSize below is settable, and the control then adjusts its overall Size
        /// to fit.
        /// </summary>
        [DispId(55)]
        public Drawing.Rectangle ClientRectangle {
            get {
                return _DataGridViewTextBoxEditingControl.ClientRectangle;
            }
        }

        [DispId(56)]
        public Drawing.Size ClientSize {
            get {
                return _DataGridViewTextBoxEditingControl.ClientSize;
            }
            set {
                _DataGridViewTextBoxEditingControl.ClientSize = value;
            }
        }

        /// <summary>
        /// Read only, like ProductName and ProductVersion further down; each is forwarded from the
        /// control.
        /// </summary>
        [DispId(57)]
        public string CompanyName {
            get {
                return _DataGridViewTextBoxEditingControl.CompanyName;
            }
        }

        [DispId(58)]
        public bool ContainsFocus {
            get {
                return _DataGridViewTextBoxEditingControl.ContainsFocus;
            }
        }

        [DispId(59)]
        public ContextMenu ContextMenu {
            get {
                return _DataGridViewTextBoxEditingControl.ContextMenu;
            }
            set {
                _DataGridViewTextBoxEditingControl.ContextMenu = value;
            }
        }

        [DispId(60)]
        public ContextMenuStrip ContextMenuStrip {
            get {
                return _DataGridViewTextBoxEditingControl.ContextMenuStrip;
            }
            set {
                _DataGridViewTextBoxEditingControl.ContextMenuStrip = value;
            }
        }

        /// <summary>
        /// Read only: the collection itself cannot be replaced here, and it is returned under the
        /// declared Control_ControlCollection type.
        /// </summary>
        [DispId(61)]
        public Control_ControlCollection Controls {
            get {
                return _DataGridViewTextBoxEditingControl.Controls;
            }
        }

        [DispId(62)]
        public bool Created {
            get {
                return _DataGridViewTextBoxEditingControl.Created;
            }
        }

        [DispId(63)]
        public Cursor Cursor {
            get {
                return _DataGridViewTextBoxEditingControl.Cursor;
            }
            set {
                _DataGridViewTextBoxEditingControl.Cursor = value;
            }
        }

        [DispId(64)]
        public ControlBindingsCollection DataBindings {
            get {
                return _DataGridViewTextBoxEditingControl.DataBindings;
            }
        }

        [DispId(65)]
        public Drawing.Rectangle DisplayRectangle {
            get {
                return _DataGridViewTextBoxEditingControl.DisplayRectangle;
            }
        }

        /// <summary>
        /// Nothing in this type disposes the control, so this and Disposing reflect disposal done
        /// elsewhere.
        /// </summary>
        [DispId(66)]
        public bool IsDisposed {
            get {
                return _DataGridViewTextBoxEditingControl.IsDisposed;
            }
        }

        [DispId(67)]
        public bool Disposing {
            get {
                return _DataGridViewTextBoxEditingControl.Disposing;
            }
        }

        [DispId(68)]
        public System.Windows.Forms.DockStyle Dock {
            get {
                return _DataGridViewTextBoxEditingControl.Dock;
            }
            set {
                _DataGridViewTextBoxEditingControl.Dock = value;
            }
        }

        [DispId(69)]
        public bool Enabled {
            get {
                return _DataGridViewTextBoxEditingControl.Enabled;
            }
            set {
                _DataGridViewTextBoxEditingControl.Enabled = value;
            }
        }

        [DispId(70)]
        public bool Focused {
            get {
                return _DataGridViewTextBoxEditingControl.Focused;
            }
        }

        [DispId(71)]
        public Drawing.Font Font {
            get {
                return _DataGridViewTextBoxEditingControl.Font;
            }
            set {
                _DataGridViewTextBoxEditingControl.Font = value;
            }
        }

        /// <summary>
        /// Reading Handle makes the control create its window if it has none yet; IsHandleCreated
        /// below tells whether one exists without forcing it.
        /// </summary>
        [DispId(72)]
        public IntPtr Handle {
            get {
                return _DataGridViewTextBoxEditingControl.Handle;
            }
        }

        [DispId(73)]
        public bool HasChildren {
            get {
                return _DataGridViewTextBoxEditingControl.HasChildren;
            }
        }

        [DispId(74)]
        public int Height {
            get {
                return _DataGridViewTextBoxEditingControl.Height;
            }
            set {
                _DataGridViewTextBoxEditingControl.Height = value;
            }
        }

        [DispId(75)]
        public bool IsHandleCreated {
            get {
                return _DataGridViewTextBoxEditingControl.IsHandleCreated;
            }
        }

        /// <summary>
        /// No member here marshals calls to the UI thread, so a caller on another thread must check
        /// this and switch threads itself.
        /// </summary>
        [DispId(76)]
        public bool InvokeRequired {
            get {
                return _DataGridViewTextBoxEditingControl.InvokeRequired;
            }
        }

        [DispId(77)]
        public bool IsAccessible {
            get {
                return _DataGridViewTextBoxEditingControl.IsAccessible;
            }
            set {
                _DataGridViewTextBoxEditingControl.IsAccessible = value;
            }
        }

        [DispId(78)]
        public bool IsMirrored {
            get {
                return _DataGridViewTextBoxEditingControl.IsMirrored;
            }
        }

        [DispId(79)]
        public int Left {
            get {
                return _DataGridViewTextBoxEditingControl.Left;
            }
            set {
                _DataGridViewTextBoxEditingControl.Left = value;
            }
        }

        [DispId(80)]
        public Drawing.Point Location {
            get {
                return _DataGridViewTextBoxEditingControl.Location;
            }
            set {
                _DataGridViewTextBoxEditingControl.Location = value;
            }
        }

        [DispId(81)]
        public Padding Margin {
            get {
                return _DataGridViewTextBoxEditingControl.Margin;
            }
            set {
                _DataGridViewTextBoxEditingControl.Margin = value;
            }
        }

        [DispId(82)]
        public Drawing.Size MaximumSize {
            get {
                return _DataGridViewTextBoxEditingControl.MaximumSize;
            }
            set {
                _DataGridViewTextBoxEditingControl.MaximumSize = value;
            }
        }

        [DispId(83)]
        public Drawing.Size MinimumSize {
            get {
                return _DataGridViewTextBoxEditingControl.MinimumSize;
            }
            set {
                _DataGridViewTextBoxEditingControl.MinimumSize = value;
            }
        }

        [DispId(84)]
        public string Name {
            get {
                return _DataGridViewTextBoxEditingControl.Name;
            }
            set {
                _DataGridViewTextBoxEditingControl.Name = value;
            }
        }

        /// <summary>
        /// Setting Parent moves the control into that parent's Controls collection, and the value
        /// is bridged to the declared Forms.Control type implicitly.
        /// </summary>
        [DispId(85)]
        public Forms.Control Parent {
            get {
                return _DataGridViewTextBoxEditingControl.Parent;
            }
            set {
                _DataGridViewTextBoxEditingControl.Parent = value;
            }
        }

        [DispId(86)]
        public string ProductName {
            get {
                return _DataGridViewTextBoxEditingControl.ProductName;
            }
        }

        [DispId(87)]
        public string ProductVersion {
            get {
                return _DataGridViewTextBoxEditingControl.ProductVersion;
            }
        }

        [DispId(88)]
        public bool RecreatingHandle {
            get {
                return _DataGridViewTextBoxEditingControl.RecreatingHandle;
            }
        }

        [DispId(89)]
        public Drawing.Region Region {
            get {
                return _DataGridViewTextBoxEditingControl.Region;
            }
            set {
                _DataGridViewTextBoxEditingControl.Region = value;
            }
        }

        /// <summary>
        /// Read only and derived by the control as Left plus Width: Left 5 and Width 40 give Right
        /// 45.
        /// </summary>
        [DispId(90)]
        public int Right {
            get {
                return _DataGridViewTextBoxEditingControl.Right;
            }
        }

        [DispId(91)]
        public System.Windows.Forms.RightToLeft RightToLeft {
            get {
                return _DataGridViewTextBoxEditingControl.RightToLeft;
            }
            set {
                _DataGridViewTextBoxEditingControl.RightToLeft = value;
            }
        }

        /// <summary>
        /// The control's site is passed through Wrap on reads, and writes hand the framework
        /// System.ComponentModel.ISite obtained through UnWrap to the control.
        /// </summary>
        [DispId(92)]
        public ISite Site {
            get {
                return _DataGridViewTextBoxEditingControl.Site.Wrap<ISite>();
            }
            set {
                _DataGridViewTextBoxEditingControl.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        [DispId(93)]
        public Drawing.Size Size {
            get {
                return _DataGridViewTextBoxEditingControl.Size;
            }
            set {
                _DataGridViewTextBoxEditingControl.Size = value;
            }
        }

        [DispId(94)]
        public int TabIndex {
            get {
                return _DataGridViewTextBoxEditingControl.TabIndex;
            }
            set {
                _DataGridViewTextBoxEditingControl.TabIndex = value;
            }
        }

        [DispId(95)]
        public bool TabStop {
            get {
                return _DataGridViewTextBoxEditingControl.TabStop;
            }
            set {
                _DataGridViewTextBoxEditingControl.TabStop = value;
            }
        }

        /// <summary>
        /// This raw form and Tag_ below share one stored object, so a value set through either is
        /// read back through the other.
        /// </summary>
        [DispId(96)]
        public object Tag {
            get {
                return _DataGridViewTextBoxEditingControl.Tag;
            }
            set {
                _DataGridViewTextBoxEditingControl.Tag = value;
            }
        }

        /// <summary>
        /// As with the formatted value, reads make a new ClrObject each time and writes store only
        /// what UnwrapObject returns.
        /// </summary>
        [DispId(97)]
        public ClrObject Tag_ {
            get {
                return _DataGridViewTextBoxEditingControl.Tag.AsClrObject();
            }
            set {
                _DataGridViewTextBoxEditingControl.Tag = value.UnwrapObject();
            }
        }

        [DispId(98)]
        public int Top {
            get {
                return _DataGridViewTextBoxEditingControl.Top;
            }
            set {
                _DataGridViewTextBoxEditingControl.Top = value;
            }
        }

        [DispId(99)]
        public Forms.Control TopLevelControl {
            get {
                return _DataGridViewTextBoxEditingControl.TopLevelControl;
            }
        }

        [DispId(100)]
        public bool UseWaitCursor {
            get {
                return _DataGridViewTextBoxEditingControl.UseWaitCursor;
            }
            set {
                _DataGridViewTextBoxEditingControl.UseWaitCursor = value;
            }
        }

        [DispId(101)]
        public bool Visible {
            get {
                return _DataGridViewTextBoxEditingControl.Visible;
            }
            set {
                _DataGridViewTextBoxEditingControl.Visible = value;
            }
        }

        [DispId(102)]
        public int Width {
            get {
                return _DataGridViewTextBoxEditingControl.Width;
            }
            set {
                _DataGridViewTextBoxEditingControl.Width = value;
            }
        }

        /// <summary>
        /// Same wrap and unwrap pattern as Site, with the framework
        /// System.Windows.Forms.IWindowTarget on the control side.
        /// </summary>
        [DispId(103)]
        public IWindowTarget WindowTarget {
            get {
                return _DataGridViewTextBoxEditingControl.WindowTarget.Wrap<IWindowTarget>();
            }
            set {
                _DataGridViewTextBoxEditingControl.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>();
            }
        }

        /// <summary>
        /// Read only, computed by the control from its current content and settings.
        /// </summary>
        [DispId(104)]
        public Drawing.Size PreferredSize {
            get {
                return _DataGridViewTextBoxEditingControl.PreferredSize;
            }
        }

        [DispId(105)]
        public System.Windows.Forms.ImeMode ImeMode {
            get {
                return _DataGridViewTextBoxEditingControl.ImeMode;
            }
            set {
                _DataGridViewTextBoxEditingControl.ImeMode = value;
            }
        }

        /// <summary>
        /// Read only: the container is wrapped on each read, and no setter is offered.
        /// </summary>
        [DispId(106)]
        public IContainer Container {
            get {
                return _DataGridViewTextBoxEditingControl.Container.Wrap<IContainer>();
            }
        }

        /// <summary>
        /// A null handler is ignored. KeepHandler gets the event name, the control and the caller's
        /// delegate together with a lambda that forwards to it, and whatever it returns is what the
        /// control subscribes.
        /// </summary>
        [DispId(107)]
        public void Add_TextAlignChanged(EventHandler Event) {
            if (Event != null) {
                _DataGridViewTextBoxEditingControl.TextAlignChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextAlignChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// The lambda built here is a new closure, not equal to the one built when adding, so
        /// removal relies on TakeHandler returning the delegate that KeepHandler registered under
        /// the same name, control and handler.
        /// </summary>
        [DispId(108)]
        public void Remove_TextAlignChanged(EventHandler Event) {
            if (Event != null) {
                _DataGridViewTextBoxEditingControl.TextAlignChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextAlignChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => Event(sender, e));
            }
        }
    }
}
