/*
 * Wraps a System.Windows.Forms.ComboBox in a facade for late-bound callers. Every property and
 * method forwards to one private control field, so the wrapper holds no state of its own beyond
 * that reference. Conversion operators let callers move between the raw control, this wrapper and
 * the generic ClrObject form that ClrUtils produces and consumes. Values whose types differ on
 * each side go through the ClrUtils Wrap and UnWrap helpers or through conversions the VallaRel
 * types supply. Events are attached either as a managed EventHandler kept by ClrEventCallbacks so
 * it can be detached later, or as a native function pointer or delegate registered with
 * ClrEventCallbacks under the event's name.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms
{
    public partial class ComboBox : IClrObject
    {
        /// <summary>
        /// The wrapped control, the only state. Every member dereferences it, so a wrapper built
        /// around null throws NullReferenceException on first use rather than at construction.
        /// </summary>
        private System.Windows.Forms.ComboBox _ComboBox;
            
		/// <summary>
		/// Adopts the given control as is, with no null check. The wrapper and any other holder of
		/// the control see the same object, and nothing in this class disposes it.
		/// </summary>
		public ComboBox(System.Windows.Forms.ComboBox comboBox)
		{
		    _ComboBox = comboBox;
		}

	    /// <summary>
	    /// Creates a new control that this wrapper alone refers to until it is handed on, for
	    /// example through Parent or the conversion to the framework type.
	    /// </summary>
	    public ComboBox()
	    {
	        _ComboBox = new System.Windows.Forms.ComboBox();
	    }
		/// <summary>
		/// Chains to the first constructor after ClrUtils.UnWrap recovers the framework ComboBox
		/// from a ListControl wrapper; the generic argument fixes the type expected from that
		/// unwrap.
		/// </summary>
		public ComboBox(VallaRel.Windows.Forms.ListControl listcontrol) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ComboBox>(listcontrol)) 
        {}

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same control twice gives two
        /// objects that differ by reference but share one control. Null maps to null, not to a
        /// wrapper around null.
        /// </summary>
        public static implicit operator ComboBox(System.Windows.Forms.ComboBox comboBox)
        {
            if(comboBox != null)
                return new ComboBox(comboBox);
            return null;
        }
        /// <summary>
        /// Returns the exact control held, so a round trip from the framework control to this type
        /// and back yields the original reference.
        /// </summary>
        public static implicit operator System.Windows.Forms.ComboBox(ComboBox comboBox)
        {
            if (comboBox != null)
                return comboBox._ComboBox;
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast directly, so any non-null result that is not a framework
        /// ComboBox raises InvalidCastException. If UnwrapObject returns null, the cast succeeds
        /// and the result is a wrapper around null.
        /// </summary>
        public static implicit operator ComboBox(ClrObject rObject)
        {
            if(rObject != null)
                return new ComboBox((System.Windows.Forms.ComboBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Wraps the inner control, not this wrapper, so ClrObject holders see the framework
        /// object, and converting back through the operator above creates a fresh wrapper.
        /// </summary>
        public static implicit operator ClrObject(ComboBox comboBox)
        {
            if (comboBox != null)
                return VallaRel.Common.ClrUtils.AsClrObject(comboBox._ComboBox);
            return null;
        }

		/// <summary>
		/// DispId fixes the dispatch identifier that late-bound callers use to reach each member.
		/// The numbers run upward from zero without gaps, and renumbering or reusing one sends
		/// existing callers to a different member.
		/// </summary>
		[DispId(0)]
		public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
		{
            get { return _ComboBox.AutoCompleteMode; }
			set { _ComboBox.AutoCompleteMode = value; }
		}

		[DispId(1)]
		public System.Windows.Forms.AutoCompleteSource AutoCompleteSource
		{
            get { return _ComboBox.AutoCompleteSource; }
			set { _ComboBox.AutoCompleteSource = value; }
		}

		[DispId(2)]
		public AutoCompleteStringCollection AutoCompleteCustomSource
		{
            get { return _ComboBox.AutoCompleteCustomSource; }
			set { _ComboBox.AutoCompleteCustomSource = value; }
		}

		/// <summary>
		/// The getter and setter cross between System.Drawing.Color and VallaRel.Drawing.Color
		/// through conversions that type must define. The Image, Size, Point, Rectangle, Font,
		/// Region and Padding members below cross types the same way.
		/// </summary>
		[DispId(3)]
		public VallaRel.Drawing.Color BackColor
		{
			get { return _ComboBox.BackColor; }
			set { _ComboBox.BackColor = value; }
		}

		[DispId(4)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get { return _ComboBox.BackgroundImage; }
			set { _ComboBox.BackgroundImage = value; }
		}

		[DispId(5)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
            get { return _ComboBox.BackgroundImageLayout; }
			set { _ComboBox.BackgroundImageLayout = value; }
		}

		/// <summary>
		/// Reads and writes the raw data source object. DataSource_ below exposes the same control
		/// property in ClrObject form, so a value set through one is seen through the other.
		/// </summary>
		[DispId(6)]
        public Object DataSource
		{
            get { return _ComboBox.DataSource; }
			set { _ComboBox.DataSource = value; }
		}
		
		/// <summary>
		/// Reading passes the current data source through ClrUtils.AsClrObject. Writing unwraps the
		/// given ClrObject first, so a value set here reads back through DataSource as the
		/// unwrapped object.
		/// </summary>
		[DispId(7)]
        public ClrObject DataSource_
		{
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ComboBox.DataSource); }
			set { _ComboBox.DataSource = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		[DispId(8)]
		public System.Windows.Forms.DrawMode DrawMode
		{
            get { return _ComboBox.DrawMode; }
			set { _ComboBox.DrawMode = value; }
		}

		[DispId(9)]
		public int DropDownWidth
		{
            get { return _ComboBox.DropDownWidth; }
			set { _ComboBox.DropDownWidth = value; }
		}

		[DispId(10)]
		public int DropDownHeight
		{
            get { return _ComboBox.DropDownHeight; }
			set { _ComboBox.DropDownHeight = value; }
		}

		[DispId(11)]
		public bool DroppedDown
		{
            get { return _ComboBox.DroppedDown; }
			set { _ComboBox.DroppedDown = value; }
		}

		[DispId(12)]
		public System.Windows.Forms.FlatStyle FlatStyle
		{
            get { return _ComboBox.FlatStyle; }
			set { _ComboBox.FlatStyle = value; }
		}

		/// <summary>
		/// Read-only: the framework control computes it from its current state, and nothing here
		/// can assign it.
		/// </summary>
		[DispId(13)]
		public bool Focused
		{
            get { return _ComboBox.Focused; }
		}

		[DispId(14)]
		public VallaRel.Drawing.Color ForeColor
		{
            get { return _ComboBox.ForeColor; }
			set { _ComboBox.ForeColor = value; }
		}

		[DispId(15)]
		public bool IntegralHeight
		{
            get { return _ComboBox.IntegralHeight; }
			set { _ComboBox.IntegralHeight = value; }
		}

		[DispId(16)]
		public int ItemHeight
		{
            get { return _ComboBox.ItemHeight; }
			set { _ComboBox.ItemHeight = value; }
		}

		/// <summary>
		/// Converted on each read from the framework collection to ComboBox_ObjectCollection
		/// through a conversion that type supplies. There is no setter, so items are changed
		/// through the returned collection.
		/// </summary>
		[DispId(17)]
		public ComboBox_ObjectCollection Items
		{
            get { return _ComboBox.Items; }
		}

		[DispId(18)]
		public int MaxDropDownItems
		{
            get { return _ComboBox.MaxDropDownItems; }
			set { _ComboBox.MaxDropDownItems = value; }
		}

		[DispId(19)]
		public VallaRel.Drawing.Size MaximumSize
		{
            get { return _ComboBox.MaximumSize; }
			set { _ComboBox.MaximumSize = value; }
		}

		[DispId(20)]
		public VallaRel.Drawing.Size MinimumSize
		{
            get { return _ComboBox.MinimumSize; }
			set { _ComboBox.MinimumSize = value; }
		}

		[DispId(21)]
		public int MaxLength
		{
            get { return _ComboBox.MaxLength; }
			set { _ComboBox.MaxLength = value; }
		}

		[DispId(22)]
		public VallaRel.Windows.Forms.Padding Padding
		{
            get { return _ComboBox.Padding; }
			set { _ComboBox.Padding = value; }
		}

		[DispId(23)]
		public int PreferredHeight
		{
            get { return _ComboBox.PreferredHeight; }
		}

		/// <summary>
		/// A value of -1 means no selection. Setting it moves the same selection that SelectedItem,
		/// SelectedValue and Text report.
		/// </summary>
		[DispId(24)]
		public int SelectedIndex
		{
            get { return _ComboBox.SelectedIndex; }
			set { _ComboBox.SelectedIndex = value; }
		}

		[DispId(25)]
        public object SelectedItem
		{
            get { return _ComboBox.SelectedItem; }
			set { _ComboBox.SelectedItem = value; }
		}

		/// <summary>
		/// ClrObject form of SelectedItem, converted the same way as DataSource_.
		/// </summary>
		[DispId(26)]
        public ClrObject SelectedItem_
		{
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ComboBox.SelectedItem); }
			set { _ComboBox.SelectedItem = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		[DispId(27)]
        public string SelectedText
		{
            get { return _ComboBox.SelectedText; }
			set { _ComboBox.SelectedText = value; }
		}

		[DispId(28)]
		public int SelectionLength
		{
            get { return _ComboBox.SelectionLength; }
			set { _ComboBox.SelectionLength = value; }
		}

		[DispId(29)]
		public int SelectionStart
		{
            get { return _ComboBox.SelectionStart; }
			set { _ComboBox.SelectionStart = value; }
		}

		[DispId(30)]
		public bool Sorted
		{
            get { return _ComboBox.Sorted; }
			set { _ComboBox.Sorted = value; }
		}

		[DispId(31)]
		public System.Windows.Forms.ComboBoxStyle DropDownStyle
		{
            get { return _ComboBox.DropDownStyle; }
			set { _ComboBox.DropDownStyle = value; }
		}

		[DispId(32)]
        public string Text
		{
            get { return _ComboBox.Text; }
			set { _ComboBox.Text = value; }
		}

		/// <summary>
		/// DisplayMember and ValueMember name properties of the bound items and take effect
		/// together with DataSource. SelectedValue reads the ValueMember property of the selected
		/// item.
		/// </summary>
		[DispId(33)]
        public string DisplayMember
		{
            get { return _ComboBox.DisplayMember; }
			set { _ComboBox.DisplayMember = value; }
		}

		/// <summary>
		/// The getter wraps the control's provider with ClrUtils.Wrap, and the setter unwraps the
		/// given one to System.IFormatProvider with ClrUtils.UnWrap. Site, WindowTarget and
		/// Container below use the same scheme.
		/// </summary>
		[DispId(34)]
        public IFormatProvider FormatInfo
		{
            get { return VallaRel.Common.ClrUtils.Wrap<IFormatProvider>(_ComboBox.FormatInfo); }
			set { _ComboBox.FormatInfo = VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(value); }
		}

		[DispId(35)]
        public string FormatString
		{
            get { return _ComboBox.FormatString; }
			set { _ComboBox.FormatString = value; }
		}

		[DispId(36)]
		public bool FormattingEnabled
		{
            get { return _ComboBox.FormattingEnabled; }
			set { _ComboBox.FormattingEnabled = value; }
		}

		[DispId(37)]
        public string ValueMember
		{
            get { return _ComboBox.ValueMember; }
			set { _ComboBox.ValueMember = value; }
		}

		[DispId(38)]
        public object SelectedValue
		{
            get { return _ComboBox.SelectedValue; }
			set { _ComboBox.SelectedValue = value; }
		}

		/// <summary>
		/// ClrObject form of SelectedValue, converted the same way as DataSource_.
		/// </summary>
		[DispId(39)]
        public ClrObject SelectedValue_
		{
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ComboBox.SelectedValue); }
			set { _ComboBox.SelectedValue = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		[DispId(40)]
		public AccessibleObject AccessibilityObject
		{
            get { return _ComboBox.AccessibilityObject; }
		}

		[DispId(41)]
        public string AccessibleDefaultActionDescription
		{
            get { return _ComboBox.AccessibleDefaultActionDescription; }
			set { _ComboBox.AccessibleDefaultActionDescription = value; }
		}

		[DispId(42)]
        public string AccessibleDescription
		{
            get { return _ComboBox.AccessibleDescription; }
			set { _ComboBox.AccessibleDescription = value; }
		}

		[DispId(43)]
        public string AccessibleName
		{
            get { return _ComboBox.AccessibleName; }
			set { _ComboBox.AccessibleName = value; }
		}

		[DispId(44)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
            get { return _ComboBox.AccessibleRole; }
			set { _ComboBox.AccessibleRole = value; }
		}

		[DispId(45)]
		public bool AllowDrop
		{
            get { return _ComboBox.AllowDrop; }
			set { _ComboBox.AllowDrop = value; }
		}

		[DispId(46)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
            get { return _ComboBox.Anchor; }
			set { _ComboBox.Anchor = value; }
		}

		[DispId(47)]
		public bool AutoSize
		{
            get { return _ComboBox.AutoSize; }
			set { _ComboBox.AutoSize = value; }
		}

		[DispId(48)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
            get { return _ComboBox.AutoScrollOffset; }
			set { _ComboBox.AutoScrollOffset = value; }
		}

		/// <summary>
		/// Read-only; the framework layout engine is converted to the VallaRel.Windows.Forms.Layout
		/// type on each read.
		/// </summary>
		[DispId(49)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
            get { return _ComboBox.LayoutEngine; }
		}

		[DispId(50)]
		public BindingContext BindingContext
		{
            get { return _ComboBox.BindingContext; }
			set { _ComboBox.BindingContext = value; }
		}

		[DispId(51)]
		public int Bottom
		{
            get { return _ComboBox.Bottom; }
		}

		[DispId(52)]
		public VallaRel.Drawing.Rectangle Bounds
		{
            get { return _ComboBox.Bounds; }
			set { _ComboBox.Bounds = value; }
		}

		[DispId(53)]
		public bool CanFocus
		{
            get { return _ComboBox.CanFocus; }
		}

		[DispId(54)]
		public bool CanSelect
		{
            get { return _ComboBox.CanSelect; }
		}

		[DispId(55)]
		public bool Capture
		{
            get { return _ComboBox.Capture; }
			set { _ComboBox.Capture = value; }
		}

		[DispId(56)]
		public bool CausesValidation
		{
            get { return _ComboBox.CausesValidation; }
			set { _ComboBox.CausesValidation = value; }
		}

		[DispId(57)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
            get { return _ComboBox.ClientRectangle; }
		}

		[DispId(58)]
		public VallaRel.Drawing.Size ClientSize
		{
            get { return _ComboBox.ClientSize; }
			set { _ComboBox.ClientSize = value; }
		}

		[DispId(59)]
        public string CompanyName
		{
            get { return _ComboBox.CompanyName; }
		}

		[DispId(60)]
		public bool ContainsFocus
		{
            get { return _ComboBox.ContainsFocus; }
		}

		[DispId(61)]
		public ContextMenu ContextMenu
		{
            get { return _ComboBox.ContextMenu; }
			set { _ComboBox.ContextMenu = value; }
		}

		[DispId(62)]
		public ContextMenuStrip ContextMenuStrip
		{
            get { return _ComboBox.ContextMenuStrip; }
			set { _ComboBox.ContextMenuStrip = value; }
		}

		/// <summary>
		/// Read-only; each read converts the framework control collection to
		/// Control_ControlCollection.
		/// </summary>
		[DispId(63)]
		public Control_ControlCollection Controls
		{
            get { return _ComboBox.Controls; }
		}

		[DispId(64)]
		public bool Created
		{
            get { return _ComboBox.Created; }
		}

		[DispId(65)]
		public Cursor Cursor
		{
            get { return _ComboBox.Cursor; }
			set { _ComboBox.Cursor = value; }
		}

		[DispId(66)]
		public ControlBindingsCollection DataBindings
		{
            get { return _ComboBox.DataBindings; }
		}

		[DispId(67)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
            get { return _ComboBox.DisplayRectangle; }
		}

		[DispId(68)]
		public bool IsDisposed
		{
            get { return _ComboBox.IsDisposed; }
		}

		[DispId(69)]
		public bool Disposing
		{
            get { return _ComboBox.Disposing; }
		}

		[DispId(70)]
		public System.Windows.Forms.DockStyle Dock
		{
            get { return _ComboBox.Dock; }
			set { _ComboBox.Dock = value; }
		}

		[DispId(71)]
		public bool Enabled
		{
            get { return _ComboBox.Enabled; }
			set { _ComboBox.Enabled = value; }
		}

		[DispId(72)]
		public VallaRel.Drawing.Font Font
		{
            get { return _ComboBox.Font; }
			set { _ComboBox.Font = value; }
		}

		/// <summary>
		/// Reading Handle on a WinForms control creates its window handle if none exists yet, so
		/// this getter can have that side effect. IsHandleCreated checks without creating one.
		/// </summary>
		[DispId(73)]
		public IntPtr Handle
		{
            get { return _ComboBox.Handle; }
		}

		[DispId(74)]
		public bool HasChildren
		{
            get { return _ComboBox.HasChildren; }
		}

		[DispId(75)]
		public int Height
		{
            get { return _ComboBox.Height; }
			set { _ComboBox.Height = value; }
		}

		[DispId(76)]
		public bool IsHandleCreated
		{
            get { return _ComboBox.IsHandleCreated; }
		}

		/// <summary>
		/// Every member here touches the control directly on the calling thread. When this is true,
		/// the caller is not on the thread that owns the handle and must marshal its calls to that
		/// thread.
		/// </summary>
		[DispId(77)]
		public bool InvokeRequired
		{
            get { return _ComboBox.InvokeRequired; }
		}

		[DispId(78)]
		public bool IsAccessible
		{
            get { return _ComboBox.IsAccessible; }
			set { _ComboBox.IsAccessible = value; }
		}

		[DispId(79)]
		public bool IsMirrored
		{
            get { return _ComboBox.IsMirrored; }
		}

		[DispId(80)]
		public int Left
		{
            get { return _ComboBox.Left; }
			set { _ComboBox.Left = value; }
		}

		[DispId(81)]
		public VallaRel.Drawing.Point Location
		{
            get { return _ComboBox.Location; }
			set { _ComboBox.Location = value; }
		}

		[DispId(82)]
		public Padding Margin
		{
            get { return _ComboBox.Margin; }
			set { _ComboBox.Margin = value; }
		}

		[DispId(83)]
        public string Name
		{
            get { return _ComboBox.Name; }
			set { _ComboBox.Name = value; }
		}

		/// <summary>
		/// Takes and returns the framework Control, not a wrapper. Setting it adds the combo box to
		/// that control's Controls collection.
		/// </summary>
		[DispId(84)]
		public Control Parent
		{
            get { return _ComboBox.Parent; }
			set { _ComboBox.Parent = value; }
		}

		[DispId(85)]
        public string ProductName
		{
            get { return _ComboBox.ProductName; }
		}

		[DispId(86)]
        public string ProductVersion
		{
            get { return _ComboBox.ProductVersion; }
		}

		[DispId(87)]
		public bool RecreatingHandle
		{
            get { return _ComboBox.RecreatingHandle; }
		}

		[DispId(88)]
		public VallaRel.Drawing.Region Region
		{
            get { return _ComboBox.Region; }
			set { _ComboBox.Region = value; }
		}

		[DispId(89)]
		public int Right
		{
            get { return _ComboBox.Right; }
		}

		[DispId(90)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
            get { return _ComboBox.RightToLeft; }
			set { _ComboBox.RightToLeft = value; }
		}

		[DispId(91)]
		public VallaRel.ComponentModel.ISite Site
		{
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ComboBox.Site); }
			set { _ComboBox.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		[DispId(92)]
		public VallaRel.Drawing.Size Size
		{
            get { return _ComboBox.Size; }
			set { _ComboBox.Size = value; }
		}

		[DispId(93)]
		public int TabIndex
		{
            get { return _ComboBox.TabIndex; }
			set { _ComboBox.TabIndex = value; }
		}

		[DispId(94)]
		public bool TabStop
		{
            get { return _ComboBox.TabStop; }
			set { _ComboBox.TabStop = value; }
		}
		
		/// <summary>
		/// Tag_ below exposes the same object in ClrObject form.
		/// </summary>
		[DispId(95)]
        public Object Tag
		{
            get { return _ComboBox.Tag; }
			set { _ComboBox.Tag = value; }
		}

		[DispId(96)]
        public ClrObject Tag_
		{
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ComboBox.Tag); }
			set { _ComboBox.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		[DispId(97)]
		public int Top
		{
            get { return _ComboBox.Top; }
			set { _ComboBox.Top = value; }
		}

		[DispId(98)]
		public Control TopLevelControl
		{
            get { return _ComboBox.TopLevelControl; }
		}

		[DispId(99)]
		public bool UseWaitCursor
		{
            get { return _ComboBox.UseWaitCursor; }
			set { _ComboBox.UseWaitCursor = value; }
		}

		[DispId(100)]
		public bool Visible
		{
            get { return _ComboBox.Visible; }
			set { _ComboBox.Visible = value; }
		}

		[DispId(101)]
		public int Width
		{
            get { return _ComboBox.Width; }
			set { _ComboBox.Width = value; }
		}

		[DispId(102)]
		public IWindowTarget WindowTarget
		{
            get { return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_ComboBox.WindowTarget); }
			set { _ComboBox.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}

		[DispId(103)]
		public VallaRel.Drawing.Size PreferredSize
		{
            get { return _ComboBox.PreferredSize; }
		}

		[DispId(104)]
		public System.Windows.Forms.ImeMode ImeMode
		{
            get { return _ComboBox.ImeMode; }
			set { _ComboBox.ImeMode = value; }
		}

		/// <summary>
		/// Read-only because the framework property has no setter; the container is wrapped with
		/// ClrUtils.Wrap on each read.
		/// </summary>
		[DispId(105)]
		public VallaRel.ComponentModel.IContainer Container
		{
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ComboBox.Container); }
		}

		/// <summary>
		/// A null handler is ignored. The handler is not attached directly. KeepHandler receives
		/// the event name, the control and the handler as keys, plus a new lambda forwarding to the
		/// handler, and the delegate it returns is the one subscribed. Removal depends on getting
		/// that same delegate back through TakeHandler, because the lambda built on each call is a
		/// new instance and would not match the subscribed one.
		/// </summary>
		[DispId(106)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

		/// <summary>
		/// A null handler is ignored. ClrEventCallbacks hands back the delegate that
		/// Add_BackgroundImageChanged subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(107)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

        /// <summary>
        /// Registers a native callback: the object pointer and the function pointer go to
        /// ClrEventCallbacks under the event name and this control. Unlike the EventHandler
        /// overload, no argument is checked here before it is passed on.
        /// </summary>
        [DispId(108)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ComboBox, DelphiObject, FunctionPointer);
		}

        /// <summary>
        /// Removes a registration by event name, control and function pointer alone, so the object
        /// pointer given at registration is not needed here.
        /// </summary>
        [DispId(109)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{ 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ComboBox, FunctionPointer);
		}

        /// <summary>
        /// Same registration path as the pointer overload, but the callback is a delegate. It is
        /// removed with the Delegate overload below, not the pointer one.
        /// </summary>
        [DispId(110)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ComboBox, DelphiObject, ADelegate);
		}

        /// <summary>
        /// Finds the registration by event name, control and the delegate passed in.
        /// </summary>
        [DispId(111)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{ 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ComboBox, ADelegate);
		}

		/// <summary>
		/// Same kept-handler scheme as Add_BackgroundImageChanged. The event name string is the key
		/// shared by each Add and Remove pair, so the two strings must stay identical.
		/// </summary>
		[DispId(112)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

		/// <summary>
		/// A null handler is ignored. ClrEventCallbacks hands back the delegate that
		/// Add_BackgroundImageLayoutChanged subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(113)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

        /// <summary>
        /// Native pointer registration for BackgroundImageLayoutChanged, paired with the
        /// pointer-only removal below.
        /// </summary>
        [DispId(114)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ComboBox, DelphiObject, FunctionPointer);
		}

        [DispId(115)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{ 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ComboBox, FunctionPointer);
		}

        /// <summary>
        /// Delegate registration for BackgroundImageLayoutChanged, paired with the Delegate removal
        /// below.
        /// </summary>
        [DispId(116)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ComboBox, DelphiObject, ADelegate);
		}

        [DispId(117)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{ 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ComboBox, ADelegate);
		}

		/// <summary>
		/// Same kept-handler scheme as the other EventHandler Add methods, keyed by the name
		/// PaddingChanged.
		/// </summary>
		[DispId(118)]
		public void Add_PaddingChanged(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

		/// <summary>
		/// A null handler is ignored. ClrEventCallbacks hands back the delegate that
		/// Add_PaddingChanged subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(119)]
		public void Remove_PaddingChanged(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

        /// <summary>
        /// Native pointer registration for PaddingChanged, removed by function pointer alone.
        /// </summary>
        [DispId(120)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ComboBox, DelphiObject, FunctionPointer);
		}

        [DispId(121)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{ 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ComboBox, FunctionPointer);
		}

        /// <summary>
        /// Delegate registration for PaddingChanged, removed through the Delegate overload.
        /// </summary>
        [DispId(122)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ComboBox, DelphiObject, ADelegate);
		}

        [DispId(123)]
        public void Remove_PaddingChanged(Delegate ADelegate)
		{ 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ComboBox, ADelegate);
		}

		/// <summary>
		/// Same kept-handler scheme as the other EventHandler Add methods; a null handler is
		/// ignored, and the delegate returned by KeepHandler is the one attached to DoubleClick.
		/// </summary>
		[DispId(124)]
		public void Add_DoubleClick(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ComboBox, Event, (sender, e) => Event(sender, e));
		}

		/// <summary>
		/// A null handler is ignored. ClrEventCallbacks hands back the delegate that
		/// Add_DoubleClick subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(125)]
		public void Remove_DoubleClick(EventHandler Event)
		{ 
            if (Event != null)
                _ComboBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ComboBox, Event, (sender, e) => Event(sender, e));
		}
    }
}
