/*
 * Wraps a System.Windows.Forms.PrintPreviewDialog in a project object exposed as IClrObject,
 * passing each property through to the held dialog. An instance is built around an existing
 * dialog, a new one, or whatever a Form wrapper unwraps to. Four implicit conversions move values
 * between this wrapper, the native dialog and ClrObject, and null always converts to null. Plain
 * values such as bool, int, double, string and System.Windows.Forms enums pass straight through,
 * while drawing, menu and control types go through casts to and from the project's own wrapper
 * types. Every property reads or writes the one _PrintPreviewDialog field, so all state lives in
 * the native dialog and the wrapper keeps none of its own.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public partial class PrintPreviewDialog : IClrObject
    {
        /// <summary>
        /// The only dialog this wrapper works on; it is set only in the constructors, and the
        /// conversion back to the native type hands out this same reference.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog _PrintPreviewDialog;

        /// <summary>
        /// Stores the given reference as is, with no null check. A null here is accepted, but then
        /// every property below throws NullReferenceException on first use. Changes made through
        /// the wrapper show up for any other code holding the same dialog.
        /// </summary>
        public PrintPreviewDialog(System.Windows.Forms.PrintPreviewDialog printPreviewDialog)
        {
            _PrintPreviewDialog = printPreviewDialog;
        }

        /// <summary>
        /// Creates a new native dialog with the library's defaults; this wrapper is the only holder
        /// of it until it is converted out.
        /// </summary>
        public PrintPreviewDialog() { _PrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog(); }
        /// <summary>
        /// Chains to the wrapping constructor with whatever UnWrap returns for the Form wrapper, so
        /// the new wrapper and the Form wrapper then act on that same object.
        /// </summary>
        public PrintPreviewDialog(Form form) : this(form.UnWrap<System.Windows.Forms.PrintPreviewDialog>())
        {
        }

        /// <summary>
        /// A null dialog gives a null wrapper. Otherwise a new wrapper is built on each conversion,
        /// so converting the same dialog twice yields two wrapper objects over one native dialog;
        /// reference comparison of the wrappers therefore does not tell whether they hold the same
        /// dialog.
        /// </summary>
        public static implicit operator PrintPreviewDialog(System.Windows.Forms.PrintPreviewDialog printPreviewDialog)
        {
            return printPreviewDialog == null ? (PrintPreviewDialog)null : new PrintPreviewDialog(printPreviewDialog);
        }

        /// <summary>
        /// Returns the held field itself rather than a new object, so the caller receives the very
        /// dialog this wrapper changes.
        /// </summary>
        public static implicit operator System.Windows.Forms.PrintPreviewDialog(PrintPreviewDialog printPreviewDialog)
        {
            return printPreviewDialog == null ? (System.Windows.Forms.PrintPreviewDialog)null : printPreviewDialog._PrintPreviewDialog;
        }

        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and an explicit cast; if the unwrapped object is not
        /// a System.Windows.Forms.PrintPreviewDialog or a subclass, the cast throws
        /// InvalidCastException before any wrapper is made.
        /// </summary>
        public static implicit operator PrintPreviewDialog(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? (PrintPreviewDialog)null : new PrintPreviewDialog((System.Windows.Forms.PrintPreviewDialog)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// A null wrapper gives a null ClrObject; otherwise the conversion is done by AsClrObject
        /// on the native dialog, not on the wrapper.
        /// </summary>
        public static implicit operator ClrObject(PrintPreviewDialog printPreviewDialog)
        {
            return printPreviewDialog == null ? (ClrObject)null : printPreviewDialog._PrintPreviewDialog.AsClrObject();
        }

        /// <summary>
        /// The DispId values run from 0 up through 120 in declaration order, and late-bound COM
        /// callers reach members by these numbers, so changing a number or reusing one changes
        /// which property such callers hit. The two button slots go through the generic Wrap and
        /// UnWrap helpers with interface types instead of casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IButtonControl AcceptButton
        {
            get  { return _PrintPreviewDialog.AcceptButton.Wrap<IButtonControl>(); }
            set { _PrintPreviewDialog.AcceptButton = value.UnWrap<System.Windows.Forms.IButtonControl>(); }
        }

        /// <summary>
        /// Passes straight through to the dialog's own AutoScale flag; there is no conversion and
        /// no extra state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool AutoScale
        {
            get { return _PrintPreviewDialog.AutoScale; }
            set { _PrintPreviewDialog.AutoScale = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool AutoScroll
        {
            get { return _PrintPreviewDialog.AutoScroll; }
            set { _PrintPreviewDialog.AutoScroll = value; }
        }

        /// <summary>
        /// When true, the dialog may resize itself to its content, within the limits set by
        /// AutoSizeMode, MinimumSize and MaximumSize further down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool AutoSize
        {
            get { return _PrintPreviewDialog.AutoSize; }
            set { _PrintPreviewDialog.AutoSize = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.AutoValidate AutoValidate
        {
            get { return _PrintPreviewDialog.AutoValidate; }
            set { _PrintPreviewDialog.AutoValidate = value; }
        }

        /// <summary>
        /// The getter and setter both convert with casts between the wrapper Drawing.Color and
        /// System.Drawing.Color; the same casting pattern holds for every Drawing-typed property
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Drawing.Color BackColor
        {
            get { return (Drawing.Color)_PrintPreviewDialog.BackColor; }
            set { _PrintPreviewDialog.BackColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Like AcceptButton, the value is unwrapped to the library's IButtonControl before it is
        /// stored, and reads wrap whatever the dialog holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public IButtonControl CancelButton
        {
            get  { return _PrintPreviewDialog.CancelButton.Wrap<IButtonControl>(); }
            set { _PrintPreviewDialog.CancelButton = value.UnWrap<System.Windows.Forms.IButtonControl>(); }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool ControlBox
        {
            get { return _PrintPreviewDialog.ControlBox; }
            set { _PrintPreviewDialog.ControlBox = value; }
        }

        /// <summary>
        /// The wrapper ContextMenuStrip and the native one are swapped by cast in each direction,
        /// so assigning null depends on how those casts treat null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return (ContextMenuStrip)_PrintPreviewDialog.ContextMenuStrip; }
            set { _PrintPreviewDialog.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Windows.Forms.FormBorderStyle FormBorderStyle
        {
            get { return _PrintPreviewDialog.FormBorderStyle; }
            set { _PrintPreviewDialog.FormBorderStyle = value; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool HelpButton
        {
            get { return _PrintPreviewDialog.HelpButton; }
            set { _PrintPreviewDialog.HelpButton = value; }
        }

        /// <summary>
        /// The icon is converted by cast on both read and write; the dialog itself keeps the
        /// System.Drawing.Icon.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Drawing.Icon Icon
        {
            get { return (Drawing.Icon)_PrintPreviewDialog.Icon; }
            set { _PrintPreviewDialog.Icon = (System.Drawing.Icon)value; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsMdiContainer
        {
            get { return _PrintPreviewDialog.IsMdiContainer; }
            set { _PrintPreviewDialog.IsMdiContainer = value; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool KeyPreview
        {
            get { return _PrintPreviewDialog.KeyPreview; }
            set { _PrintPreviewDialog.KeyPreview = value; }
        }

        /// <summary>
        /// On the wrapped Form an empty size means no upper limit; a nonzero value caps both the
        /// width and the height the dialog can take.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Drawing.Size MaximumSize
        {
            get { return (Drawing.Size)_PrintPreviewDialog.MaximumSize; }
            set { _PrintPreviewDialog.MaximumSize = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool MaximizeBox
        {
            get { return _PrintPreviewDialog.MaximizeBox; }
            set { _PrintPreviewDialog.MaximizeBox = value; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Padding Margin
        {
            get { return (Padding)_PrintPreviewDialog.Margin; }
            set { _PrintPreviewDialog.Margin = (System.Windows.Forms.Padding)value; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public MainMenu Menu
        {
            get { return (MainMenu)_PrintPreviewDialog.Menu; }
            set { _PrintPreviewDialog.Menu = (System.Windows.Forms.MainMenu)value; }
        }

        /// <summary>
        /// Together with MaximumSize, this bounds later Size writes; for example, with a minimum of
        /// 200 by 150, a Size of 100 by 100 is raised to 200 by 150 by the Form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Drawing.Size MinimumSize
        {
            get { return (Drawing.Size)_PrintPreviewDialog.MinimumSize; }
            set { _PrintPreviewDialog.MinimumSize = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Padding Padding
        {
            get { return (Padding)_PrintPreviewDialog.Padding; }
            set { _PrintPreviewDialog.Padding = (System.Windows.Forms.Padding)value; }
        }

        /// <summary>
        /// Outer size including border and title bar, unlike ClientSize at DispId 63, which covers
        /// only the inner area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Drawing.Size Size
        {
            get { return (Drawing.Size)_PrintPreviewDialog.Size; }
            set { _PrintPreviewDialog.Size = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public System.Windows.Forms.FormStartPosition StartPosition
        {
            get { return _PrintPreviewDialog.StartPosition; }
            set { _PrintPreviewDialog.StartPosition = value; }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool TopMost
        {
            get { return _PrintPreviewDialog.TopMost; }
            set { _PrintPreviewDialog.TopMost = value; }
        }

        /// <summary>
        /// Pixels of the form drawn in exactly this color are shown as transparent by the window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Drawing.Color TransparencyKey
        {
            get { return (Drawing.Color)_PrintPreviewDialog.TransparencyKey; }
            set { _PrintPreviewDialog.TransparencyKey = (System.Drawing.Color)value; }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool UseWaitCursor
        {
            get { return _PrintPreviewDialog.UseWaitCursor; }
            set { _PrintPreviewDialog.UseWaitCursor = value; }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public System.Windows.Forms.FormWindowState WindowState
        {
            get { return _PrintPreviewDialog.WindowState; }
            set { _PrintPreviewDialog.WindowState = value; }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _PrintPreviewDialog.AccessibleRole; }
            set { _PrintPreviewDialog.AccessibleRole = value; }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string AccessibleDescription
        {
            get { return _PrintPreviewDialog.AccessibleDescription; }
            set { _PrintPreviewDialog.AccessibleDescription = value; }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string AccessibleName
        {
            get { return _PrintPreviewDialog.AccessibleName; }
            set { _PrintPreviewDialog.AccessibleName = value; }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public bool CausesValidation
        {
            get { return _PrintPreviewDialog.CausesValidation; }
            set { _PrintPreviewDialog.CausesValidation = value; }
        }

        /// <summary>
        /// Read-only: callers can change the bindings in the collection but cannot replace the
        /// collection itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public ControlBindingsCollection DataBindings
        {
            get  { return (ControlBindingsCollection)_PrintPreviewDialog.DataBindings; }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public bool Enabled
        {
            get { return _PrintPreviewDialog.Enabled; }
            set { _PrintPreviewDialog.Enabled = value; }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public Drawing.Point Location
        {
            get { return (Drawing.Point)_PrintPreviewDialog.Location; }
            set { _PrintPreviewDialog.Location = (System.Drawing.Point)value; }
        }

        /// <summary>
        /// Exposes the dialog's Tag as a raw object; Tag_ below reads and writes the same slot in
        /// ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public object Tag
        {
            get  { return _PrintPreviewDialog.Tag; }
            set { _PrintPreviewDialog.Tag = value; }
        }

        /// <summary>
        /// Same storage as Tag: the getter converts with AsClrObject and the setter stores the
        /// result of ClrUtils.UnwrapObject, so a value set through one property is read back
        /// through the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject Tag_
        {
            get  { return _PrintPreviewDialog.Tag.AsClrObject(); }
            set { _PrintPreviewDialog.Tag = ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public bool AllowDrop
        {
            get { return _PrintPreviewDialog.AllowDrop; }
            set { _PrintPreviewDialog.AllowDrop = value; }
        }

        [System.Runtime.InteropServices.DispId(36)]
        public Cursor Cursor
        {
            get { return (Cursor)_PrintPreviewDialog.Cursor; }
            set { _PrintPreviewDialog.Cursor = (System.Windows.Forms.Cursor)value; }
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Drawing.Image BackgroundImage
        {
            get { return (Drawing.Image)_PrintPreviewDialog.BackgroundImage; }
            set { _PrintPreviewDialog.BackgroundImage = (System.Drawing.Image)value; }
        }

        [System.Runtime.InteropServices.DispId(38)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _PrintPreviewDialog.BackgroundImageLayout; }
            set { _PrintPreviewDialog.BackgroundImageLayout = value; }
        }

        [System.Runtime.InteropServices.DispId(39)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get { return _PrintPreviewDialog.ImeMode; }
            set { _PrintPreviewDialog.ImeMode = value; }
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Drawing.Size AutoScrollMargin
        {
            get { return (Drawing.Size)_PrintPreviewDialog.AutoScrollMargin; }
            set { _PrintPreviewDialog.AutoScrollMargin = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public Drawing.Size AutoScrollMinSize
        {
            get { return (Drawing.Size)_PrintPreviewDialog.AutoScrollMinSize; }
            set { _PrintPreviewDialog.AutoScrollMinSize = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _PrintPreviewDialog.Anchor; }
            set { _PrintPreviewDialog.Anchor = value; }
        }

        /// <summary>
        /// Writing true shows the dialog modelessly and false hides it; this does not run a modal
        /// loop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public bool Visible
        {
            get { return _PrintPreviewDialog.Visible; }
            set { _PrintPreviewDialog.Visible = value; }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Drawing.Color ForeColor
        {
            get { return (Drawing.Color)_PrintPreviewDialog.ForeColor; }
            set { _PrintPreviewDialog.ForeColor = (System.Drawing.Color)value; }
        }

        [System.Runtime.InteropServices.DispId(45)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return _PrintPreviewDialog.RightToLeft; }
            set { _PrintPreviewDialog.RightToLeft = value; }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public bool RightToLeftLayout
        {
            get { return _PrintPreviewDialog.RightToLeftLayout; }
            set { _PrintPreviewDialog.RightToLeftLayout = value; }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public bool TabStop
        {
            get { return _PrintPreviewDialog.TabStop; }
            set { _PrintPreviewDialog.TabStop = value; }
        }

        /// <summary>
        /// On a top-level form this is the caption shown in the title bar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public string Text
        {
            get { return _PrintPreviewDialog.Text; }
            set { _PrintPreviewDialog.Text = value; }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _PrintPreviewDialog.Dock; }
            set { _PrintPreviewDialog.Dock = value; }
        }

        [System.Runtime.InteropServices.DispId(50)]
        public Drawing.Font Font
        {
            get { return (Drawing.Font)_PrintPreviewDialog.Font; }
            set { _PrintPreviewDialog.Font = (System.Drawing.Font)value; }
        }

        [System.Runtime.InteropServices.DispId(51)]
        public ContextMenu ContextMenu
        {
            get { return (ContextMenu)_PrintPreviewDialog.ContextMenu; }
            set { _PrintPreviewDialog.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
        }

        /// <summary>
        /// Read-only view on the edge padding used for docked children, converted by cast to the
        /// project's wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public ScrollableControl_DockPaddingEdges DockPadding
        {
            get  { return (ScrollableControl_DockPaddingEdges)_PrintPreviewDialog.DockPadding; }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool UseAntiAlias
        {
            get { return _PrintPreviewDialog.UseAntiAlias; }
            set { _PrintPreviewDialog.UseAntiAlias = value; }
        }

        /// <summary>
        /// The print document whose pages the preview draws; each read and write converts by cast
        /// between the wrapper and System.Drawing.Printing.PrintDocument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public Drawing.Printing.PrintDocument Document
        {
            get { return (Drawing.Printing.PrintDocument)_PrintPreviewDialog.Document; }
            set { _PrintPreviewDialog.Document = (System.Drawing.Printing.PrintDocument)value; }
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool MinimizeBox
        {
            get { return _PrintPreviewDialog.MinimizeBox; }
            set { _PrintPreviewDialog.MinimizeBox = value; }
        }

        /// <summary>
        /// Read-only: gives access to the preview control inside the dialog, through a cast to the
        /// project's wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public PrintPreviewControl PrintPreviewControl
        {
            get  { return (PrintPreviewControl)_PrintPreviewDialog.PrintPreviewControl; }
        }

        /// <summary>
        /// The wrapped Form expects a fraction from 0.0, fully transparent, to 1.0, fully opaque;
        /// for example 0.5 draws the dialog half see-through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public double Opacity
        {
            get { return _PrintPreviewDialog.Opacity; }
            set { _PrintPreviewDialog.Opacity = value; }
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool ShowInTaskbar
        {
            get { return _PrintPreviewDialog.ShowInTaskbar; }
            set { _PrintPreviewDialog.ShowInTaskbar = value; }
        }

        [System.Runtime.InteropServices.DispId(59)]
        public System.Windows.Forms.SizeGripStyle SizeGripStyle
        {
            get { return _PrintPreviewDialog.SizeGripStyle; }
            set { _PrintPreviewDialog.SizeGripStyle = value; }
        }

        /// <summary>
        /// Read-only; yields the active child only when the dialog is an MDI container with
        /// children, otherwise the Form gives null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public Form ActiveMdiChild
        {
            get  { return (Form)_PrintPreviewDialog.ActiveMdiChild; }
        }

        [System.Runtime.InteropServices.DispId(61)]
        public bool AllowTransparency
        {
            get { return _PrintPreviewDialog.AllowTransparency; }
            set { _PrintPreviewDialog.AllowTransparency = value; }
        }

        [System.Runtime.InteropServices.DispId(62)]
        public System.Windows.Forms.AutoSizeMode AutoSizeMode
        {
            get { return _PrintPreviewDialog.AutoSizeMode; }
            set { _PrintPreviewDialog.AutoSizeMode = value; }
        }

        [System.Runtime.InteropServices.DispId(63)]
        public Drawing.Size ClientSize
        {
            get { return (Drawing.Size)_PrintPreviewDialog.ClientSize; }
            set { _PrintPreviewDialog.ClientSize = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(64)]
        public Drawing.Rectangle DesktopBounds
        {
            get { return (Drawing.Rectangle)_PrintPreviewDialog.DesktopBounds; }
            set { _PrintPreviewDialog.DesktopBounds = (System.Drawing.Rectangle)value; }
        }

        [System.Runtime.InteropServices.DispId(65)]
        public Drawing.Point DesktopLocation
        {
            get { return (Drawing.Point)_PrintPreviewDialog.DesktopLocation; }
            set { _PrintPreviewDialog.DesktopLocation = (System.Drawing.Point)value; }
        }

        /// <summary>
        /// When the dialog was shown modally, setting any value other than None makes the Form
        /// close it and return that value to the caller that showed it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public System.Windows.Forms.DialogResult DialogResult
        {
            get { return _PrintPreviewDialog.DialogResult; }
            set { _PrintPreviewDialog.DialogResult = value; }
        }

        [System.Runtime.InteropServices.DispId(67)]
        public bool IsMdiChild
        {
            get  { return _PrintPreviewDialog.IsMdiChild; }
        }

        [System.Runtime.InteropServices.DispId(68)]
        public bool IsRestrictedWindow
        {
            get  { return _PrintPreviewDialog.IsRestrictedWindow; }
        }

        [System.Runtime.InteropServices.DispId(69)]
        public MenuStrip MainMenuStrip
        {
            get { return (MenuStrip)_PrintPreviewDialog.MainMenuStrip; }
            set { _PrintPreviewDialog.MainMenuStrip = (System.Windows.Forms.MenuStrip)value; }
        }

        /// <summary>
        /// Read-only: the native array of child forms is converted by cast to FormArray, so the
        /// returned collection cannot add or remove children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public FormArray MdiChildren
        {
            get  { return (FormArray)_PrintPreviewDialog.MdiChildren; }
        }

        [System.Runtime.InteropServices.DispId(71)]
        public Form MdiParent
        {
            get { return (Form)_PrintPreviewDialog.MdiParent; }
            set { _PrintPreviewDialog.MdiParent = (System.Windows.Forms.Form)value; }
        }

        [System.Runtime.InteropServices.DispId(72)]
        public MainMenu MergedMenu
        {
            get  { return (MainMenu)_PrintPreviewDialog.MergedMenu; }
        }

        [System.Runtime.InteropServices.DispId(73)]
        public bool Modal
        {
            get  { return _PrintPreviewDialog.Modal; }
        }

        [System.Runtime.InteropServices.DispId(74)]
        public FormArray OwnedForms
        {
            get  { return (FormArray)_PrintPreviewDialog.OwnedForms; }
        }

        /// <summary>
        /// An owned dialog is minimized and closed with its owner and stays above it; the cast in
        /// the setter turns the wrapper Form into the native one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public Form Owner
        {
            get { return (Form)_PrintPreviewDialog.Owner; }
            set { _PrintPreviewDialog.Owner = (System.Windows.Forms.Form)value; }
        }

        /// <summary>
        /// Read-only: the bounds the window returns to when restored from minimized or maximized
        /// state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public Drawing.Rectangle RestoreBounds
        {
            get  { return (Drawing.Rectangle)_PrintPreviewDialog.RestoreBounds; }
        }

        [System.Runtime.InteropServices.DispId(77)]
        public bool ShowIcon
        {
            get { return _PrintPreviewDialog.ShowIcon; }
            set { _PrintPreviewDialog.ShowIcon = value; }
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int TabIndex
        {
            get { return _PrintPreviewDialog.TabIndex; }
            set { _PrintPreviewDialog.TabIndex = value; }
        }

        [System.Runtime.InteropServices.DispId(79)]
        public bool TopLevel
        {
            get { return _PrintPreviewDialog.TopLevel; }
            set { _PrintPreviewDialog.TopLevel = value; }
        }

        [System.Runtime.InteropServices.DispId(80)]
        public Drawing.SizeF AutoScaleDimensions
        {
            get { return (Drawing.SizeF)_PrintPreviewDialog.AutoScaleDimensions; }
            set { _PrintPreviewDialog.AutoScaleDimensions = (System.Drawing.SizeF)value; }
        }

        [System.Runtime.InteropServices.DispId(81)]
        public System.Windows.Forms.AutoScaleMode AutoScaleMode
        {
            get { return _PrintPreviewDialog.AutoScaleMode; }
            set { _PrintPreviewDialog.AutoScaleMode = value; }
        }

        [System.Runtime.InteropServices.DispId(82)]
        public BindingContext BindingContext
        {
            get { return (BindingContext)_PrintPreviewDialog.BindingContext; }
            set { _PrintPreviewDialog.BindingContext = (System.Windows.Forms.BindingContext)value; }
        }

        /// <summary>
        /// Reading gives the child control that has focus within the dialog; writing moves focus to
        /// the given control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public Control ActiveControl
        {
            get { return (Control)_PrintPreviewDialog.ActiveControl; }
            set { _PrintPreviewDialog.ActiveControl = (System.Windows.Forms.Control)value; }
        }

        [System.Runtime.InteropServices.DispId(84)]
        public Drawing.SizeF CurrentAutoScaleDimensions
        {
            get  { return (Drawing.SizeF)_PrintPreviewDialog.CurrentAutoScaleDimensions; }
        }

        [System.Runtime.InteropServices.DispId(85)]
        public Form ParentForm
        {
            get  { return (Form)_PrintPreviewDialog.ParentForm; }
        }

        [System.Runtime.InteropServices.DispId(86)]
        public Drawing.Point AutoScrollPosition
        {
            get { return (Drawing.Point)_PrintPreviewDialog.AutoScrollPosition; }
            set { _PrintPreviewDialog.AutoScrollPosition = (System.Drawing.Point)value; }
        }

        [System.Runtime.InteropServices.DispId(87)]
        public Drawing.Rectangle DisplayRectangle
        {
            get  { return (Drawing.Rectangle)_PrintPreviewDialog.DisplayRectangle; }
        }

        [System.Runtime.InteropServices.DispId(88)]
        public HScrollProperties HorizontalScroll
        {
            get  { return (HScrollProperties)_PrintPreviewDialog.HorizontalScroll; }
        }

        [System.Runtime.InteropServices.DispId(89)]
        public VScrollProperties VerticalScroll
        {
            get  { return (VScrollProperties)_PrintPreviewDialog.VerticalScroll; }
        }

        [System.Runtime.InteropServices.DispId(90)]
        public AccessibleObject AccessibilityObject
        {
            get  { return (AccessibleObject)_PrintPreviewDialog.AccessibilityObject; }
        }

        [System.Runtime.InteropServices.DispId(91)]
        public string AccessibleDefaultActionDescription
        {
            get { return _PrintPreviewDialog.AccessibleDefaultActionDescription; }
            set { _PrintPreviewDialog.AccessibleDefaultActionDescription = value; }
        }

        [System.Runtime.InteropServices.DispId(92)]
        public Drawing.Point AutoScrollOffset
        {
            get { return (Drawing.Point)_PrintPreviewDialog.AutoScrollOffset; }
            set { _PrintPreviewDialog.AutoScrollOffset = (System.Drawing.Point)value; }
        }

        [System.Runtime.InteropServices.DispId(93)]
        public Layout.LayoutEngine LayoutEngine
        {
            get  { return (Layout.LayoutEngine)_PrintPreviewDialog.LayoutEngine; }
        }

        /// <summary>
        /// Read-only and derived by the Form as Top plus Height; for example, Top 100 and Height
        /// 300 give a Bottom of 400.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public int Bottom
        {
            get  { return _PrintPreviewDialog.Bottom; }
        }

        [System.Runtime.InteropServices.DispId(95)]
        public Drawing.Rectangle Bounds
        {
            get { return (Drawing.Rectangle)_PrintPreviewDialog.Bounds; }
            set { _PrintPreviewDialog.Bounds = (System.Drawing.Rectangle)value; }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public bool CanFocus
        {
            get  { return _PrintPreviewDialog.CanFocus; }
        }

        [System.Runtime.InteropServices.DispId(97)]
        public bool CanSelect
        {
            get  { return _PrintPreviewDialog.CanSelect; }
        }

        [System.Runtime.InteropServices.DispId(98)]
        public bool Capture
        {
            get { return _PrintPreviewDialog.Capture; }
            set { _PrintPreviewDialog.Capture = value; }
        }

        [System.Runtime.InteropServices.DispId(99)]
        public Drawing.Rectangle ClientRectangle
        {
            get  { return (Drawing.Rectangle)_PrintPreviewDialog.ClientRectangle; }
        }

        [System.Runtime.InteropServices.DispId(100)]
        public string CompanyName
        {
            get  { return _PrintPreviewDialog.CompanyName; }
        }

        [System.Runtime.InteropServices.DispId(101)]
        public bool ContainsFocus
        {
            get  { return _PrintPreviewDialog.ContainsFocus; }
        }

        [System.Runtime.InteropServices.DispId(102)]
        public Control_ControlCollection Controls
        {
            get  { return (Control_ControlCollection)_PrintPreviewDialog.Controls; }
        }

        [System.Runtime.InteropServices.DispId(103)]
        public bool Created
        {
            get  { return _PrintPreviewDialog.Created; }
        }

        [System.Runtime.InteropServices.DispId(104)]
        public bool IsDisposed
        {
            get  { return _PrintPreviewDialog.IsDisposed; }
        }

        [System.Runtime.InteropServices.DispId(105)]
        public bool Disposing
        {
            get  { return _PrintPreviewDialog.Disposing; }
        }

        [System.Runtime.InteropServices.DispId(106)]
        public bool Focused
        {
            get  { return _PrintPreviewDialog.Focused; }
        }

        /// <summary>
        /// Reading this makes the Form create its window handle if it does not exist yet, whereas
        /// IsHandleCreated below only checks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public IntPtr Handle
        {
            get  { return (IntPtr)_PrintPreviewDialog.Handle; }
        }

        [System.Runtime.InteropServices.DispId(108)]
        public bool HasChildren
        {
            get  { return _PrintPreviewDialog.HasChildren; }
        }

        [System.Runtime.InteropServices.DispId(109)]
        public int Height
        {
            get { return _PrintPreviewDialog.Height; }
            set { _PrintPreviewDialog.Height = value; }
        }

        [System.Runtime.InteropServices.DispId(110)]
        public bool IsHandleCreated
        {
            get  { return _PrintPreviewDialog.IsHandleCreated; }
        }

        /// <summary>
        /// True when the caller's thread is not the one that created the handle; property access on
        /// the dialog from such a thread should go through Invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public bool InvokeRequired
        {
            get  { return _PrintPreviewDialog.InvokeRequired; }
        }

        [System.Runtime.InteropServices.DispId(112)]
        public bool IsAccessible
        {
            get { return _PrintPreviewDialog.IsAccessible; }
            set { _PrintPreviewDialog.IsAccessible = value; }
        }

        [System.Runtime.InteropServices.DispId(113)]
        public bool IsMirrored
        {
            get  { return _PrintPreviewDialog.IsMirrored; }
        }

        /// <summary>
        /// Setting Left moves the dialog horizontally and keeps its size; for example Left 50 on a
        /// 400-wide dialog puts its right edge at 450.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public int Left
        {
            get { return _PrintPreviewDialog.Left; }
            set { _PrintPreviewDialog.Left = value; }
        }

        [System.Runtime.InteropServices.DispId(115)]
        public string Name
        {
            get { return _PrintPreviewDialog.Name; }
            set { _PrintPreviewDialog.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(116)]
        public Control Parent
        {
            get { return (Control)_PrintPreviewDialog.Parent; }
            set { _PrintPreviewDialog.Parent = (System.Windows.Forms.Control)value; }
        }

        [System.Runtime.InteropServices.DispId(117)]
        public string ProductName
        {
            get  { return _PrintPreviewDialog.ProductName; }
        }

        [System.Runtime.InteropServices.DispId(118)]
        public string ProductVersion
        {
            get  { return _PrintPreviewDialog.ProductVersion; }
        }

        [System.Runtime.InteropServices.DispId(119)]
        public bool RecreatingHandle
        {
            get  { return _PrintPreviewDialog.RecreatingHandle; }
        }

        /// <summary>
        /// A non-null region clips the window to that shape; the value is converted by cast in both
        /// directions like the other Drawing types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public Drawing.Region Region
        {
            get { return (Drawing.Region)_PrintPreviewDialog.Region; }
            set { _PrintPreviewDialog.Region = (System.Drawing.Region)value; }
        }
    }
}
