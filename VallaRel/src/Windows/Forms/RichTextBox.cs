/*
 * Wraps one WinForms RichTextBox and exposes its properties and two events to clients through
 * members tagged with dispatch IDs. Instances come from the three constructors or from the
 * implicit conversions, which move between the wrapper, the raw WinForms control and the ClrObject
 * handle, with null always mapping to null. Every property here reads or writes the wrapped
 * control, so several wrappers over one control see and change the same text, selection and
 * layout. Event subscription goes through ClrEventCallbacks.Instance, which each call is given an
 * event name and the wrapped control. There are separate entry points for managed handlers, native
 * function pointers, and delegates paired with a DelphiObject pointer.
 */
using System;

namespace VallaRel.Windows.Forms
{
    public partial class RichTextBox : IClrObject
    {

        /// <summary>
        /// The control that every member reads, writes or subscribes to. It is assigned only in the
        /// constructors shown and not reassigned by any member, so a wrapper stays bound to one
        /// control for its lifetime.
        /// </summary>
        System.Windows.Forms.RichTextBox _RichTextBox;

        /// <summary>
        /// Wraps an existing control without copying it. Changes made through this wrapper
        /// therefore appear on the caller's control, and changes made on that control appear here.
        /// </summary>
        public RichTextBox(System.Windows.Forms.RichTextBox richTextBox)
        {
            _RichTextBox = richTextBox;
        }

        /// <summary>
        /// Creates a fresh WinForms RichTextBox for this wrapper. It has no parent, so it is not
        /// placed on any form until it is given one, for example through the Parent property.
        /// </summary>
        public RichTextBox()
        {
            _RichTextBox = new System.Windows.Forms.RichTextBox();
        }

        /// <summary>
        /// Accepts the library's TextBoxBase wrapper and asks ClrUtils.UnWrap for a WinForms
        /// RichTextBox. It then chains to the first constructor, which stores whatever UnWrap
        /// returns.
        /// </summary>
        public RichTextBox(TextBoxBase textboxbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.RichTextBox>(textboxbase))
        {
        }

        /// <summary>
        /// Lets C# code pass a WinForms RichTextBox wherever this wrapper is expected. Each
        /// conversion allocates a new wrapper around the same control. A null control converts to
        /// null instead of to a wrapper around nothing.
        /// </summary>
        public static implicit operator RichTextBox(System.Windows.Forms.RichTextBox richTextBox)
        {
            if (richTextBox != null)
                return new RichTextBox(richTextBox);
            return null;
        }

        /// <summary>
        /// Returns the exact control instance held in _RichTextBox, not a copy, so WinForms code
        /// that receives it acts on the same control this wrapper drives. A null wrapper converts
        /// to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.RichTextBox(RichTextBox richTextBox)
        {
            if (richTextBox != null)
                return richTextBox._RichTextBox;
            return null;
        }

        /// <summary>
        /// Converts from the generic ClrObject handle by asking ClrUtils.UnwrapObject for the
        /// underlying object and casting it to a WinForms RichTextBox. The cast throws
        /// InvalidCastException when the handle holds some other kind of object, so only convert
        /// handles known to hold a RichTextBox.
        /// </summary>
        public static implicit operator RichTextBox (ClrObject rObject)
        {
            if (rObject != null)
                return new RichTextBox((System.Windows.Forms.RichTextBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Hands the wrapped WinForms control, not this wrapper, to ClrUtils.AsClrObject.
        /// Converting the resulting handle back with the operator above therefore builds a new
        /// wrapper around the same control.
        /// </summary>
        public static implicit operator ClrObject (RichTextBox richTextBox)
        {
            if (richTextBox != null)
                return VallaRel.Common.ClrUtils.AsClrObject(richTextBox._RichTextBox);
            return null;
        }

        /// <summary>
        /// Each property below forwards its getter and setter straight to the same-named member of
        /// the wrapped control, with no caching, validation or thread switching, so WinForms rules
        /// about values and threads apply unchanged. The DispId values run from 0 to 117 for
        /// properties and continue from 118 for the event methods. Late-bound COM clients call
        /// members by these numbers, so each ID must stay unique and unchanged once clients use it,
        /// and a new member should take the next free number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(000)] public bool AllowDrop { get => _RichTextBox.AllowDrop; set => _RichTextBox.AllowDrop = value; }
        [System.Runtime.InteropServices.DispId(001)] public bool AutoSize { get => _RichTextBox.AutoSize; set => _RichTextBox.AutoSize = value; }
        [System.Runtime.InteropServices.DispId(002)] public bool AutoWordSelection { get => _RichTextBox.AutoWordSelection; set => _RichTextBox.AutoWordSelection = value; }
        /// <summary>
        /// Where a property's declared type differs from the WinForms member's type, the getter and
        /// setter rely on implicit conversions between the two. Enum types taken from
        /// System.Windows.Forms pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(003)] public Drawing.Image BackgroundImage { get => _RichTextBox.BackgroundImage; set => _RichTextBox.BackgroundImage = value; }
        [System.Runtime.InteropServices.DispId(004)] public System.Windows.Forms.ImageLayout BackgroundImageLayout { get => _RichTextBox.BackgroundImageLayout; set => _RichTextBox.BackgroundImageLayout = value; }
        [System.Runtime.InteropServices.DispId(005)] public int BulletIndent { get => _RichTextBox.BulletIndent; set => _RichTextBox.BulletIndent = value; }
        /// <summary>
        /// Properties such as CanRedo expose only a getter because the WinForms member has no
        /// setter to forward to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(006)] public bool CanRedo { get => _RichTextBox.CanRedo; }
        [System.Runtime.InteropServices.DispId(007)] public bool DetectUrls { get => _RichTextBox.DetectUrls; set => _RichTextBox.DetectUrls = value; }
        [System.Runtime.InteropServices.DispId(008)] public bool EnableAutoDragDrop { get => _RichTextBox.EnableAutoDragDrop; set => _RichTextBox.EnableAutoDragDrop = value; }
        [System.Runtime.InteropServices.DispId(009)] public Drawing.Color ForeColor { get => _RichTextBox.ForeColor; set => _RichTextBox.ForeColor = value; }
        [System.Runtime.InteropServices.DispId(010)] public Drawing.Font Font { get => _RichTextBox.Font; set => _RichTextBox.Font = value; }
        [System.Runtime.InteropServices.DispId(011)] public System.Windows.Forms.RichTextBoxLanguageOptions LanguageOption { get => _RichTextBox.LanguageOption; set => _RichTextBox.LanguageOption = value; }
        [System.Runtime.InteropServices.DispId(012)] public int MaxLength { get => _RichTextBox.MaxLength; set => _RichTextBox.MaxLength = value; }
        [System.Runtime.InteropServices.DispId(013)] public bool Multiline { get => _RichTextBox.Multiline; set => _RichTextBox.Multiline = value; }
        [System.Runtime.InteropServices.DispId(014)] public string RedoActionName { get => _RichTextBox.RedoActionName; }
        [System.Runtime.InteropServices.DispId(015)] public bool RichTextShortcutsEnabled { get => _RichTextBox.RichTextShortcutsEnabled; set => _RichTextBox.RichTextShortcutsEnabled = value; }
        [System.Runtime.InteropServices.DispId(016)] public int RightMargin { get => _RichTextBox.RightMargin; set => _RichTextBox.RightMargin = value; }
        /// <summary>
        /// Setting Rtf replaces the whole content with parsed rich text, and WinForms throws
        /// ArgumentException for a string that is not valid RTF. Text works on plain text, while
        /// SelectedRtf and SelectedText act on the current selection only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(017)] public string Rtf { get => _RichTextBox.Rtf; set => _RichTextBox.Rtf = value; }
        [System.Runtime.InteropServices.DispId(018)] public System.Windows.Forms.RichTextBoxScrollBars ScrollBars { get => _RichTextBox.ScrollBars; set => _RichTextBox.ScrollBars = value; }
        [System.Runtime.InteropServices.DispId(019)] public System.Windows.Forms.HorizontalAlignment SelectionAlignment { get => _RichTextBox.SelectionAlignment; set => _RichTextBox.SelectionAlignment = value; }
        [System.Runtime.InteropServices.DispId(020)] public bool SelectionBullet { get => _RichTextBox.SelectionBullet; set => _RichTextBox.SelectionBullet = value; }
        [System.Runtime.InteropServices.DispId(021)] public int SelectionCharOffset { get => _RichTextBox.SelectionCharOffset; set => _RichTextBox.SelectionCharOffset = value; }
        [System.Runtime.InteropServices.DispId(022)] public Drawing.Color SelectionColor { get => _RichTextBox.SelectionColor; set => _RichTextBox.SelectionColor = value; }
        [System.Runtime.InteropServices.DispId(023)] public Drawing.Color SelectionBackColor { get => _RichTextBox.SelectionBackColor; set => _RichTextBox.SelectionBackColor = value; }
        [System.Runtime.InteropServices.DispId(024)] public Drawing.Font SelectionFont { get => _RichTextBox.SelectionFont; set => _RichTextBox.SelectionFont = value; }
        [System.Runtime.InteropServices.DispId(025)] public int SelectionHangingIndent { get => _RichTextBox.SelectionHangingIndent; set => _RichTextBox.SelectionHangingIndent = value; }
        [System.Runtime.InteropServices.DispId(026)] public int SelectionIndent { get => _RichTextBox.SelectionIndent; set => _RichTextBox.SelectionIndent = value; }
        /// <summary>
        /// SelectionLength counts characters from SelectionStart. For example, setting
        /// SelectionStart to 4 and SelectionLength to 3 selects the characters at indexes 4, 5 and
        /// 6. The Selection* formatting properties such as SelectionColor and SelectionFont then
        /// read and change that range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(027)] public int SelectionLength { get => _RichTextBox.SelectionLength; set => _RichTextBox.SelectionLength = value; }
        [System.Runtime.InteropServices.DispId(028)] public bool SelectionProtected { get => _RichTextBox.SelectionProtected; set => _RichTextBox.SelectionProtected = value; }
        [System.Runtime.InteropServices.DispId(029)] public string SelectedRtf { get => _RichTextBox.SelectedRtf; set => _RichTextBox.SelectedRtf = value; }
        [System.Runtime.InteropServices.DispId(030)] public int SelectionRightIndent { get => _RichTextBox.SelectionRightIndent; set => _RichTextBox.SelectionRightIndent = value; }
        [System.Runtime.InteropServices.DispId(031)] public Int32Array SelectionTabs { get => _RichTextBox.SelectionTabs; set => _RichTextBox.SelectionTabs = value; }
        [System.Runtime.InteropServices.DispId(032)] public string SelectedText { get => _RichTextBox.SelectedText; set => _RichTextBox.SelectedText = value; }
        [System.Runtime.InteropServices.DispId(033)] public System.Windows.Forms.RichTextBoxSelectionTypes SelectionType { get => _RichTextBox.SelectionType; }
        [System.Runtime.InteropServices.DispId(034)] public bool ShowSelectionMargin { get => _RichTextBox.ShowSelectionMargin; set => _RichTextBox.ShowSelectionMargin = value; }
        [System.Runtime.InteropServices.DispId(035)] public string Text { get => _RichTextBox.Text; set => _RichTextBox.Text = value; }
        [System.Runtime.InteropServices.DispId(036)] public int TextLength { get => _RichTextBox.TextLength; }
        [System.Runtime.InteropServices.DispId(037)] public string UndoActionName { get => _RichTextBox.UndoActionName; }
        [System.Runtime.InteropServices.DispId(038)] public float ZoomFactor { get => _RichTextBox.ZoomFactor; set => _RichTextBox.ZoomFactor = value; }
        [System.Runtime.InteropServices.DispId(039)] public bool AcceptsTab { get => _RichTextBox.AcceptsTab; set => _RichTextBox.AcceptsTab = value; }
        [System.Runtime.InteropServices.DispId(040)] public bool ShortcutsEnabled { get => _RichTextBox.ShortcutsEnabled; set => _RichTextBox.ShortcutsEnabled = value; }
        [System.Runtime.InteropServices.DispId(041)] public Drawing.Color BackColor { get => _RichTextBox.BackColor; set => _RichTextBox.BackColor = value; }
        [System.Runtime.InteropServices.DispId(042)] public System.Windows.Forms.BorderStyle BorderStyle { get => _RichTextBox.BorderStyle; set => _RichTextBox.BorderStyle = value; }
        [System.Runtime.InteropServices.DispId(043)] public bool CanUndo { get => _RichTextBox.CanUndo; }
        [System.Runtime.InteropServices.DispId(044)] public bool HideSelection { get => _RichTextBox.HideSelection; set => _RichTextBox.HideSelection = value; }
        /// <summary>
        /// WinForms builds the Lines array from Text on each read, so editing an element of a
        /// returned value does not change the control. Assign a whole array to replace the text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(045)] public StringArray Lines { get => _RichTextBox.Lines; set => _RichTextBox.Lines = value; }
        /// <summary>
        /// Modified is only a flag. WinForms sets it when the content is edited, and setting it
        /// here leaves the text untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(046)] public bool Modified { get => _RichTextBox.Modified; set => _RichTextBox.Modified = value; }
        [System.Runtime.InteropServices.DispId(047)] public Padding Padding { get => _RichTextBox.Padding; set => _RichTextBox.Padding = value; }
        [System.Runtime.InteropServices.DispId(048)] public int PreferredHeight { get => _RichTextBox.PreferredHeight; }
        [System.Runtime.InteropServices.DispId(049)] public bool ReadOnly { get => _RichTextBox.ReadOnly; set => _RichTextBox.ReadOnly = value; }
        [System.Runtime.InteropServices.DispId(050)] public int SelectionStart { get => _RichTextBox.SelectionStart; set => _RichTextBox.SelectionStart = value; }
        [System.Runtime.InteropServices.DispId(051)] public bool WordWrap { get => _RichTextBox.WordWrap; set => _RichTextBox.WordWrap = value; }
        [System.Runtime.InteropServices.DispId(052)] public AccessibleObject AccessibilityObject { get => _RichTextBox.AccessibilityObject; }
        [System.Runtime.InteropServices.DispId(053)] public string AccessibleDefaultActionDescription { get => _RichTextBox.AccessibleDefaultActionDescription; set => _RichTextBox.AccessibleDefaultActionDescription = value; }
        [System.Runtime.InteropServices.DispId(054)] public string AccessibleDescription { get => _RichTextBox.AccessibleDescription; set => _RichTextBox.AccessibleDescription = value; }
        [System.Runtime.InteropServices.DispId(055)] public string AccessibleName { get => _RichTextBox.AccessibleName; set => _RichTextBox.AccessibleName = value; }
        [System.Runtime.InteropServices.DispId(056)] public System.Windows.Forms.AccessibleRole AccessibleRole { get => _RichTextBox.AccessibleRole; set => _RichTextBox.AccessibleRole = value; }
        [System.Runtime.InteropServices.DispId(057)] public System.Windows.Forms.AnchorStyles Anchor { get => _RichTextBox.Anchor; set => _RichTextBox.Anchor = value; }
        [System.Runtime.InteropServices.DispId(058)] public Drawing.Point AutoScrollOffset { get => _RichTextBox.AutoScrollOffset; set => _RichTextBox.AutoScrollOffset = value; }
        [System.Runtime.InteropServices.DispId(059)] public Windows.Forms.Layout.LayoutEngine LayoutEngine { get => _RichTextBox.LayoutEngine; }
        [System.Runtime.InteropServices.DispId(060)] public BindingContext BindingContext { get => _RichTextBox.BindingContext; set => _RichTextBox.BindingContext = value; }
        [System.Runtime.InteropServices.DispId(061)] public int Bottom { get => _RichTextBox.Bottom; }
        [System.Runtime.InteropServices.DispId(062)] public Drawing.Rectangle Bounds { get => _RichTextBox.Bounds; set => _RichTextBox.Bounds = value; }
        [System.Runtime.InteropServices.DispId(063)] public bool CanFocus { get => _RichTextBox.CanFocus; }
        [System.Runtime.InteropServices.DispId(064)] public bool CanSelect { get => _RichTextBox.CanSelect; }
        [System.Runtime.InteropServices.DispId(065)] public bool Capture { get => _RichTextBox.Capture; set => _RichTextBox.Capture = value; }
        [System.Runtime.InteropServices.DispId(066)] public bool CausesValidation { get => _RichTextBox.CausesValidation; set => _RichTextBox.CausesValidation = value; }
        [System.Runtime.InteropServices.DispId(067)] public Drawing.Rectangle ClientRectangle { get => _RichTextBox.ClientRectangle; }
        [System.Runtime.InteropServices.DispId(068)] public Drawing.Size ClientSize { get => _RichTextBox.ClientSize; set => _RichTextBox.ClientSize = value; }
        [System.Runtime.InteropServices.DispId(069)] public string CompanyName { get => _RichTextBox.CompanyName; }
        [System.Runtime.InteropServices.DispId(070)] public bool ContainsFocus { get => _RichTextBox.ContainsFocus; }
        [System.Runtime.InteropServices.DispId(071)] public ContextMenu ContextMenu { get => _RichTextBox.ContextMenu; set => _RichTextBox.ContextMenu = value; }
        [System.Runtime.InteropServices.DispId(072)] public ContextMenuStrip ContextMenuStrip { get => _RichTextBox.ContextMenuStrip; set => _RichTextBox.ContextMenuStrip = value; }
        [System.Runtime.InteropServices.DispId(073)] public Control_ControlCollection Controls { get => _RichTextBox.Controls; }
        [System.Runtime.InteropServices.DispId(074)] public bool Created { get => _RichTextBox.Created; }
        [System.Runtime.InteropServices.DispId(075)] public Cursor Cursor { get => _RichTextBox.Cursor; set => _RichTextBox.Cursor = value; }
        [System.Runtime.InteropServices.DispId(076)] public ControlBindingsCollection DataBindings { get => _RichTextBox.DataBindings; }
        [System.Runtime.InteropServices.DispId(077)] public Drawing.Rectangle DisplayRectangle { get => _RichTextBox.DisplayRectangle; }
        [System.Runtime.InteropServices.DispId(078)] public bool IsDisposed { get => _RichTextBox.IsDisposed; }
        [System.Runtime.InteropServices.DispId(079)] public bool Disposing { get => _RichTextBox.Disposing; }
        [System.Runtime.InteropServices.DispId(080)] public System.Windows.Forms.DockStyle Dock { get => _RichTextBox.Dock; set => _RichTextBox.Dock = value; }
        [System.Runtime.InteropServices.DispId(081)] public bool Enabled { get => _RichTextBox.Enabled; set => _RichTextBox.Enabled = value; }
        [System.Runtime.InteropServices.DispId(082)] public bool Focused { get => _RichTextBox.Focused; }
        /// <summary>
        /// Reading Handle makes WinForms create the native window if it does not exist yet, so it
        /// is not a side-effect-free query. IsHandleCreated reports the same state without creating
        /// anything.
        /// </summary>
        [System.Runtime.InteropServices.DispId(083)] public IntPtr Handle { get => _RichTextBox.Handle; }
        [System.Runtime.InteropServices.DispId(084)] public bool HasChildren { get => _RichTextBox.HasChildren; }
        [System.Runtime.InteropServices.DispId(085)] public int Height { get => _RichTextBox.Height; set => _RichTextBox.Height = value; }
        [System.Runtime.InteropServices.DispId(086)] public bool IsHandleCreated { get => _RichTextBox.IsHandleCreated; }
        /// <summary>
        /// None of these forwarders switch threads. A caller that is not on the thread that created
        /// the control should check InvokeRequired before touching other members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(087)] public bool InvokeRequired { get => _RichTextBox.InvokeRequired; }
        [System.Runtime.InteropServices.DispId(088)] public bool IsAccessible { get => _RichTextBox.IsAccessible; set => _RichTextBox.IsAccessible = value; }
        [System.Runtime.InteropServices.DispId(089)] public bool IsMirrored { get => _RichTextBox.IsMirrored; }
        [System.Runtime.InteropServices.DispId(090)] public int Left { get => _RichTextBox.Left; set => _RichTextBox.Left = value; }
        [System.Runtime.InteropServices.DispId(091)] public Drawing.Point Location { get => _RichTextBox.Location; set => _RichTextBox.Location = value; }
        [System.Runtime.InteropServices.DispId(092)] public Padding Margin { get => _RichTextBox.Margin; set => _RichTextBox.Margin = value; }
        [System.Runtime.InteropServices.DispId(093)] public Drawing.Size MaximumSize { get => _RichTextBox.MaximumSize; set => _RichTextBox.MaximumSize = value; }
        [System.Runtime.InteropServices.DispId(094)] public Drawing.Size MinimumSize { get => _RichTextBox.MinimumSize; set => _RichTextBox.MinimumSize = value; }
        [System.Runtime.InteropServices.DispId(095)] public string Name { get => _RichTextBox.Name; set => _RichTextBox.Name = value; }
        [System.Runtime.InteropServices.DispId(096)] public Control Parent { get => _RichTextBox.Parent; set => _RichTextBox.Parent = value; }
        [System.Runtime.InteropServices.DispId(097)] public string ProductName { get => _RichTextBox.ProductName; }
        [System.Runtime.InteropServices.DispId(098)] public string ProductVersion { get => _RichTextBox.ProductVersion; }
        [System.Runtime.InteropServices.DispId(099)] public bool RecreatingHandle { get => _RichTextBox.RecreatingHandle; }
        [System.Runtime.InteropServices.DispId(100)] public Drawing.Region Region { get => _RichTextBox.Region; set => _RichTextBox.Region = value; }
        [System.Runtime.InteropServices.DispId(101)] public int Right { get => _RichTextBox.Right; }
        [System.Runtime.InteropServices.DispId(102)] public System.Windows.Forms.RightToLeft RightToLeft { get => _RichTextBox.RightToLeft; set => _RichTextBox.RightToLeft = value; }
        /// <summary>
        /// Site, WindowTarget and Container are interface types, and C# does not allow user-defined
        /// conversions to or from interfaces. These members therefore call ClrUtils.Wrap and UnWrap
        /// explicitly instead of relying on implicit operators like the ones above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)] public VallaRel.ComponentModel.ISite Site { get => Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_RichTextBox.Site); set => _RichTextBox.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        [System.Runtime.InteropServices.DispId(104)] public Drawing.Size Size { get => _RichTextBox.Size; set => _RichTextBox.Size = value; }
        [System.Runtime.InteropServices.DispId(105)] public int TabIndex { get => _RichTextBox.TabIndex; set => _RichTextBox.TabIndex = value; }
        [System.Runtime.InteropServices.DispId(106)] public bool TabStop { get => _RichTextBox.TabStop; set => _RichTextBox.TabStop = value; }
        [System.Runtime.InteropServices.DispId(107)] public object Tag { get => _RichTextBox.Tag; set => _RichTextBox.Tag = value; }
        /// <summary>
        /// Tag and Tag_ read and write the same Tag slot on the control, so a value stored through
        /// one is visible through the other. Tag hands over the raw object, while Tag_ passes it
        /// through ClrUtils.AsClrObject on read and ClrUtils.UnwrapObject on write.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)] public ClrObject Tag_ { get => Common.ClrUtils.AsClrObject(_RichTextBox.Tag); set => _RichTextBox.Tag = Common.ClrUtils.UnwrapObject(value); }
        [System.Runtime.InteropServices.DispId(109)] public int Top { get => _RichTextBox.Top; set => _RichTextBox.Top = value; }
        [System.Runtime.InteropServices.DispId(110)] public Control TopLevelControl { get => _RichTextBox.TopLevelControl; }
        [System.Runtime.InteropServices.DispId(111)] public bool UseWaitCursor { get => _RichTextBox.UseWaitCursor; set => _RichTextBox.UseWaitCursor = value; }
        [System.Runtime.InteropServices.DispId(112)] public bool Visible { get => _RichTextBox.Visible; set => _RichTextBox.Visible = value; }
        [System.Runtime.InteropServices.DispId(113)] public int Width { get => _RichTextBox.Width; set => _RichTextBox.Width = value; }
        /// <summary>
        /// WindowTarget sits between the control and its window procedure, so assigning a different
        /// target changes how the control receives window messages.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)] public IWindowTarget WindowTarget { get => Common.ClrUtils.Wrap<IWindowTarget>(_RichTextBox.WindowTarget); set => _RichTextBox.WindowTarget = Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        [System.Runtime.InteropServices.DispId(115)] public Drawing.Size PreferredSize { get => _RichTextBox.PreferredSize; }
        [System.Runtime.InteropServices.DispId(116)] public System.Windows.Forms.ImeMode ImeMode { get => _RichTextBox.ImeMode; set => _RichTextBox.ImeMode = value; }
        /// <summary>
        /// Only a getter is offered because the WinForms Container member is read-only. Its value
        /// is passed through ClrUtils.Wrap for the same interface reason as Site.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)] public VallaRel.ComponentModel.IContainer Container { get => Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_RichTextBox.Container); }

        /// <summary>
        /// For a managed handler, a lambda that forwards sender and e to Event is given to
        /// KeepHandler together with the event name and the control, and the delegate KeepHandler
        /// returns is what gets subscribed. A null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)] public void Add_BackgroundImageChanged(EventHandler Event) { if (Event != null) _RichTextBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _RichTextBox, Event, (sender, e) => { Event(sender, e); }); }
        /// <summary>
        /// The lambda built here is a new closure, and delegates over different closure objects
        /// never compare equal, so this lambda cannot match the subscribed delegate by itself.
        /// Unsubscribing therefore depends on TakeHandler returning the delegate registered by the
        /// matching Add call with the same name, control and handler. A null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)] public void Remove_BackgroundImageChanged(EventHandler Event) { if (Event != null) _RichTextBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _RichTextBox, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// For a native callback, the DelphiObject pointer and FunctionPointer go to
        /// RegisterEventCallBack along with the event name and control. This method does not
        /// subscribe to any event on the control itself; ClrEventCallbacks.Instance is left to
        /// handle that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)] public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _RichTextBox, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Removal passes only the function pointer, with the same event name and control as the
        /// Add overload above; the DelphiObject argument is not passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)] public void Remove_BackgroundImageChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _RichTextBox, FunctionPointer); }
        /// <summary>
        /// Same as the function-pointer form, but the callback is a Delegate. The DelphiObject
        /// pointer still goes to RegisterEventCallBack with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)] public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _RichTextBox, DelphiObject, ADelegate); }
        /// <summary>
        /// Unregisters by the Delegate alone, under the same event name and control used by the
        /// matching Add overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)] public void Remove_BackgroundImageChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _RichTextBox, ADelegate); }
        /// <summary>
        /// This pair follows the BackgroundImageChanged pattern for the layout event. The name
        /// string must be identical in the Add and Remove calls, so when copying the block for
        /// another event, change both strings and both event members together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)] public void Add_BackgroundImageLayoutChanged(EventHandler Event) { if (Event != null) _RichTextBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _RichTextBox, Event, (sender, e) => { Event(sender, e); }); }
        /// <summary>
        /// As with the other Remove, the fresh lambda here cannot match the subscribed delegate
        /// itself, so removal relies on what TakeHandler returns. A null handler is skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)] public void Remove_BackgroundImageLayoutChanged(EventHandler Event) { if (Event != null) _RichTextBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _RichTextBox, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Registers a native callback for the layout event under the name
        /// "BackgroundImageLayoutChanged". The matching Remove below must use the same string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)] public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _RichTextBox, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispId(127)] public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _RichTextBox, FunctionPointer); }
        /// <summary>
        /// Delegate form of the registration above. The DelphiObject pointer travels with the
        /// delegate into RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)] public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _RichTextBox, DelphiObject, ADelegate); }
        /// <summary>
        /// Uses the same event name and control as the Delegate overload of
        /// Add_BackgroundImageLayoutChanged, and the delegate itself identifies which registration
        /// to remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)] public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _RichTextBox, ADelegate); }
    }
}
