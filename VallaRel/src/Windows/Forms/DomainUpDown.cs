/*
 * Exposes a Windows Forms DomainUpDown to an outside host through a wrapper object that holds the
 * platform control and forwards its properties, events and methods to it. Property accessors
 * convert between the library's drawing and form wrapper types and the platform types on the way
 * in and out, and each member carries a fixed dispatch ID so a late-bound host can reach it by
 * number. Each event has three add and remove pairs: a managed handler adapted through a
 * forwarding lambda, a host object pointer with a function pointer, and a host object pointer with
 * a managed delegate. All three pass the event name string and the inner control to the shared
 * ClrEventCallbacks registry. Conversion operators and the As, Wrap and Unwrap members move
 * between this wrapper, the raw control, ClrObject and interface views, so several wrappers may
 * share one control while the wrapper holds no state of its own.
 */
using System;
using System.Runtime.InteropServices;

using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Windows.Forms
{
    // class: DomainUpDown
    public class DomainUpDown : IClrObject
    {
        /// <summary>
        /// The wrapped control. Every property, method and event on this class forwards to it, so
        /// the wrapper keeps no state of its own.
        /// </summary>
        private System.Windows.Forms.DomainUpDown _DomainUpDown;

        /// <summary>
        /// Precondition: domainUpDown should not be null. No member checks the field, so each one
        /// would throw NullReferenceException on first use. The implicit conversion from the
        /// platform control returns null for null input and does not reach this constructor with
        /// it.
        /// </summary>
        public DomainUpDown(System.Windows.Forms.DomainUpDown domainUpDown)
        {
            // The given control is stored as is, so other wrappers around the same instance read
            // and change the same control.
            this._DomainUpDown = domainUpDown;
        }

        /// <summary>
        /// For hosts that want a new control made for them. The new control starts with an empty
        /// Items list, a SelectedIndex of -1 and no parent, so it shows nowhere until Parent is set
        /// or it is added to a Controls collection.
        /// </summary>
        public DomainUpDown()
        {
            // Creates a new control that this wrapper alone refers to until it is handed out
            // through a conversion or Unwrap.
            this._DomainUpDown = new System.Windows.Forms.DomainUpDown();
        }

        /// <summary>
        /// Reuses an existing base-class wrapper by taking out its underlying control and
        /// forwarding to the constructor that stores it.
        /// </summary>
        public DomainUpDown(UpDownBase updownbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DomainUpDown>(updownbase))
        {

        }
         
        /// <summary>
        /// Runs wherever a platform DomainUpDown is cast or assigned to this wrapper type. Each
        /// result is a new object, so == between two results is false even for one control, while
        /// Equals and GetHashCode further down compare the inner controls.
        /// </summary>
        public static implicit operator DomainUpDown(System.Windows.Forms.DomainUpDown domainUpDown)
        {
            // A null control converts to a null wrapper rather than to a wrapper around null.
            if (domainUpDown == null)
                return null;
            // Each conversion builds a new wrapper, so two conversions of the same control give
            // distinct wrapper objects over one control.
            return new DomainUpDown(domainUpDown);
        }

        /// <summary>
        /// Turns the wrapper back into the platform control wherever a
        /// System.Windows.Forms.DomainUpDown is expected, for example when another wrapper's setter
        /// casts its value before storing it.
        /// </summary>
        public static implicit operator System.Windows.Forms.DomainUpDown(DomainUpDown domainUpDown)
        {
            // A null wrapper converts to a null control.
            if (domainUpDown == null)
                return null;
            // The field is returned as is, so the caller holds the same control object this
            // wrapper forwards to. Disposing or reparenting it is seen through every wrapper over
            // that control.
            return domainUpDown._DomainUpDown;
        }

        /// <summary>
        /// Accepts the library's generic object handle. The object it holds must be this control
        /// type or a subclass of it, because the cast below is a reference cast and does no
        /// conversion.
        /// </summary>
        public static implicit operator DomainUpDown(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper.
            if (rObject != null)
            {
                // The cast fails at run time if the ClrObject holds something other than this
                // control type.
                return new DomainUpDown((System.Windows.Forms.DomainUpDown) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                // Null in gives null out, as in the other three operators, so null passes
                // unchanged through any chain of these conversions.
                return null;
            }
        }

        /// <summary>
        /// Lets this wrapper be passed where a ClrObject is expected. Unwrapping the result later
        /// gives the platform control, not a wrapper; the AsClrObject method at the end does the
        /// same for an existing instance.
        /// </summary>
        public static implicit operator ClrObject(DomainUpDown domainUpDown)
        {
            // The null test has to come first, because reading the field of a null wrapper would
            // throw before any conversion could happen.
            if (domainUpDown == null)
            {
                // A null wrapper converts to a null ClrObject.
                return null;
            }
            else
            {
                // The ClrObject is built around the inner control, not around this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(domainUpDown._DomainUpDown);
            }
        }


        // Items : DomainUpDown_DomainUpDownItemCollection class
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DomainUpDown_DomainUpDownItemCollection Items { get { return (DomainUpDown_DomainUpDownItemCollection)(_DomainUpDown.Items); } }

        // Padding : Padding class
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Padding Padding { get { return (Padding)(_DomainUpDown.Padding); } set { _DomainUpDown.Padding = (System.Windows.Forms.Padding)value; } }
        
        // SelectedIndex : Int
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int SelectedIndex { get { return (int)(_DomainUpDown.SelectedIndex); } set { _DomainUpDown.SelectedIndex = (int)value; } }

        // SelectedItem : Object
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object SelectedItem { get { return (object)(_DomainUpDown.SelectedItem); } set { _DomainUpDown.SelectedItem = (object)value; } }

        /// <summary>
        /// Same value as SelectedItem, passed as a ClrObject for hosts that cannot take a plain
        /// object. The setter unwraps the value before storing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject SelectedItem_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.SelectedItem); } set { _DomainUpDown.SelectedItem = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

        // Sorted : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Sorted { get { return (bool)(_DomainUpDown.Sorted); } set { _DomainUpDown.Sorted = (bool)value; } }

        // Wrap : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Wrap { get { return (bool)(_DomainUpDown.Wrap); } set { _DomainUpDown.Wrap = (bool)value; } }

        // AutoScroll : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool AutoScroll { get { return (bool)(_DomainUpDown.AutoScroll); } set { _DomainUpDown.AutoScroll = (bool)value; } }

        // AutoScrollMargin : Size class
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Drawing.Size AutoScrollMargin { get { return (VallaRel.Drawing.Size)(_DomainUpDown.AutoScrollMargin); } set { _DomainUpDown.AutoScrollMargin = (System.Drawing.Size)value; } }

        // AutoScrollMinSize : Size class
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Drawing.Size AutoScrollMinSize { get { return (VallaRel.Drawing.Size)(_DomainUpDown.AutoScrollMinSize); } set { _DomainUpDown.AutoScrollMinSize = (System.Drawing.Size)value; } }

        // AutoSize : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool AutoSize { get { return (bool)(_DomainUpDown.AutoSize); } set { _DomainUpDown.AutoSize = (bool)value; } }

        // BackColor : Color class
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Drawing.Color BackColor { get { return (VallaRel.Drawing.Color)(_DomainUpDown.BackColor); } set { _DomainUpDown.BackColor = (System.Drawing.Color)value; } }

        // BackgroundImage : Image class
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Drawing.Image BackgroundImage { get { return (VallaRel.Drawing.Image)(_DomainUpDown.BackgroundImage); } set { _DomainUpDown.BackgroundImage = (System.Drawing.Image)value; } }

        // BackgroundImageLayout : ImageLayout enumerator
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout { get { return _DomainUpDown.BackgroundImageLayout; } set { _DomainUpDown.BackgroundImageLayout = value; } }

        // BorderStyle : BorderStyle enumerator
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public System.Windows.Forms.BorderStyle BorderStyle { get { return _DomainUpDown.BorderStyle; } set { _DomainUpDown.BorderStyle = value; } }

        // ContextMenu : ContextMenu class
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ContextMenu ContextMenu { get { return (ContextMenu)(_DomainUpDown.ContextMenu); } set { _DomainUpDown.ContextMenu = (System.Windows.Forms.ContextMenu)value; } }

        // ContextMenuStrip : ContextMenuStrip class
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ContextMenuStrip ContextMenuStrip { get { return (ContextMenuStrip)(_DomainUpDown.ContextMenuStrip); } set { _DomainUpDown.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; } }

        // DockPadding : ScrollableControl_DockPaddingEdges class
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ScrollableControl_DockPaddingEdges DockPadding { get { return (ScrollableControl_DockPaddingEdges)(_DomainUpDown.DockPadding); } }

        // Focused : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool Focused { get { return (bool)(_DomainUpDown.Focused); } }

        // ForeColor : Color class
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.Drawing.Color ForeColor { get { return (VallaRel.Drawing.Color)(_DomainUpDown.ForeColor); } set { _DomainUpDown.ForeColor = (System.Drawing.Color)value; } }

        // InterceptArrowKeys : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public bool InterceptArrowKeys { get { return (bool)(_DomainUpDown.InterceptArrowKeys); } set { _DomainUpDown.InterceptArrowKeys = (bool)value; } }

        // MaximumSize : Size class
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Drawing.Size MaximumSize { get { return (VallaRel.Drawing.Size)(_DomainUpDown.MaximumSize); } set { _DomainUpDown.MaximumSize = (System.Drawing.Size)value; } }

        // MinimumSize : Size class
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Drawing.Size MinimumSize { get { return (VallaRel.Drawing.Size)(_DomainUpDown.MinimumSize); } set { _DomainUpDown.MinimumSize = (System.Drawing.Size)value; } }

        // PreferredHeight : Int
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public int PreferredHeight { get { return (int)(_DomainUpDown.PreferredHeight); } }

        // ReadOnly : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool ReadOnly { get { return (bool)(_DomainUpDown.ReadOnly); } set { _DomainUpDown.ReadOnly = (bool)value; } }

        // Text : String
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public string Text { get { return _DomainUpDown.Text; } set { _DomainUpDown.Text = (string)value; } }

        // TextAlign : HorizontalAlignment enumerator
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public System.Windows.Forms.HorizontalAlignment TextAlign { get { return _DomainUpDown.TextAlign; } set { _DomainUpDown.TextAlign = value; } }

        // UpDownAlign : LeftRightAlignment enumerator
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public System.Windows.Forms.LeftRightAlignment UpDownAlign { get { return _DomainUpDown.UpDownAlign; } set { _DomainUpDown.UpDownAlign = value; } }

        // AutoScaleDimensions : SizeF class
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.Drawing.SizeF AutoScaleDimensions { get { return (VallaRel.Drawing.SizeF)(_DomainUpDown.AutoScaleDimensions); } set { _DomainUpDown.AutoScaleDimensions = (System.Drawing.SizeF)value; } }

        // AutoScaleMode : AutoScaleMode enumerator
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public System.Windows.Forms.AutoScaleMode AutoScaleMode { get { return _DomainUpDown.AutoScaleMode; } set { _DomainUpDown.AutoScaleMode = value; } }

        // AutoValidate : AutoValidate enumerator
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public System.Windows.Forms.AutoValidate AutoValidate { get { return _DomainUpDown.AutoValidate; } set { _DomainUpDown.AutoValidate = value; } }

        // BindingContext : BindingContext class
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public BindingContext BindingContext { get { return (BindingContext)(_DomainUpDown.BindingContext); } set { _DomainUpDown.BindingContext = (System.Windows.Forms.BindingContext)value; } }

        // ActiveControl : Control class
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public Control ActiveControl { get { return (Control)(_DomainUpDown.ActiveControl); } set { _DomainUpDown.ActiveControl = (System.Windows.Forms.Control)value; } }

        // CurrentAutoScaleDimensions : SizeF class
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions { get { return (VallaRel.Drawing.SizeF)(_DomainUpDown.CurrentAutoScaleDimensions); } }

        // ParentForm : Form class
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Form ParentForm { get { return (Form)(_DomainUpDown.ParentForm); } }

        // AutoScrollPosition : Point class
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.Drawing.Point AutoScrollPosition { get { return (VallaRel.Drawing.Point)(_DomainUpDown.AutoScrollPosition); } set { _DomainUpDown.AutoScrollPosition = (System.Drawing.Point)value; } }

        // DisplayRectangle : Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public VallaRel.Drawing.Rectangle DisplayRectangle { get { return (VallaRel.Drawing.Rectangle)(_DomainUpDown.DisplayRectangle); } }

        // HorizontalScroll : HScrollProperties class
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public HScrollProperties HorizontalScroll { get { return (HScrollProperties)(_DomainUpDown.HorizontalScroll); } }

        // VerticalScroll : VScrollProperties class
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public VScrollProperties VerticalScroll { get { return (VScrollProperties)(_DomainUpDown.VerticalScroll); } }

        // AccessibilityObject : AccessibleObject class
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public AccessibleObject AccessibilityObject { get { return (AccessibleObject)(_DomainUpDown.AccessibilityObject); } }

        // AccessibleDefaultActionDescription : String
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public string AccessibleDefaultActionDescription { get { return _DomainUpDown.AccessibleDefaultActionDescription; } set { _DomainUpDown.AccessibleDefaultActionDescription = (string)value; } }

        // AccessibleDescription : String
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public string AccessibleDescription { get { return _DomainUpDown.AccessibleDescription; } set { _DomainUpDown.AccessibleDescription = (string)value; } }

        // AccessibleName : String
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public string AccessibleName { get { return _DomainUpDown.AccessibleName; } set { _DomainUpDown.AccessibleName = (string)value; } }

        // AccessibleRole : AccessibleRole enumerator
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public System.Windows.Forms.AccessibleRole AccessibleRole { get { return _DomainUpDown.AccessibleRole; } set { _DomainUpDown.AccessibleRole = value; } }

        // AllowDrop : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public bool AllowDrop { get { return (bool)(_DomainUpDown.AllowDrop); } set { _DomainUpDown.AllowDrop = (bool)value; } }

        // Anchor : AnchorStyles enumerator
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public System.Windows.Forms.AnchorStyles Anchor { get { return _DomainUpDown.Anchor; } set { _DomainUpDown.Anchor = value; } }

        // AutoScrollOffset : Point class
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public VallaRel.Drawing.Point AutoScrollOffset { get { return (VallaRel.Drawing.Point)(_DomainUpDown.AutoScrollOffset); } set { _DomainUpDown.AutoScrollOffset = (System.Drawing.Point)value; } }

        // LayoutEngine : LayoutEngine class
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine { get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)(_DomainUpDown.LayoutEngine); } }

        // Bottom : Int
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public int Bottom { get { return (int)(_DomainUpDown.Bottom); } }

        // Bounds : Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public VallaRel.Drawing.Rectangle Bounds { get { return (VallaRel.Drawing.Rectangle)(_DomainUpDown.Bounds); } set { _DomainUpDown.Bounds = (System.Drawing.Rectangle)value; } }

        // CanFocus : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public bool CanFocus { get { return (bool)(_DomainUpDown.CanFocus); } }

        // CanSelect : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public bool CanSelect { get { return (bool)(_DomainUpDown.CanSelect); } }

        // Capture : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public bool Capture { get { return (bool)(_DomainUpDown.Capture); } set { _DomainUpDown.Capture = (bool)value; } }

        // CausesValidation : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public bool CausesValidation { get { return (bool)(_DomainUpDown.CausesValidation); } set { _DomainUpDown.CausesValidation = (bool)value; } }

        // ClientRectangle : Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public VallaRel.Drawing.Rectangle ClientRectangle { get { return (VallaRel.Drawing.Rectangle)(_DomainUpDown.ClientRectangle); } }

        // ClientSize : Size class
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public VallaRel.Drawing.Size ClientSize { get { return (VallaRel.Drawing.Size)(_DomainUpDown.ClientSize); } set { _DomainUpDown.ClientSize = (System.Drawing.Size)value; } }

        // CompanyName : String
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public string CompanyName { get { return _DomainUpDown.CompanyName; } }

        // ContainsFocus : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public bool ContainsFocus { get { return (bool)(_DomainUpDown.ContainsFocus); } }

        // Controls : Control_ControlCollection class
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public Control_ControlCollection Controls { get { return (Control_ControlCollection)(_DomainUpDown.Controls); } }

        // Created : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public bool Created { get { return (bool)(_DomainUpDown.Created); } }

        // Cursor : Cursor class
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public Cursor Cursor { get { return (Cursor)(_DomainUpDown.Cursor); } set { _DomainUpDown.Cursor = (System.Windows.Forms.Cursor)value; } }

        // DataBindings : ControlBindingsCollection class
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public ControlBindingsCollection DataBindings { get { return (ControlBindingsCollection)(_DomainUpDown.DataBindings); } }

        // IsDisposed : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public bool IsDisposed { get { return (bool)(_DomainUpDown.IsDisposed); } }

        // Disposing : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public bool Disposing { get { return (bool)(_DomainUpDown.Disposing); } }

        // Dock : DockStyle enumerator
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public System.Windows.Forms.DockStyle Dock { get { return _DomainUpDown.Dock; } set { _DomainUpDown.Dock = value; } }

        // Enabled : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public bool Enabled { get { return (bool)(_DomainUpDown.Enabled); } set { _DomainUpDown.Enabled = (bool)value; } }

        // Font : Font class
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public VallaRel.Drawing.Font Font { get { return (VallaRel.Drawing.Font)(_DomainUpDown.Font); } set { _DomainUpDown.Font = (System.Drawing.Font)value; } }

        // Handle : IntPtr_
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public IntPtr Handle { get { return (IntPtr)(_DomainUpDown.Handle); } }

        // HasChildren : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public bool HasChildren { get { return (bool)(_DomainUpDown.HasChildren); } }

        // Height : Int
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public int Height { get { return (int)(_DomainUpDown.Height); } set { _DomainUpDown.Height = (int)value; } }

        // IsHandleCreated : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public bool IsHandleCreated { get { return (bool)(_DomainUpDown.IsHandleCreated); } }

        // InvokeRequired : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool InvokeRequired { get { return (bool)(_DomainUpDown.InvokeRequired); } }

        // IsAccessible : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public bool IsAccessible { get { return (bool)(_DomainUpDown.IsAccessible); } set { _DomainUpDown.IsAccessible = (bool)value; } }

        // IsMirrored : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public bool IsMirrored { get { return (bool)(_DomainUpDown.IsMirrored); } }

        // Left : Int
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int Left { get { return (int)(_DomainUpDown.Left); } set { _DomainUpDown.Left = (int)value; } }

        // Location : Point class
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public VallaRel.Drawing.Point Location { get { return (VallaRel.Drawing.Point)(_DomainUpDown.Location); } set { _DomainUpDown.Location = (System.Drawing.Point)value; } }

        // Margin : Padding class
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public Padding Margin { get { return (Padding)(_DomainUpDown.Margin); } set { _DomainUpDown.Margin = (System.Windows.Forms.Padding)value; } }

        // Name : String
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public string Name { get { return _DomainUpDown.Name; } set { _DomainUpDown.Name = (string)value; } }

        // Parent : Control class
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public Control Parent { get { return (Control)(_DomainUpDown.Parent); } set { _DomainUpDown.Parent = (System.Windows.Forms.Control)value; } }

        // ProductName : String
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public string ProductName { get { return _DomainUpDown.ProductName; } }

        // ProductVersion : String
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public string ProductVersion { get { return _DomainUpDown.ProductVersion; } }

        // RecreatingHandle : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public bool RecreatingHandle { get { return (bool)(_DomainUpDown.RecreatingHandle); } }

        // Region : Region class
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public VallaRel.Drawing.Region Region { get { return (VallaRel.Drawing.Region)(_DomainUpDown.Region); } set { _DomainUpDown.Region = (System.Drawing.Region)value; } }

        // Right : Int
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public int Right { get { return (int)(_DomainUpDown.Right); } }

        // RightToLeft : RightToLeft enumerator
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public System.Windows.Forms.RightToLeft RightToLeft { get { return _DomainUpDown.RightToLeft; } set { _DomainUpDown.RightToLeft = value; } }

        // Site : _ISite
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public VallaRel.ComponentModel.ISite Site { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DomainUpDown.Site); } set { _DomainUpDown.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

        // Size : Size class
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public VallaRel.Drawing.Size Size { get { return (VallaRel.Drawing.Size)(_DomainUpDown.Size); } set { _DomainUpDown.Size = (System.Drawing.Size)value; } }

        // TabIndex : Int
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public int TabIndex { get { return (int)(_DomainUpDown.TabIndex); } set { _DomainUpDown.TabIndex = (int)value; } }

        // TabStop : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public bool TabStop { get { return (bool)(_DomainUpDown.TabStop); } set { _DomainUpDown.TabStop = (bool)value; } }

        // Tag : Object
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public object Tag { get { return (object)(_DomainUpDown.Tag); } set { _DomainUpDown.Tag = (object)value; } }

        // Tag : ClrObject
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public ClrObject Tag_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.Tag); } set { _DomainUpDown.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

        // Top : Int
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public int Top { get { return (int)(_DomainUpDown.Top); } set { _DomainUpDown.Top = (int)value; } }

        // TopLevelControl : Control class
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public Control TopLevelControl { get { return (Control)(_DomainUpDown.TopLevelControl); } }

        // UseWaitCursor : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public bool UseWaitCursor { get { return (bool)(_DomainUpDown.UseWaitCursor); } set { _DomainUpDown.UseWaitCursor = (bool)value; } }

        // Visible : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public bool Visible { get { return (bool)(_DomainUpDown.Visible); } set { _DomainUpDown.Visible = (bool)value; } }

        // Width : Int
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public int Width { get { return (int)(_DomainUpDown.Width); } set { _DomainUpDown.Width = (int)value; } }

        // WindowTarget : IWindowTarget
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public IWindowTarget WindowTarget { get { return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_DomainUpDown.WindowTarget); } set { _DomainUpDown.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); } }

        // PreferredSize : Size class
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public VallaRel.Drawing.Size PreferredSize { get { return (VallaRel.Drawing.Size)(_DomainUpDown.PreferredSize); } }

        // ImeMode : ImeMode enumerator
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public System.Windows.Forms.ImeMode ImeMode { get { return _DomainUpDown.ImeMode; } set { _DomainUpDown.ImeMode = value; } }

        // Container : IContainer
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public VallaRel.ComponentModel.IContainer Container { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DomainUpDown.Container); } }


        // - - - - - - - - - - - - - - - - - - - -
        // declare event: PaddingChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            // A null handler is ignored, so nothing is attached.
            if (Event != null)
            {
                // A new forwarding lambda is made on each call, so adding the same handler twice
                // makes it run twice for each event.
                _DomainUpDown.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        /// <summary>
        /// Detaches a handler added through the EventHandler overload. Pass the same handler that
        /// was given to Add_PaddingChanged, because that handler, not the forwarding lambda, is
        /// what the removal lookup receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // A lambda built here never equals the one subscribed earlier, since each carries
                // its own closure object. So the -= detaches something only if TakeHandler returns
                // the delegate produced for the same name, control and handler; the new lambda is
                // only an argument to that call.
                _DomainUpDown.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        /// <summary>
        /// Native overload: the host passes its own object pointer and a function pointer, and
        /// ClrEventCallbacks keeps the link keyed by event name and control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event name exactly, because the
            // callback registry looks the event up by this name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pairs with the Add overload that takes two pointers. The host object pointer is not
        /// needed to unregister; only the function pointer is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            // Unregistration is keyed by event name, control and function pointer, so the pointer
            // must be the one passed when the callback was added.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DomainUpDown, FunctionPointer);
        }

        /// <summary>
        /// Each overload has its own dispatch ID, so a host calling by number reaches exactly this
        /// managed-delegate form rather than the pointer form with the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Like the function-pointer overload, but the host supplies a managed delegate to call
            // instead of a raw pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Each event uses six consecutive dispatch IDs in the order Add, Remove, pointer Add,
        /// pointer Remove, delegate Add, delegate Remove: 100 to 105 here, with the next event
        /// starting at 106. A new member needs an unused number so that IDs a host already knows
        /// keep their meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            // The delegate must be the same instance that was registered for this event and
            // control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: SelectedItemChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public void Add_SelectedItemChanged(EventHandler Event)
        {
            // A null handler is skipped before anything is built, so no lambda and no registry
            // entry exist for it. A later Remove with null is skipped the same way.
            if (Event != null)
            {
                // Raised when the selected item changes, for example after UpButton, DownButton or
                // a write to SelectedIndex or SelectedItem. The args are plain EventArgs, so the
                // handler reads SelectedItem or SelectedIndex to learn the new choice.
                _DomainUpDown.SelectedItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedItemChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        /// <summary>
        /// Call this with the handler that was given to Add_SelectedItemChanged, so that the lookup
        /// below receives the same key that KeepHandler received.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public void Remove_SelectedItemChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The name literal, the control and the handler must match the ones given to
                // KeepHandler for the earlier attach to be undone. If the returned delegate is not
                // currently subscribed, the -= leaves the event unchanged.
                _DomainUpDown.SelectedItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedItemChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public void Add_SelectedItemChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native path: nothing is attached to the control in this method. The registry
            // receives the host object pointer and the function pointer under the name
            // SelectedItemChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedItemChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public void Remove_SelectedItemChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the callback here, so it must be the value
            // passed when SelectedItemChanged was registered on this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedItemChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public void Add_SelectedItemChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Managed-delegate form of the pointer registration, for hosts that hand in a delegate
            // instead of a raw function pointer. The host object pointer travels with the
            // delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedItemChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public void Remove_SelectedItemChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedItemChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: AutoSizeChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // Returns without effect for null, so a host that passes no handler gets no exception
            // and no registration.
            if (Event != null)
            {
                // Raised after the AutoSize property value changes. The sender argument is the
                // platform control, not this wrapper, so a handler that needs wrapper members has
                // to wrap it again.
                _DomainUpDown.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the attach made by Add_AutoSizeChanged only when this Event is the
                // handler passed there.
                _DomainUpDown.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must stay spelled exactly as the platform event, AutoSizeChanged, because
            // it is the key this registration shares with the matching pointer Remove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            // Removes the native callback registered for AutoSizeChanged on this control,
            // identified by the function pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a managed delegate for AutoSizeChanged. Unregister it with the Remove
            // overload that takes only this same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: BackgroundImageChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            // This guard is required: without it the lambda would capture null and throw
            // NullReferenceException each time the control raised the event.
            if (Event != null)
            {
                // Raised when BackgroundImage is set to another image. The handler can read the
                // new value through the BackgroundImage property, which converts it to the library
                // Image type.
                _DomainUpDown.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        /// <summary>
        /// Removal for the managed overload. The handler must be the one attached earlier, or
        /// nothing is detached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches whatever delegate TakeHandler returns for BackgroundImageChanged, this
                // control and Event. An unknown handler leaves the event's subscriber list as it
                // was.
                _DomainUpDown.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for BackgroundImageChanged. The event name literal has to match
            // the one used by the pointer and delegate Remove overloads.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Managed-delegate registration for BackgroundImageChanged, carrying the host object
            // pointer with the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: BackgroundImageLayoutChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when BackgroundImageLayout changes, for example from Tile to Stretch. The
                // new value can be read back through the BackgroundImageLayout property, which
                // passes the platform enum through unchanged.
                _DomainUpDown.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the matching attach by looking up BackgroundImageLayoutChanged, this
                // control and Event together.
                _DomainUpDown.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for BackgroundImageLayoutChanged. This method subscribes no
            // managed delegate to the control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            // Pointer removal for BackgroundImageLayoutChanged. Pass the same function pointer
            // that was used to register.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            // Delegate removal for BackgroundImageLayoutChanged. The host object pointer is not
            // part of this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseEnter
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // Skips null so that no forwarding lambda is built around a missing handler.
            if (Event != null)
            {
                // Raised when the pointer moves into the control. EventArgs carries no
                // coordinates, so a handler that needs the position must get it another way, for
                // example by converting the screen mouse position with PointToClient.
                _DomainUpDown.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the MouseEnter forwarder that matches Event on this control.
                _DomainUpDown.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for MouseEnter under that exact name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseEnter. Remove it later with the delegate-only
            // overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseLeave
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the pointer leaves the control, after an earlier MouseEnter. A
                // handler here can undo any hover styling that was set on entry.
                _DomainUpDown.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // The MouseLeave removal succeeds only for the handler originally added for
                // MouseLeave on this control.
                _DomainUpDown.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(138)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for MouseLeave, passing the host object pointer and the callback
            // address.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(139)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            // Unregisters the MouseLeave pointer callback. Use the address given when registering.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(140)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(141)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseHover
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised once after the pointer rests inside the control for the system hover
                // time. It does not repeat until the pointer has left and entered again.
                _DomainUpDown.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(143)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the MouseHover forwarder for Event. Other handlers on the same event
                // are not affected.
                _DomainUpDown.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(144)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for MouseHover under the literal event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(145)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(146)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Managed-delegate registration for MouseHover.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(147)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseMove
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Uses MouseEventHandler, so the lambda's argument is a MouseEventArgs with X and
                // Y relative to the control and the Button being held. A pointer 5 pixels right of
                // the control's left edge gives X = 5.
                _DomainUpDown.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        /// <summary>
        /// Takes the same MouseEventHandler type as the Add method, so a host removes with the
        /// handler object it added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the MouseMove forwarder. The generic argument MouseEventHandler must
                // match the one used by KeepHandler, because the returned delegate is subscribed
                // or removed as that type.
                _DomainUpDown.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(150)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for MouseMove. The callback is reached through the registry, not
            // through a delegate on the control set up in this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(151)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(152)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseMove, with the host object pointer alongside.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(153)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: AutoValidateChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        public void Add_AutoValidateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when AutoValidate changes. AutoValidate decides whether focus changes
                // trigger validation and whether Validate(true) performs it.
                _DomainUpDown.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(155)]
        public void Remove_AutoValidateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes Add_AutoValidateChanged for this Event.
                _DomainUpDown.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(156)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for AutoValidateChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(157)]
        public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(158)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(159)]
        public void Remove_AutoValidateChanged(Delegate ADelegate)
        {
            // Delegate removal for AutoValidateChanged. Pass the delegate that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Scroll
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
            {
                // ScrollEventArgs carries Type, OldValue, NewValue and ScrollOrientation. This
                // event comes from AutoScroll scrolling of the container, not from stepping
                // through Items with the arrow buttons, which raises SelectedItemChanged instead.
                _DomainUpDown.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.ScrollEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        /// <summary>
        /// Takes ScrollEventHandler, matching the Add overload's parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the Scroll forwarder returned for this name, control and handler.
                _DomainUpDown.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.ScrollEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(162)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for Scroll, with no managed subscription made in this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(163)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(164)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Scroll.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(165)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: BackColorChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when BackColor is set. It is also raised when the inherited color changes
                // because the parent's BackColor changed while this control has none of its own.
                _DomainUpDown.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(167)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the BackColorChanged attach for Event.
                _DomainUpDown.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(168)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for BackColorChanged under its literal name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(169)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(170)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for BackColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(171)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: BindingContextChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when BindingContext is assigned or inherited anew, for example when the
                // control joins a parent. DataBindings resolve their data through it, so handlers
                // that refresh bindings belong here.
                _DomainUpDown.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(173)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the BindingContextChanged forwarder that matches Event.
                _DomainUpDown.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(174)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for BindingContextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(175)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(176)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(177)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            // Delegate removal for BindingContextChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: CausesValidationChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the CausesValidation property changes. That property decides whether
                // focusing this control makes the previous control validate.
                _DomainUpDown.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(179)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the CausesValidationChanged attach.
                _DomainUpDown.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(180)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for CausesValidationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(181)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            // Pointer removal for CausesValidationChanged. Use the registered address.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(182)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(183)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ClientSizeChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the client area changes size. Size, Width, Height, Bounds and
                // SetBounds all lead to it whenever the area inside the border changes.
                _DomainUpDown.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(185)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the ClientSizeChanged forwarder for Event.
                _DomainUpDown.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(186)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for ClientSizeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(187)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(188)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ClientSizeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(189)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ContextMenuChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the ContextMenu property is assigned another menu or null.
                _DomainUpDown.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(191)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the ContextMenuChanged attach.
                _DomainUpDown.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(192)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ContextMenuChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(193)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(194)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(195)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            // Delegate removal for ContextMenuChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ContextMenuStripChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when ContextMenuStrip changes. It is separate from ContextMenuChanged,
                // because the two properties hold different menu types.
                _DomainUpDown.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(197)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the ContextMenuStripChanged forwarder for Event.
                _DomainUpDown.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(198)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for ContextMenuStripChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(199)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(200)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ContextMenuStripChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(201)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: CursorChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Cursor is set. ResetCursor also raises it when the effective cursor
                // changes.
                _DomainUpDown.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the CursorChanged attach for Event.
                _DomainUpDown.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(204)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for CursorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(206)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(207)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            // Delegate removal for CursorChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: DockChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Dock changes. Docking takes over from Anchor and Location in placing
                // the control, so Bounds shows the docked result only after the parent's layout
                // has run.
                _DomainUpDown.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(209)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the DockChanged forwarder for Event.
                _DomainUpDown.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for DockChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(211)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(212)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for DockChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(213)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: EnabledChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Enabled is set. It is also raised when the effective value changes
                // because a parent was disabled or enabled.
                _DomainUpDown.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(215)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the EnabledChanged attach.
                _DomainUpDown.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(216)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for EnabledChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            // Pointer removal for EnabledChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(218)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(219)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: FontChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Font is set or ResetFont runs. It is also raised when an inherited
                // font changes with the parent's.
                _DomainUpDown.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(221)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the FontChanged forwarder for Event.
                _DomainUpDown.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(222)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for FontChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(223)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(224)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(225)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            // Delegate removal for FontChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ForeColorChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when ForeColor is set or reset, or when an inherited ForeColor changes
                // with the parent's.
                _DomainUpDown.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(227)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the ForeColorChanged attach.
                _DomainUpDown.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(228)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ForeColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(229)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(230)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ForeColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(231)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: LocationChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Location, Left, Top, Bounds or SetBounds move the control. Move is
                // raised for the same change and is wrapped separately below.
                _DomainUpDown.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(233)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the LocationChanged forwarder for Event.
                _DomainUpDown.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(234)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for LocationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(235)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(236)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for LocationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(237)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MarginChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Margin changes. The parent's layout reads Margin for spacing to
                // siblings, so the control's own content does not change.
                _DomainUpDown.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(239)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the MarginChanged attach.
                _DomainUpDown.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(240)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MarginChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(241)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(242)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(243)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            // Delegate removal for MarginChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: RegionChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Region is assigned. Region limits the window's visible shape, and
                // null restores the full rectangle.
                _DomainUpDown.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(245)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the RegionChanged forwarder for Event.
                _DomainUpDown.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(246)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for RegionChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(247)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            // Pointer removal for RegionChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(248)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(249)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: RightToLeftChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when RightToLeft is set or reset. It is also raised when an inherited
                // value changes with the parent's, because RightToLeft is ambient.
                _DomainUpDown.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(251)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the RightToLeftChanged attach.
                _DomainUpDown.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(252)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for RightToLeftChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(253)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(254)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for RightToLeftChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(255)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: SizeChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Size, Width, Height, Bounds or SetBounds change the size. Resize is
                // raised for the same change and is wrapped separately.
                _DomainUpDown.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(257)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the SizeChanged forwarder for Event.
                _DomainUpDown.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(258)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for SizeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(259)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(260)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(261)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            // Delegate removal for SizeChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: TabIndexChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when TabIndex is set to a new value, which moves the control in its
                // parent's tab order.
                _DomainUpDown.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(263)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the TabIndexChanged attach.
                _DomainUpDown.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(264)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for TabIndexChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(265)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(266)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for TabIndexChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(267)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: TabStopChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(268)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when TabStop flips. With TabStop false, the Tab key skips this control,
                // and SelectNextControl skips it when tabStopOnly is true.
                _DomainUpDown.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(269)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the TabStopChanged forwarder for Event.
                _DomainUpDown.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(270)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for TabStopChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(271)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(272)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for TabStopChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(273)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: TextChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(274)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Text changes. Selecting an item writes its string into Text, so
                // stepping with UpButton or DownButton to a new item also raises this alongside
                // SelectedItemChanged.
                _DomainUpDown.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(275)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the TextChanged attach.
                _DomainUpDown.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(276)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for TextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(277)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(278)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for TextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(279)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: VisibleChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(280)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Show, Hide or the Visible setter change visibility. A parent's
                // visibility change also raises it, because Visible reports the effective state.
                _DomainUpDown.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(281)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the VisibleChanged forwarder for Event.
                _DomainUpDown.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(282)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for VisibleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(283)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(284)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(285)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            // Delegate removal for VisibleChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Click
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(286)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Click args are plain EventArgs with no position or button; MouseClick below
                // carries those. Click can also come from actions the platform treats as clicks
                // without a mouse.
                _DomainUpDown.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(287)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Click attach for Event.
                _DomainUpDown.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(288)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Click.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(289)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(290)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Click.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(291)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ControlAdded
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(292)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // Null check as in the other adders. ControlEventHandler is a separate delegate type,
            // so only a handler of that type can be passed here.
            if (Event != null)
            {
                // ControlEventArgs.Control is the child just added to Controls, given as the
                // platform Control. Wrap it to use library members on it.
                _DomainUpDown.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(293)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the ControlAdded forwarder for Event.
                _DomainUpDown.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(294)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for ControlAdded.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(295)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(296)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ControlAdded.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(297)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ControlRemoved
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(298)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Raised after a child leaves the Controls collection. e.Control is that child, no
                // longer parented here.
                _DomainUpDown.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(299)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the ControlRemoved attach.
                _DomainUpDown.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(300)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ControlRemoved.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(301)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(303)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            // Delegate removal for ControlRemoved.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: DragDrop
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // The parameter is the library's own DragEventHandler_Forms type, while the event
            // needs the platform DragEventHandler. The lambda below adapts one to the other by
            // forwarding sender and e.
            if (Event != null)
            {
                // Drops reach the control only while AllowDrop is true. e.Data holds what was
                // dragged, and e.Effect holds the effect chosen during DragEnter or DragOver.
                _DomainUpDown.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(305)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Removes with the platform DragEventHandler type argument, the same one
                // KeepHandler was given in the Add method.
                _DomainUpDown.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(306)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for DragDrop. The name must match the platform event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(307)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(308)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for DragDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(309)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: DragEnter
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Set e.Effect here to one of e.AllowedEffect. If it stays None, the drop is
                // refused and DragDrop is not raised. The args object reaches the host handler
                // unchanged, so its write to Effect is seen by the platform.
                _DomainUpDown.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(311)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Undoes the DragEnter attach for Event.
                _DomainUpDown.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(312)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DragEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(313)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(314)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for DragEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(315)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: DragOver
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(316)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Raised repeatedly as the pointer moves over the control during a drag. e.X and
                // e.Y are screen coordinates: screen (300, 200) over a control whose client origin
                // is at screen (250, 180) converts through PointToClient to (50, 20).
                _DomainUpDown.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(317)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Detaches the DragOver forwarder for Event.
                _DomainUpDown.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(318)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for DragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(319)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(320)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(321)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            // Delegate removal for DragOver.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: DragLeave
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(322)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when a drag leaves the control without dropping. It uses plain
                // EventHandler, unlike the other drag events.
                _DomainUpDown.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(323)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the DragLeave attach.
                _DomainUpDown.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(324)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(325)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            // Pointer removal for DragLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(326)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(327)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: GiveFeedback
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(328)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Raised on the drag source, which is this control only while a DoDragDrop started
                // from it is running. Setting UseDefaultCursors to false lets the handler set its
                // own cursor for e.Effect.
                _DomainUpDown.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(329)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Detaches the GiveFeedback forwarder, using the platform handler type as in Add.
                _DomainUpDown.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(330)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for GiveFeedback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(331)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(332)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for GiveFeedback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(333)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: HandleCreated
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(334)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // The window handle can be destroyed and built again, with RecreatingHandle true
                // during that, so this can run more than once per control. BeginInvoke and Invoke
                // work only once a handle exists.
                _DomainUpDown.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(335)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the HandleCreated attach.
                _DomainUpDown.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(336)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for HandleCreated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(337)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(338)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for HandleCreated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(339)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: HandleDestroyed
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(340)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised while the window handle is being destroyed, including during a handle
                // rebuild. Handle-based state kept by the host should be released here.
                _DomainUpDown.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(341)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the HandleDestroyed forwarder for Event.
                _DomainUpDown.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(342)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for HandleDestroyed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(343)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(344)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(345)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            // Delegate removal for HandleDestroyed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: HelpRequested
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(346)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda names its argument hlpevent after the platform delegate's signature.
                // HelpEventArgs carries MousePos and Handled, and setting Handled stops the
                // request from passing up to the parent.
                _DomainUpDown.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event.Invoke(sender, hlpevent); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(347)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the HelpRequested attach for Event.
                _DomainUpDown.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event.Invoke(sender, hlpevent); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(348)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for HelpRequested.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(349)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(350)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for HelpRequested.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(351)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Invalidated
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(352)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                // InvalidateEventArgs.InvalidRect is the area marked for repaint: the rectangle
                // passed to Invalidate(Rectangle), or the whole client area after Invalidate().
                _DomainUpDown.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(353)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the Invalidated forwarder for Event.
                _DomainUpDown.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(354)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for Invalidated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(355)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(356)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Invalidated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(357)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Paint
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(358)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                // PaintEventArgs.Graphics is valid only during the handler, so the handler must
                // not keep it or dispose it. ClipRectangle tells which part needs drawing.
                _DomainUpDown.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.PaintEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(359)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Paint attach for Event.
                _DomainUpDown.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.PaintEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(360)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(361)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(362)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(363)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: QueryContinueDrag
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(364)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Raised on the drag source during DoDragDrop when key or button state changes.
                // Setting e.Action to Cancel ends the drag and Drop completes it; EscapePressed
                // tells whether Esc was pressed.
                _DomainUpDown.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(365)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Detaches the QueryContinueDrag forwarder, using the platform handler type as
                // KeepHandler did.
                _DomainUpDown.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(366)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for QueryContinueDrag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(367)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(368)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(369)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            // Delegate removal for QueryContinueDrag.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: QueryAccessibilityHelp
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(370)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                // Raised when an accessibility client asks for help. The handler fills HelpString,
                // HelpKeyword and HelpNamespace on the args, which reach the platform unchanged.
                _DomainUpDown.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(371)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the QueryAccessibilityHelp attach.
                _DomainUpDown.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(372)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(373)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(374)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(375)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: DoubleClick
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(376)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // Plain EventArgs; MouseDoubleClick below gives position and button for the same
                // gesture.
                _DomainUpDown.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(377)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the DoubleClick forwarder for Event.
                _DomainUpDown.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(378)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for DoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(379)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            // Pointer removal for DoubleClick.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(380)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(381)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Enter
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(382)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the control becomes the active control. For keyboard focus changes
                // the order is Enter, GotFocus, Leave, Validating, Validated, LostFocus.
                _DomainUpDown.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(383)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Enter attach for Event.
                _DomainUpDown.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(384)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Enter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(385)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(386)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Enter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(387)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: GotFocus
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(388)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the window receives input focus. Enter is the higher-level event
                // that follows the active-control order.
                _DomainUpDown.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(389)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the GotFocus forwarder for Event.
                _DomainUpDown.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(390)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for GotFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(391)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(392)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for GotFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(393)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: KeyDown
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(394)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // KeyEventArgs gives KeyCode, Modifiers and KeyData. Setting SuppressKeyPress to
                // true also stops the matching KeyPress.
                _DomainUpDown.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(395)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the KeyDown attach, using KeyEventHandler as in Add.
                _DomainUpDown.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(396)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for KeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(397)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(398)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for KeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(399)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: KeyPress
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(400)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // KeyPressEventArgs.KeyChar is the character typed. Setting Handled marks it as
                // consumed, and the change reaches the platform because e is passed through as is.
                _DomainUpDown.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(401)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the KeyPress forwarder for Event.
                _DomainUpDown.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(402)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for KeyPress.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(403)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(404)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for KeyPress.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(405)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: KeyUp
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Same KeyEventArgs as KeyDown, raised on release.
                _DomainUpDown.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(407)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the KeyUp attach.
                _DomainUpDown.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(408)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for KeyUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(409)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(410)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(411)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            // Delegate removal for KeyUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Layout
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // LayoutEventArgs carries AffectedControl and AffectedProperty, the two values
                // PerformLayout(Control, string) passes in. While SuspendLayout is in force, the
                // layout pass and this event wait until ResumeLayout.
                _DomainUpDown.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.LayoutEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(413)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the Layout forwarder for Event.
                _DomainUpDown.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.LayoutEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(414)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for Layout.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(415)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(416)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Layout.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(417)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Leave
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(418)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the control stops being the active control. It comes before
                // Validating in the focus order.
                _DomainUpDown.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(419)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Leave attach for Event.
                _DomainUpDown.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(420)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Leave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(421)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(422)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Leave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(423)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: LostFocus
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised last in the keyboard focus sequence, after Validated.
                _DomainUpDown.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(425)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the LostFocus forwarder for Event.
                _DomainUpDown.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(426)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for LostFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(427)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(428)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for LostFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(429)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseClick
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseEventArgs.Clicks is 1 here, and Button tells which button was pressed.
                _DomainUpDown.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(431)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the MouseClick attach for Event.
                _DomainUpDown.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(432)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(433)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(434)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(435)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseDoubleClick
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Clicks is 2. Click and MouseClick for the first click of the pair are raised
                // before this event.
                _DomainUpDown.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(437)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the MouseDoubleClick forwarder.
                _DomainUpDown.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(438)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for MouseDoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(439)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(440)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseDoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(441)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseCaptureChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(442)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the control gains or loses mouse capture, for example when Capture
                // is set to false or another window takes capture.
                _DomainUpDown.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(443)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the MouseCaptureChanged attach.
                _DomainUpDown.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(444)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseCaptureChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(445)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(446)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseCaptureChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(447)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseDown
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(448)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Raised on button press with MouseEventArgs. The press also begins mouse capture,
                // so the matching MouseUp reaches this control even if the pointer has left it.
                _DomainUpDown.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(449)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the MouseDown forwarder for Event.
                _DomainUpDown.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(450)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(451)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(452)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(453)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseUp
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(454)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Raised on button release. Button names the released button.
                _DomainUpDown.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(455)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the MouseUp attach.
                _DomainUpDown.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(456)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(457)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(458)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(459)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: MouseWheel
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(460)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // e.Delta is signed and counts 120 per wheel notch: one notch away from the user
                // gives 120, and two notches toward the user give -240.
                _DomainUpDown.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(461)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the MouseWheel forwarder for Event.
                _DomainUpDown.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(462)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for MouseWheel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(463)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(464)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for MouseWheel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(465)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Move
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(466)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the control moves, together with LocationChanged for the same
                // change.
                _DomainUpDown.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(467)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Move attach for Event.
                _DomainUpDown.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(468)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Move.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(469)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(470)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Move.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(471)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: PreviewKeyDown
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(472)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Raised before KeyDown. Setting e.IsInputKey to true makes a key such as an arrow
                // or Tab reach the control as input instead of being used for navigation.
                _DomainUpDown.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(473)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the PreviewKeyDown forwarder.
                _DomainUpDown.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(474)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for PreviewKeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(475)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(476)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for PreviewKeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(477)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Resize
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(478)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised for the same size changes as SizeChanged. Both are exposed so that hosts
                // can choose either name.
                _DomainUpDown.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(479)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Resize attach for Event.
                _DomainUpDown.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(480)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Resize.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(481)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(482)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Resize.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(483)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ChangeUICues
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(484)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // UICuesEventArgs tells whether focus rectangles and keyboard cues should now
                // show, through ShowFocus and ShowKeyboard. Changed tells which of the two
                // changed.
                _DomainUpDown.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.UICuesEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(485)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the ChangeUICues forwarder.
                _DomainUpDown.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DomainUpDown, Event, (System.Object sender, System.Windows.Forms.UICuesEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(486)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for ChangeUICues.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(487)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(488)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ChangeUICues.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(489)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: StyleChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(490)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the control's window style changes.
                _DomainUpDown.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(491)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the StyleChanged attach.
                _DomainUpDown.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(492)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for StyleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(493)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(494)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for StyleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(495)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: SystemColorsChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(496)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when the system color scheme changes. Colors left at their defaults pick
                // up the new scheme, while colors set through BackColor or ForeColor stay as set.
                _DomainUpDown.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(497)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the SystemColorsChanged forwarder for Event.
                _DomainUpDown.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(498)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for SystemColorsChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(499)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(500)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for SystemColorsChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(501)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Validating
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // The host handler is the library's CancelEventHandler, while the platform event takes
            // System.ComponentModel.CancelEventHandler. The lambda below bridges the two types.
            if (Event != null)
            {
                // Setting e.Cancel to true keeps focus on the control and makes Validate and
                // ValidateChildren return false. The args object is passed through, so the host's
                // write to Cancel counts.
                _DomainUpDown.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DomainUpDown, Event, (System.Object sender, System.ComponentModel.CancelEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // Removes with the platform CancelEventHandler as type argument, the same one used
                // by KeepHandler in Add_Validating.
                _DomainUpDown.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DomainUpDown, Event, (System.Object sender, System.ComponentModel.CancelEventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for Validating.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(505)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(506)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Validating.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(507)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Validated
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised only when Validating was not cancelled, so code here can assume the value
                // passed its checks.
                _DomainUpDown.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(509)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Validated attach for Event.
                _DomainUpDown.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(510)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Validated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(511)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(512)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Validated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(513)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ParentChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when Parent changes, including to null when the control is removed from a
                // Controls collection.
                _DomainUpDown.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(515)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the ParentChanged forwarder.
                _DomainUpDown.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(516)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for ParentChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(517)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(518)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ParentChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(519)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: ImeModeChanged
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(520)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Raised when ImeMode changes, either by the setter or by ResetImeMode.
                _DomainUpDown.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(521)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the ImeModeChanged attach.
                _DomainUpDown.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(522)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for ImeModeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(523)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(524)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for ImeModeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(525)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DomainUpDown, ADelegate);
        }
        

        // - - - - - - - - - - - - - - - - - - - -
        // declare event: Disposed
        // - - - - - - - - - - - - - - - - - - - -
        [System.Runtime.InteropServices.DispIdAttribute(526)]
        public void Add_Disposed(EventHandler Event)
        {
            // Null handlers are ignored here as in every adder.
            if (Event != null)
            {
                // Raised when the control is disposed, whether through this wrapper's Dispose,
                // through AsIDisposable, or through disposal of its parent. Afterwards the wrapper
                // still holds the field, but the control cannot be used.
                _DomainUpDown.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(527)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Undoes the Disposed attach for Event.
                _DomainUpDown.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DomainUpDown, Event, (System.Object sender, System.EventArgs e) => { Event.Invoke(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(528)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for Disposed under its literal name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DomainUpDown, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(529)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DomainUpDown, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(530)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for Disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DomainUpDown, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(531)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // Delegate removal for Disposed. Pass the delegate registered for this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DomainUpDown, ADelegate);
        }
        
        // method: DownButton : void
        [System.Runtime.InteropServices.DispIdAttribute(532)]
        public void DownButton()
        {
            // Moves to the item at SelectedIndex + 1. With Items a, b, c and SelectedIndex 2, the
            // index stays at 2 when Wrap is false and becomes 0 when Wrap is true. An empty Items
            // list leaves the selection unchanged, and a change of item raises SelectedItemChanged
            // and updates Text.
            _DomainUpDown.DownButton();
        }

        // method: ToString : string
        [System.Runtime.InteropServices.DispIdAttribute(533)]
        public override string ToString()
        {
            // Returns the wrapper's own text, not the inner control's.
            return base.ToString();
        }

        // method: UpButton : void
        [System.Runtime.InteropServices.DispIdAttribute(534)]
        public void UpButton()
        {
            // Moves back to SelectedIndex - 1. With Items a, b, c and SelectedIndex 0, it stays at
            // 0 when Wrap is false and moves to 2 when Wrap is true. With Sorted on, the items are
            // ordered, so each index can hold a different string than before.
            _DomainUpDown.UpButton();
        }

        // method: Select : void
        //   Param : start	: Int
        //   Param : length	: Int
        [System.Runtime.InteropServices.DispIdAttribute(535)]
        public void Select(int start, int length)
        {
            // Selects characters in the edit area's text, not a control or an item. Select(0, 3)
            // on the text Green highlights Gre. The parameterless Select further down activates
            // the control instead.
            _DomainUpDown.Select(start, length);
        }

        // method: PerformAutoScale : void
        [System.Runtime.InteropServices.DispIdAttribute(536)]
        public void PerformAutoScale()
        {
            // Applies scaling now, using AutoScaleMode and the ratio of CurrentAutoScaleDimensions
            // to AutoScaleDimensions. A stored 96 by 96 with a current 144 by 144 gives a factor
            // of 1.5.
            _DomainUpDown.PerformAutoScale();
        }

        // method: Validate : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(537)]
        public bool Validate()
        {
            // Validates the last control that lost focus without being validated, raising its
            // Validating and Validated events. Returns false when a Validating handler sets
            // Cancel.
            return (bool)(_DomainUpDown.Validate());
        }

        // method: Validate : Boolean
        //   Param : checkAutoValidate	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(538)]
        public bool Validate(bool checkAutoValidate)
        {
            // With checkAutoValidate true the AutoValidate setting is checked first, so with
            // AutoValidate set to Disable no validation runs. With false, validation runs
            // unconditionally, like the parameterless form.
            return (bool)(_DomainUpDown.Validate(checkAutoValidate));
        }

        // method: ValidateChildren : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(539)]
        public bool ValidateChildren()
        {
            // Validates the selectable child controls and returns false if any Validating handler
            // cancelled.
            return (bool)(_DomainUpDown.ValidateChildren());
        }

        // method: ValidateChildren : Boolean
        //   Param : validationConstraints	: ValidationConstraints enumerator
        [System.Runtime.InteropServices.DispIdAttribute(540)]
        public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
        {
            // ValidationConstraints is a flags enum. Enabled combined with Visible limits
            // validation to children that are both enabled and visible.
            return (bool)(_DomainUpDown.ValidateChildren(validationConstraints));
        }

        // method: ScrollControlIntoView : void
        //   Param : activeControl	: Control class
        [System.Runtime.InteropServices.DispIdAttribute(541)]
        public void ScrollControlIntoView(Control activeControl)
        {
            // The argument is cast to the platform Control before being handed on. When AutoScroll
            // is on, the container scrolls so that this child becomes visible.
            _DomainUpDown.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        // method: SetAutoScrollMargin : void
        //   Param : x	: Int
        //   Param : y	: Int
        [System.Runtime.InteropServices.DispIdAttribute(542)]
        public void SetAutoScrollMargin(int x, int y)
        {
            // Sets AutoScrollMargin from two numbers, and negative values are taken as 0. The pair
            // (-5, 10) gives a margin of 0 by 10.
            _DomainUpDown.SetAutoScrollMargin(x, y);
        }

        // method: ResetBindings : void
        [System.Runtime.InteropServices.DispIdAttribute(543)]
        public void ResetBindings()
        {
            _DomainUpDown.ResetBindings();
        }

        // method: GetPreferredSize : Size class
        //   Param : proposedSize	: Size class
        [System.Runtime.InteropServices.DispIdAttribute(544)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            // proposedSize is converted to the platform Size and the answer is converted back. The
            // result is the size the control would like within that space, which AutoSize layout
            // uses.
            return (VallaRel.Drawing.Size)(_DomainUpDown.GetPreferredSize((System.Drawing.Size)proposedSize));
        }

        // method: BeginInvoke : IAsyncResult
        //   Param : method	: Delegate
        [System.Runtime.InteropServices.DispIdAttribute(545)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // Queues method to run on the thread that owns the control's handle and returns at
            // once. The result is wrapped, and EndInvoke unwraps it, so pass back exactly this
            // returned object. Throws InvalidOperationException if no handle exists yet.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DomainUpDown.BeginInvoke((System.Delegate)method));
        }

        // method: BeginInvoke : IAsyncResult
        //   Param : method	: Delegate
        //   Param : args	: Object class
        [System.Runtime.InteropServices.DispIdAttribute(546)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // args is cast to object[] and given to the delegate as its parameters in order. A
            // delegate taking a string and an int needs a two-element array holding a string first
            // and an int second.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DomainUpDown.BeginInvoke((System.Delegate)method, (object[])args));
        }

        // method: BringToFront : void
        [System.Runtime.InteropServices.DispIdAttribute(547)]
        public void BringToFront()
        {
            // Moves the control to the front of its parent's z-order, which is index 0 of the
            // parent's Controls collection.
            _DomainUpDown.BringToFront();
        }

        // method: Contains : Boolean
        //   Param : ctl	: Control class
        [System.Runtime.InteropServices.DispIdAttribute(548)]
        public bool Contains(Control ctl)
        {
            // True when ctl is a child of this control at any depth. It is false for this control
            // itself and for null.
            return (bool)(_DomainUpDown.Contains((System.Windows.Forms.Control)ctl));
        }

        // method: CreateGraphics : Graphics class
        [System.Runtime.InteropServices.DispIdAttribute(549)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            // Each call makes a new Graphics tied to the control's window. The caller must dispose
            // it, and anything drawn on it is overwritten at the next Paint.
            return (VallaRel.Drawing.Graphics)(_DomainUpDown.CreateGraphics());
        }

        // method: CreateControl : void
        [System.Runtime.InteropServices.DispIdAttribute(550)]
        public void CreateControl()
        {
            // Forces creation of the window handle and those of child controls, but only while the
            // control is visible.
            _DomainUpDown.CreateControl();
        }

        // method: DoDragDrop : DragDropEffects enumerator
        //   Param : data	: Object class
        //   Param : allowedEffects	: DragDropEffects enumerator
        [System.Runtime.InteropServices.DispIdAttribute(551)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // data goes through UnwrapObject before the drag starts, so a wrapper passed as a
            // plain object is replaced by its inner object. The call blocks until the drag ends
            // and returns the effect the target chose, or None when cancelled.
            return _DomainUpDown.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        // method: DoDragDrop : DragDropEffects enumerator
        //   Param : data	: Object class
        //   Param : allowedEffects	: DragDropEffects enumerator
        [System.Runtime.InteropServices.DispIdAttribute(552)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // ClrObject overload for hosts that pass a generic object handle. It uses the same
            // unwrapping, so both overloads put the same inner object on the drag.
            return _DomainUpDown.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        // method: DrawToBitmap : void
        //   Param : bitmap	: Bitmap class
        //   Param : targetBounds	: Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(553)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            // Both arguments are converted to platform types. The control draws itself into
            // targetBounds of a bitmap the caller owns and disposes.
            _DomainUpDown.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        // method: EndInvoke : Object class
        //   Param : asyncResult	: IAsyncResult
        [System.Runtime.InteropServices.DispIdAttribute(554)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // Blocks until the BeginInvoke call that produced asyncResult finishes, then returns
            // its delegate's return value. asyncResult is unwrapped first, so it must be the
            // object BeginInvoke returned.
            return (object)(_DomainUpDown.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        // method: EndInvoke : ClrObject
        //   Param : asyncResult	: IAsyncResult
        [System.Runtime.InteropServices.DispIdAttribute(555)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Same as EndInvoke, but the result is handed out as a ClrObject for hosts that cannot
            // hold a plain object.
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        // method: FindForm : Form class
        [System.Runtime.InteropServices.DispIdAttribute(556)]
        public Form FindForm()
        {
            // Walks up the parent chain to the form holding the control, and returns null when the
            // control is not on a form.
            return (Form)(_DomainUpDown.FindForm());
        }

        // method: Focus : Boolean
        [System.Runtime.InteropServices.DispIdAttribute(557)]
        public bool Focus()
        {
            // Returns false when the control cannot take focus, for example while it is disabled
            // or hidden. CanFocus reports this in advance.
            return (bool)(_DomainUpDown.Focus());
        }

        // method: GetChildAtPoint : Control class
        //   Param : pt	: Point class
        //   Param : skipValue	: GetChildAtPointSkip
        [System.Runtime.InteropServices.DispIdAttribute(558)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            // skipValue is a flags enum that excludes children by state: Invisible combined with
            // Disabled skips hidden and disabled ones. pt is in this control's client coordinates.
            return (Control)(_DomainUpDown.GetChildAtPoint((System.Drawing.Point)pt, skipValue));
        }

        // method: GetChildAtPoint : Control class
        //   Param : pt	: Point class
        [System.Runtime.InteropServices.DispIdAttribute(559)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            // No children are skipped in this overload. The result is null when no child lies
            // under pt.
            return (Control)(_DomainUpDown.GetChildAtPoint((System.Drawing.Point)pt));
        }

        // method: GetContainerControl : IContainerControl
        [System.Runtime.InteropServices.DispIdAttribute(560)]
        public IContainerControl GetContainerControl()
        {
            // Looks up the nearest focus-managing container through the platform and returns it as
            // the library's IContainerControl view. AsIContainerControl further down views this
            // control itself instead.
            return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_DomainUpDown.GetContainerControl());
        }

        // method: GetNextControl : Control class
        //   Param : ctl	: Control class
        //   Param : forward	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(561)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            // Follows the tab order among the children of this control, backward when forward is
            // false. It returns null when there is no further control in that direction.
            return (Control)(_DomainUpDown.GetNextControl((System.Windows.Forms.Control)ctl, (bool)forward));
        }

        // method: Hide : void
        [System.Runtime.InteropServices.DispIdAttribute(562)]
        public void Hide()
        {
            // Same as setting Visible to false, so VisibleChanged is raised if the control was
            // showing.
            _DomainUpDown.Hide();
        }

        // method: Invalidate : void
        //   Param : region	: Region class
        [System.Runtime.InteropServices.DispIdAttribute(563)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            // Marks only the region for repaint, and a null region marks the whole client area.
            // Painting happens later, unless Update or Refresh forces it.
            _DomainUpDown.Invalidate((System.Drawing.Region)region);
        }

        // method: Invalidate : void
        //   Param : region	: Region class
        //   Param : invalidateChildren	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(564)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            // With invalidateChildren true, child controls lying in the region are marked as well.
            _DomainUpDown.Invalidate((System.Drawing.Region)region, (bool)invalidateChildren);
        }

        // method: Invalidate : void
        [System.Runtime.InteropServices.DispIdAttribute(565)]
        public void Invalidate()
        {
            // Marks the whole client area and raises Invalidated. The repaint comes when the
            // message loop reaches it.
            _DomainUpDown.Invalidate();
        }

        // method: Invalidate : void
        //   Param : invalidateChildren	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(566)]
        public void Invalidate(bool invalidateChildren)
        {
            // With invalidateChildren true, child controls are marked for repaint too.
            _DomainUpDown.Invalidate((bool)invalidateChildren);
        }

        // method: Invalidate : void
        //   Param : rc	: Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(567)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            // The rectangle is in client coordinates, and an empty rectangle marks the whole area.
            _DomainUpDown.Invalidate((System.Drawing.Rectangle)rc);
        }

        // method: Invalidate : void
        //   Param : rc	: Rectangle class
        //   Param : invalidateChildren	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(568)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            // Rectangle form that can also mark the child controls under it.
            _DomainUpDown.Invalidate((System.Drawing.Rectangle)rc, (bool)invalidateChildren);
        }

        // method: Invoke : Object class
        //   Param : method	: Delegate
        [System.Runtime.InteropServices.DispIdAttribute(569)]
        public object Invoke(Delegate method)
        {
            // Runs method on the control's thread and waits for it to finish, running it directly
            // when already on that thread. The return value comes back as a plain object.
            return (object)(_DomainUpDown.Invoke((System.Delegate)method));
        }

        // method: Invoke : ClrObject
        //   Param : method	: Delegate
        [System.Runtime.InteropServices.DispIdAttribute(570)]
        public ClrObject Invoke_(Delegate method)
        {
            // Same call as Invoke, with the return value handed out as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.Invoke((System.Delegate)method));
        }

        // method: Invoke : Object class
        //   Param : method	: Delegate
        //   Param : args	: Object class
        [System.Runtime.InteropServices.DispIdAttribute(571)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // args is cast to object[], whose elements become the delegate's parameters in order.
            return (object)(_DomainUpDown.Invoke((System.Delegate)method, (object[])args));
        }

        // method: Invoke : ClrObject
        //   Param : method	: Delegate
        //   Param : args	: Object class
        [System.Runtime.InteropServices.DispIdAttribute(572)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            // Argument-array form that returns a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.Invoke((System.Delegate)method, (object[])args));
        }

        // method: PerformLayout : void
        [System.Runtime.InteropServices.DispIdAttribute(573)]
        public void PerformLayout()
        {
            // Forces a layout pass now, raising Layout with no affected control. While layout is
            // suspended, the pass is deferred.
            _DomainUpDown.PerformLayout();
        }

        // method: PerformLayout : void
        //   Param : affectedControl	: Control class
        //   Param : affectedProperty	: String
        [System.Runtime.InteropServices.DispIdAttribute(574)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            // Supplies the values that Layout handlers see as AffectedControl and
            // AffectedProperty.
            _DomainUpDown.PerformLayout((System.Windows.Forms.Control)affectedControl, (string)affectedProperty);
        }

        // method: PointToClient : Point class
        //   Param : p	: Point class
        [System.Runtime.InteropServices.DispIdAttribute(575)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            // Converts screen coordinates to client coordinates. On a control whose client origin
            // is at screen (100, 50), the screen point (110, 55) maps to (10, 5).
            return (VallaRel.Drawing.Point)(_DomainUpDown.PointToClient((System.Drawing.Point)p));
        }

        // method: PointToScreen : Point class
        //   Param : p	: Point class
        [System.Runtime.InteropServices.DispIdAttribute(576)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            // The reverse of PointToClient: with the same origin, client (10, 5) maps to screen
            // (110, 55).
            return (VallaRel.Drawing.Point)(_DomainUpDown.PointToScreen((System.Drawing.Point)p));
        }

        // method: PreProcessMessage : Boolean
        //   Param : msg	: Message
        [System.Runtime.InteropServices.DispIdAttribute(577)]
        public bool PreProcessMessage(ref Message msg)
        {
            // Message is passed by ref, so it is converted to the platform type, handed on, and
            // any change the control makes is copied back.
            System.Windows.Forms.Message _msg = (System.Windows.Forms.Message)msg;
            // The copy-back sits in finally so the caller's msg is updated even when the call
            // throws.
            try
            {
                // A true result means the control consumed the message, so the caller should not
                // dispatch it further.
                return (bool)(_DomainUpDown.PreProcessMessage(ref _msg));
            }
            finally
            {
                // Writes the possibly changed message back into the caller's ref argument.
                msg = (Message)_msg;
            }
        }

        // method: PreProcessControlMessage : PreProcessControlState enumerator
        //   Param : msg	: Message
        [System.Runtime.InteropServices.DispIdAttribute(578)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same by-ref round trip as PreProcessMessage: convert, call, then copy the result
            // back.
            System.Windows.Forms.Message _msg = (System.Windows.Forms.Message)msg;
            // The inbound conversion sits before the try, so if it throws, the finally block is
            // never entered and the caller's msg stays as it was.
            try
            {
                // The result is MessageProcessed, MessageNeeded or MessageNotNeeded, telling the
                // caller whether the control took the message and whether it still wants it
                // dispatched.
                return _DomainUpDown.PreProcessControlMessage(ref _msg);
            }
            finally
            {
                // Runs on both normal return and exception, so msg always reflects the control's
                // last write.
                msg = (Message)_msg;
            }
        }

        // method: ResetBackColor : void
        [System.Runtime.InteropServices.DispIdAttribute(579)]
        public void ResetBackColor()
        {
            // Clears a locally set BackColor so the control inherits its parent's color again.
            // BackColorChanged is raised if the effective color changes.
            _DomainUpDown.ResetBackColor();
        }

        // method: ResetCursor : void
        [System.Runtime.InteropServices.DispIdAttribute(580)]
        public void ResetCursor()
        {
            // Clears a locally set cursor so the inherited or default cursor applies again.
            _DomainUpDown.ResetCursor();
        }

        // method: ResetFont : void
        [System.Runtime.InteropServices.DispIdAttribute(581)]
        public void ResetFont()
        {
            // Clears a locally set Font so the parent's font applies again.
            _DomainUpDown.ResetFont();
        }

        // method: ResetForeColor : void
        [System.Runtime.InteropServices.DispIdAttribute(582)]
        public void ResetForeColor()
        {
            // Clears a locally set ForeColor so it is inherited again.
            _DomainUpDown.ResetForeColor();
        }

        // method: ResetRightToLeft : void
        [System.Runtime.InteropServices.DispIdAttribute(583)]
        public void ResetRightToLeft()
        {
            // Clears a locally set RightToLeft so the parent's value applies again.
            _DomainUpDown.ResetRightToLeft();
        }

        // method: RectangleToClient : Rectangle class
        //   Param : r	: Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(584)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            // Converts a screen rectangle to client coordinates, keeping its size. Screen (110,
            // 55, 40, 20) on a client origin of (100, 50) gives (10, 5, 40, 20).
            return (VallaRel.Drawing.Rectangle)(_DomainUpDown.RectangleToClient((System.Drawing.Rectangle)r));
        }

        // method: RectangleToScreen : Rectangle class
        //   Param : r	: Rectangle class
        [System.Runtime.InteropServices.DispIdAttribute(585)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            // The reverse conversion, from client to screen coordinates, with the size unchanged.
            return (VallaRel.Drawing.Rectangle)(_DomainUpDown.RectangleToScreen((System.Drawing.Rectangle)r));
        }

        // method: Refresh : void
        [System.Runtime.InteropServices.DispIdAttribute(586)]
        public void Refresh()
        {
            // Marks the control and its children for repaint and paints them at once, rather than
            // waiting for the message loop.
            _DomainUpDown.Refresh();
        }

        // method: ResetText : void
        [System.Runtime.InteropServices.DispIdAttribute(587)]
        public void ResetText()
        {
            // Sets Text back to its default value, which raises TextChanged if the text differs.
            _DomainUpDown.ResetText();
        }

        // method: ResumeLayout : void
        [System.Runtime.InteropServices.DispIdAttribute(588)]
        public void ResumeLayout()
        {
            // Ends one SuspendLayout. Suspensions nest, so after two SuspendLayout calls the first
            // ResumeLayout keeps layout suspended and the second runs any pending layout.
            _DomainUpDown.ResumeLayout();
        }

        // method: ResumeLayout : void
        //   Param : performLayout	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(589)]
        public void ResumeLayout(bool performLayout)
        {
            // With performLayout false, the suspension ends but pending layout is not run now.
            _DomainUpDown.ResumeLayout(performLayout);
        }

        // method: Scale : void
        //   Param : factor	: SizeF class
        [System.Runtime.InteropServices.DispIdAttribute(590)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // Scales the control and its children by factor. A factor of (2, 1.5) doubles X and
            // width and multiplies Y and height by 1.5.
            _DomainUpDown.Scale((System.Drawing.SizeF)factor);
        }

        // method: Select : void
        [System.Runtime.InteropServices.DispIdAttribute(591)]
        public void Select()
        {
            // Activates the control and gives it focus, unlike Select(start, length), which only
            // picks text.
            _DomainUpDown.Select();
        }

        // method: SelectNextControl : Boolean
        //   Param : ctl	: Control class
        //   Param : forward	: Boolean
        //   Param : tabStopOnly	: Boolean
        //   Param : nested	: Boolean
        //   Param : wrap	: Boolean
        [System.Runtime.InteropServices.DispIdAttribute(592)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Moves focus from ctl to the next control under this one. tabStopOnly skips controls
            // with TabStop false, nested includes deeper children, and wrap restarts at the first
            // control. Returns true when a control was activated.
            return (bool)(_DomainUpDown.SelectNextControl((System.Windows.Forms.Control)ctl, (bool)forward, (bool)tabStopOnly, (bool)nested, (bool)wrap));
        }

        // method: SendToBack : void
        [System.Runtime.InteropServices.DispIdAttribute(593)]
        public void SendToBack()
        {
            // Moves the control to the back of its parent's z-order, the last index of the
            // parent's Controls collection.
            _DomainUpDown.SendToBack();
        }

        // method: SetBounds : void
        //   Param : x	: Int
        //   Param : y	: Int
        //   Param : width	: Int
        //   Param : height	: Int
        [System.Runtime.InteropServices.DispIdAttribute(594)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Sets position and size together, raising LocationChanged and SizeChanged for the
            // parts that change.
            _DomainUpDown.SetBounds((int)x, (int)y, (int)width, (int)height);
        }

        // method: SetBounds : void
        //   Param : x	: Int
        //   Param : y	: Int
        //   Param : width	: Int
        //   Param : height	: Int
        //   Param : specified	: BoundsSpecified enumerator
        [System.Runtime.InteropServices.DispIdAttribute(595)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts named in specified are applied. SetBounds(0, 0, 200, 0,
            // BoundsSpecified.Width) changes the width to 200 and leaves position and height
            // unchanged.
            _DomainUpDown.SetBounds((int)x, (int)y, (int)width, (int)height, specified);
        }

        // method: Show : void
        [System.Runtime.InteropServices.DispIdAttribute(596)]
        public void Show()
        {
            // Same as setting Visible to true.
            _DomainUpDown.Show();
        }

        // method: SuspendLayout : void
        [System.Runtime.InteropServices.DispIdAttribute(597)]
        public void SuspendLayout()
        {
            // Defers layout until a matching ResumeLayout, so several property changes cause one
            // layout pass instead of many.
            _DomainUpDown.SuspendLayout();
        }

        // method: Update : void
        [System.Runtime.InteropServices.DispIdAttribute(598)]
        public void Update()
        {
            // Paints any invalidated area now instead of waiting for the message loop, without
            // marking anything new.
            _DomainUpDown.Update();
        }

        // method: ResetImeMode : void
        [System.Runtime.InteropServices.DispIdAttribute(599)]
        public void ResetImeMode()
        {
            // Returns ImeMode to its default, raising ImeModeChanged if the value changes.
            _DomainUpDown.ResetImeMode();
        }

        // method: Dispose : void
        [System.Runtime.InteropServices.DispIdAttribute(600)]
        public void Dispose()
        {
            // Disposes the wrapped control. The wrapper stays usable as an object, but later calls
            // reach a disposed control.
            _DomainUpDown.Dispose();
        }

        // method: GetLifetimeService : Object class
        [System.Runtime.InteropServices.DispIdAttribute(601)]
        public object GetLifetimeService()
        {
            // Lifetime query on the control, which is a MarshalByRefObject. The lease belongs to
            // the control, not to this wrapper, and comes back as a plain object.
            return (object)(_DomainUpDown.GetLifetimeService());
        }

        // method: GetLifetimeService : ClrObject
        [System.Runtime.InteropServices.DispIdAttribute(602)]
        public ClrObject GetLifetimeService_()
        {
            // Same query, with the result handed out as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.GetLifetimeService());
        }

        // method: InitializeLifetimeService : Object class
        [System.Runtime.InteropServices.DispIdAttribute(603)]
        public object InitializeLifetimeService()
        {
            // Gets the control's initial lifetime lease, used when it is marshaled across
            // application domains.
            return (object)(_DomainUpDown.InitializeLifetimeService());
        }

        // method: InitializeLifetimeService : ClrObject
        [System.Runtime.InteropServices.DispIdAttribute(604)]
        public ClrObject InitializeLifetimeService_()
        {
            // ClrObject form of the lease initialisation.
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown.InitializeLifetimeService());
        }

        // method: CreateObjRef : ObjRef class
        //   Param : requestedType	: Type class
        [System.Runtime.InteropServices.DispIdAttribute(605)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // Builds a remoting reference for the inner control with requestedType. A proxy made
            // from it reaches the control, not this wrapper.
            return (ObjRef)(_DomainUpDown.CreateObjRef((System.Type)requestedType));
        }

        // method: Equals : Boolean
        //   Param : obj	: Object class
        [System.Runtime.InteropServices.DispIdAttribute(606)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper or ClrObject around the same control
            // compares equal to this one.
            return (bool)(_DomainUpDown.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        // method: Equals : Boolean
        //   Param : obj	: ClrObject
        [System.Runtime.InteropServices.DispIdAttribute(607)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload with the same unwrapping, so equality is decided on the inner
            // controls.
            return (bool)(_DomainUpDown.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        // method: GetHashCode : Int
        [System.Runtime.InteropServices.DispIdAttribute(608)]
        public override int GetHashCode()
        {
            // Hash code comes from the inner control, in line with Equals, so wrappers over one
            // control hash alike.
            return (int)(_DomainUpDown.GetHashCode());
        }

        // method: AsUpDownBase : UpDownBase class
        [System.Runtime.InteropServices.DispIdAttribute(609)]
        public UpDownBase AsUpDownBase()
        {
            // Gives the same control seen through the base-class wrapper. No copy of the control
            // is made.
            return VallaRel.Common.ClrUtils.Wrap<UpDownBase>(_DomainUpDown);
        }

        // method: AsIComponent : IComponent
        [System.Runtime.InteropServices.DispIdAttribute(610)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // Component view, through which Site and Container are reached. It is taken over the
            // same control, as the other As methods are.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DomainUpDown);
        }

        // method: AsIDisposable : IDisposable
        [System.Runtime.InteropServices.DispIdAttribute(611)]
        public IDisposable AsIDisposable()
        {
            // Calling Dispose on this view disposes the same control as this wrapper's Dispose
            // does, raising Disposed.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DomainUpDown);
        }

        // method: AsIDropTarget : IDropTarget
        [System.Runtime.InteropServices.DispIdAttribute(612)]
        public IDropTarget AsIDropTarget()
        {
            // Drop-target view. Its OnDragEnter, OnDragOver, OnDragDrop and OnDragLeave members
            // raise the DragEnter, DragOver, DragDrop and DragLeave events wrapped above.
            return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_DomainUpDown);
        }

        // method: AsISynchronizeInvoke : ISynchronizeInvoke
        [System.Runtime.InteropServices.DispIdAttribute(613)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            // Gives InvokeRequired, Invoke, BeginInvoke and EndInvoke through the interface, with
            // the same behavior as this wrapper's members of those names.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_DomainUpDown);
        }

        // method: AsIWin32Window : IWin32Window
        [System.Runtime.InteropServices.DispIdAttribute(614)]
        public IWin32Window AsIWin32Window()
        {
            // Window view with only a Handle member. Reading it creates the window handle if none
            // exists yet, which raises HandleCreated.
            return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_DomainUpDown);
        }

        // method: AsIBindableComponent : IBindableComponent
        [System.Runtime.InteropServices.DispIdAttribute(615)]
        public IBindableComponent AsIBindableComponent()
        {
            // Binding view giving DataBindings and BindingContext, the same objects the properties
            // of those names return.
            return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_DomainUpDown);
        }

        // method: AsIContainerControl : IContainerControl
        [System.Runtime.InteropServices.DispIdAttribute(616)]
        public IContainerControl AsIContainerControl()
        {
            // Views this control itself as a container, with ActiveControl and ActivateControl.
            // UpDownBase derives from ContainerControl, so the control implements this interface.
            return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_DomainUpDown);
        }

        // method: GetType : Type class
        [System.Runtime.InteropServices.DispIdAttribute(617)]
        public Type GetType()
        {
            // Hides object.GetType and returns the type of the wrapped control, not the wrapper's
            // type.
            return (Type)(_DomainUpDown.GetType());
        }

        // method: GetWrappedType : Type class
        [System.Runtime.InteropServices.DispIdAttribute(618)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, the reverse of what GetType above returns.
            return (Type)(base.GetType());
        }

        // method: Unwrap : Object class
        [System.Runtime.InteropServices.DispIdAttribute(619)]
        public object Unwrap()
        {
            // Hands out the inner control itself, so changes made through it show up through this
            // wrapper too.
            return _DomainUpDown;
        }

        // method: AsPointer : IntPtr_
        [System.Runtime.InteropServices.DispIdAttribute(620)]
        public IntPtr AsPointer()
        {
            // Pointer to the inner control, for hosts that pass objects as raw addresses.
            return VallaRel.Common.ClrUtils.AsPointer(_DomainUpDown);
        }

        // method: AsClrObject : ClrObject
        [System.Runtime.InteropServices.DispIdAttribute(621)]
        public ClrObject AsClrObject()
        {
            // Instance form of the ClrObject conversion operator. It gives the same result for a
            // wrapper, with no null test because the call already has an instance.
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainUpDown);
        }
    }
}
