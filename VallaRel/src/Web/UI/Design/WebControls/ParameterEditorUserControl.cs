/*
 * Wraps a framework System.Web.UI.Design.WebControls.ParameterEditorUserControl in a same-named
 * type that implements IClrObject and exposes the control's properties under fixed DispId numbers.
 * The wrapper holds one reference to the framework control, set by a constructor or produced by an
 * implicit conversion, and every property forwards its get or set straight to that control.
 * Implicit conversions run in both directions between the wrapper, the framework control and
 * ClrObject, and null always maps to null. Properties whose declared types are not the framework's
 * own pass values either through ClrUtils or through conversions defined on those declared types.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design.WebControls;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using System.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class ParameterEditorUserControl : IClrObject
        #region Constructors
    {
        /// <summary>
        /// The one framework control that every property reads and writes. It is set by the
        /// wrapping constructor, which the other two constructors chain to. Nothing checks it for
        /// null, so a wrapper built around null throws NullReferenceException on its first property
        /// access.
        /// </summary>
        System.Web.UI.Design.WebControls.ParameterEditorUserControl _ParameterEditorUserControl;

        /// <summary>
        /// Stores the reference it is given rather than a copy, so changes made through this
        /// wrapper show on that control, and changes made to the control directly show through the
        /// wrapper.
        /// </summary>
        public ParameterEditorUserControl(System.Web.UI.Design.WebControls.ParameterEditorUserControl parameterEditorUserControl)
        {
            // No null check here, unlike the conversion operators below, which return null instead
            // of wrapping null.
            this._ParameterEditorUserControl = parameterEditorUserControl;
        }

        /// <summary>
        /// Builds a new framework control rather than wrapping an existing one. The service
        /// provider goes through ClrUtils.UnWrap to get a System.IServiceProvider, the framework
        /// constructor is called with it, and the new control is then handed to the wrapping
        /// constructor.
        /// </summary>
        public ParameterEditorUserControl(IServiceProvider serviceProvider)
            : this(new System.Web.UI.Design.WebControls.ParameterEditorUserControl(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)))
        {
        }

        /// <summary>
        /// The argument is not wrapped as it stands. ClrUtils.UnWrap is asked for a
        /// System.Web.UI.Design.WebControls.ParameterEditorUserControl from it, and that result is
        /// passed to the wrapping constructor.
        /// </summary>
        public ParameterEditorUserControl(UserControl usercontrol) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ParameterEditorUserControl>(usercontrol))
        {
        }

        #endregion

        #region Conversions
        /// <summary>
        /// Each conversion allocates a new wrapper. Converting the same framework control twice
        /// gives two distinct wrapper instances that share one underlying control, so reference
        /// equality between wrappers does not mean they wrap different controls.
        /// </summary>
        public static implicit operator ParameterEditorUserControl(System.Web.UI.Design.WebControls.ParameterEditorUserControl parameterEditorUserControl)
        {
            // A null framework control becomes a null wrapper instead of a wrapper whose field is
            // null.
            if (parameterEditorUserControl != null)
            {
                return new ParameterEditorUserControl(parameterEditorUserControl);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored reference itself. Wrapping a control and converting back therefore
        /// yields the very control that went in.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.ParameterEditorUserControl(ParameterEditorUserControl parameterEditorUserControl)
        {
            if (parameterEditorUserControl != null)
            {
                // If the wrapper itself was built around null, this returns null as well.
                return parameterEditorUserControl._ParameterEditorUserControl;
            }

            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and then an explicit cast. If the unwrapped object is
        /// not a ParameterEditorUserControl, the cast throws InvalidCastException, even though the
        /// operator is implicit and the call site shows no cast.
        /// </summary>
        public static implicit operator ParameterEditorUserControl(ClrObject rObject)
        {
            // The cast on null makes the comparison use the ClrObject type on both sides, rather
            // than letting the compiler pick an operator from the right-hand operand.
            if (rObject != (ClrObject)null)
            {
                return new ParameterEditorUserControl((System.Web.UI.Design.WebControls.ParameterEditorUserControl)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Hands the wrapped framework control, not this wrapper, to ClrUtils.AsClrObject. The
        /// ClrObject therefore refers to the control, and converting it back through the operator
        /// above yields a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(ParameterEditorUserControl parameterEditorUserControl)
        {
            if (parameterEditorUserControl != null)
            {
                return ClrUtils.AsClrObject(parameterEditorUserControl._ParameterEditorUserControl);
            }

            return null;
        }

        #endregion

        #region WebControls ParameterEditorUserControl

        /// <summary>
        /// DispId values run from 0 on this property to 90 on the last one, one per property with
        /// none repeated. Late-bound COM callers reach members by these numbers, so renumbering or
        /// reusing one changes which member such a caller gets.
        /// </summary>
        [DispId(0)]
        public bool ParametersConfigured
        {
            get { return _ParameterEditorUserControl.ParametersConfigured; }
        }

        /// <summary>
        /// One of the two properties declared on the designer control itself rather than on a
        /// Windows Forms base class. The others below all cast the field up to a base class first.
        /// </summary>
        [DispId(1)]
        public ComponentModel.TypeDescriptionProvider TypeDescriptionProvider
        {
            // The framework value is converted with an explicit cast to the declared type, not
            // with ClrUtils.Wrap as Site and WindowTarget do. The conversion is therefore whatever
            // that declared type defines for the cast.
            get { return (ComponentModel.TypeDescriptionProvider)_ParameterEditorUserControl.TypeDescriptionProvider; }
        }
        #endregion

        #region Windows.Forms UserControl

        [DispId(2)]
        public bool AutoSize
        {
            // Each property casts the field to the base class that declares the member, which
            // binds the call to that class's member. A member hidden with new on a derived class
            // is bypassed, while overrides of virtual members still run.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AutoSize; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AutoSize = value; }
        }

        [DispId(3)]
        public AutoSizeMode AutoSizeMode
        {
            // AutoSizeMode takes effect only while AutoSize is true, so setting it alone leaves
            // the layout as it was.
            get { return ((System.Windows.Forms.UserControl)_ParameterEditorUserControl).AutoSizeMode; }
            set { ((System.Windows.Forms.UserControl)_ParameterEditorUserControl).AutoSizeMode = value; }
        }

        [DispId(4)]
        public AutoValidate AutoValidate
        {
            // AutoValidate is declared on ContainerControl, which is why this cast differs from
            // the UserControl casts just above and below.
            get { return ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).AutoValidate; }
            set { ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).AutoValidate = value; }
        }

        [DispId(5)]
        public BorderStyle BorderStyle
        {
            get { return ((System.Windows.Forms.UserControl)_ParameterEditorUserControl).BorderStyle; }
            set { ((System.Windows.Forms.UserControl)_ParameterEditorUserControl).BorderStyle = value; }
        }

        [DispId(6)]
        public string Text
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Text; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Text = value; }
        }

        [DispId(7)]
        public SizeF AutoScaleDimensions
        {
            // SizeF is not imported from System.Drawing here, so the value crosses an implicit
            // conversion between the declared type and the framework's System.Drawing.SizeF in
            // each direction.
            get { return ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).AutoScaleDimensions; }
            set { ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).AutoScaleDimensions = value; }
        }

        [DispId(8)]
        public AutoScaleMode AutoScaleMode
        {
            get { return ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).AutoScaleMode; }
            set { ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).AutoScaleMode = value; }
        }

        [DispId(9)]
        public Windows.Forms.BindingContext BindingContext
        {
            // The declared type is not System.Windows.Forms.BindingContext. The getter and setter
            // depend on conversions that type defines to and from the framework class.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).BindingContext; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).BindingContext = value; }
        }

        [DispId(10)]
        public Windows.Forms.Control ActiveControl
        {
            get { return ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).ActiveControl; }
            set { ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).ActiveControl = value; }
        }

        [DispId(11)]
        public SizeF CurrentAutoScaleDimensions
        {
            // Read-only because the framework computes it from the current font or display, while
            // AutoScaleDimensions above is the stored design-time value.
            get { return ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).CurrentAutoScaleDimensions; }
        }

        [DispId(12)]
        public Windows.Forms.Form ParentForm
        {
            // Yields null when the control is not hosted in a form, so callers should check before
            // use.
            get { return ((System.Windows.Forms.ContainerControl)_ParameterEditorUserControl).ParentForm; }
        }

        [DispId(13)]
        public bool AutoScroll
        {
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScroll; }
            set { ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScroll = value; }
        }

        [DispId(14)]
        public Size AutoScrollMargin
        {
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScrollMargin; }
            set { ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScrollMargin = value; }
        }

        [DispId(15)]
        public Point AutoScrollPosition
        {
            // Windows Forms reports AutoScrollPosition with negative coordinates once scrolled but
            // takes positive ones when set. Feeding the getter's value straight back into the
            // setter does not restore the same position.
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScrollPosition; }
            set { ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScrollPosition = value; }
        }

        [DispId(16)]
        public Size AutoScrollMinSize
        {
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScrollMinSize; }
            set { ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).AutoScrollMinSize = value; }
        }

        [DispId(17)]
        public Rectangle DisplayRectangle
        {
            // Read-only. For a scrollable control it can be larger than ClientRectangle and offset
            // by the scroll position.
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).DisplayRectangle; }
        }

        [DispId(18)]
        public Windows.Forms.HScrollProperties HorizontalScroll
        {
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).HorizontalScroll; }
        }

        [DispId(19)]
        public Windows.Forms.VScrollProperties VerticalScroll
        {
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).VerticalScroll; }
        }

        [DispId(20)]
        public Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
        {
            // Read-only, yet the returned object can itself be used to change padding on the
            // control.
            get { return ((System.Windows.Forms.ScrollableControl)_ParameterEditorUserControl).DockPadding; }
        }

        [DispId(21)]
        public Windows.Forms.AccessibleObject AccessibilityObject
        {
            // Reading this can make the framework create the accessible object on first use, so it
            // is not a side-effect-free lookup.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibilityObject; }
        }

        [DispId(22)]
        public string AccessibleDefaultActionDescription
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleDefaultActionDescription; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleDefaultActionDescription = value; }
        }

        [DispId(23)]
        public string AccessibleDescription
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleDescription; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleDescription = value; }
        }

        [DispId(24)]
        public string AccessibleName
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleName; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleName = value; }
        }

        [DispId(25)]
        public AccessibleRole AccessibleRole
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleRole; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AccessibleRole = value; }
        }

        [DispId(26)]
        public bool AllowDrop
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AllowDrop; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AllowDrop = value; }
        }

        [DispId(27)]
        public AnchorStyles Anchor
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Anchor; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Anchor = value; }
        }

        [DispId(28)]
        public Point AutoScrollOffset
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).AutoScrollOffset; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).AutoScrollOffset = value; }
        }

        [DispId(29)]
        public Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            // Returns the engine the control uses for layout. It cannot be replaced through this
            // wrapper because no setter is exposed.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).LayoutEngine; }
        }

        [DispId(30)]
        public Color BackColor
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).BackColor; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).BackColor = value; }
        }

        [DispId(31)]
        public Image BackgroundImage
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).BackgroundImage; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).BackgroundImage = value; }
        }

        [DispId(32)]
        public ImageLayout BackgroundImageLayout
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).BackgroundImageLayout; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).BackgroundImageLayout = value; }
        }

        [DispId(33)]
        public int Bottom
        {
            // Derived by the framework as Top plus Height. For example, Top 10 with Height 30
            // gives Bottom 40, and there is no setter, so Top or Height must be changed to move
            // it.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Bottom; }
        }

        [DispId(34)]
        public Rectangle Bounds
        {
            // Setting Bounds moves and resizes in one step. For example, Rectangle 5, 10, 200, 100
            // makes Left 5, Top 10, Width 200 and Height 100, and so Right 205 and Bottom 110.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Bounds; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Bounds = value; }
        }

        [DispId(35)]
        public bool CanFocus
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).CanFocus; }
        }

        [DispId(36)]
        public bool CanSelect
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).CanSelect; }
        }

        [DispId(37)]
        public bool Capture
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Capture; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Capture = value; }
        }

        [DispId(38)]
        public bool CausesValidation
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).CausesValidation; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).CausesValidation = value; }
        }

        [DispId(39)]
        public Rectangle ClientRectangle
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ClientRectangle; }
        }

        [DispId(40)]
        public Size ClientSize
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ClientSize; }
            // Setting ClientSize changes Size by the border and non-client area, so with a border
            // style other than None the outer Size ends up larger than the value set here.
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).ClientSize = value; }
        }

        [DispId(41)]
        public string CompanyName
        {
            // These reads come from the framework's assembly metadata for the wrapped control's
            // type, not from anything this wrapper stores. ProductName and ProductVersion below
            // behave the same way.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).CompanyName; }
        }

        [DispId(42)]
        public bool ContainsFocus
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ContainsFocus; }
        }

        [DispId(43)]
        public Windows.Forms.ContextMenu ContextMenu
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ContextMenu; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).ContextMenu = value; }
        }

        [DispId(44)]
        public Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ContextMenuStrip; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).ContextMenuStrip = value; }
        }

        [DispId(45)]
        public Windows.Forms.Control_ControlCollection Controls
        {
            // Read-only property, but the collection it returns is used to add or remove child
            // controls. The value passes through the declared type's conversion from the framework
            // collection.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Controls; }
        }

        [DispId(46)]
        public bool Created
        {
            // Created, IsHandleCreated and RecreatingHandle all report the state of the native
            // window, which exists only after the framework creates the handle.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Created; }
        }

        [DispId(47)]
        public Windows.Forms.Cursor Cursor
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Cursor; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Cursor = value; }
        }

        [DispId(48)]
        public Windows.Forms.ControlBindingsCollection DataBindings
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).DataBindings; }
        }

        [DispId(49)]
        public bool IsDisposed
        {
            // Forwards without any check, so reading this after the control is disposed still
            // reaches the framework control through the stored reference.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).IsDisposed; }
        }

        [DispId(50)]
        public bool Disposing
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Disposing; }
        }

        [DispId(51)]
        public DockStyle Dock
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Dock; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Dock = value; }
        }

        [DispId(52)]
        public bool Enabled
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Enabled; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Enabled = value; }
        }

        [DispId(53)]
        public bool Focused
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Focused; }
        }

        [DispId(54)]
        public Drawing.Font Font
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Font; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Font = value; }
        }

        [DispId(55)]
        public Color ForeColor
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ForeColor; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).ForeColor = value; }
        }

        [DispId(56)]
        public IntPtr Handle
        {
            // In Windows Forms, reading Handle creates the native window if it does not exist yet.
            // Calling this getter therefore has that side effect and ties the window to the
            // calling thread.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Handle; }
        }

        [DispId(57)]
        public bool HasChildren
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).HasChildren; }
        }

        [DispId(58)]
        public int Height
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Height; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Height = value; }
        }

        [DispId(59)]
        public bool IsHandleCreated
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).IsHandleCreated; }
        }

        [DispId(60)]
        public bool InvokeRequired
        {
            // The call runs on whatever thread reads it; nothing here marshals to the control's
            // thread. The other members forward on the calling thread in the same way, so a caller
            // on another thread must check this first.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).InvokeRequired; }
        }

        [DispId(61)]
        public bool IsAccessible
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).IsAccessible; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).IsAccessible = value; }
        }

        [DispId(62)]
        public bool IsMirrored
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).IsMirrored; }
        }

        [DispId(63)]
        public int Left
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Left; }
            // Setting Left, Top, Width or Height one at a time can cause a separate layout pass
            // for each change, while Bounds, Location and Size set several values at once.
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Left = value; }
        }

        [DispId(64)]
        public Point Location
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Location; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Location = value; }
        }

        [DispId(65)]
        public Windows.Forms.Padding Margin
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Margin; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Margin = value; }
        }

        [DispId(66)]
        public Size MaximumSize
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).MaximumSize; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).MaximumSize = value; }
        }

        [DispId(67)]
        public Size MinimumSize
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).MinimumSize; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).MinimumSize = value; }
        }

        [DispId(68)]
        public string Name
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Name; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Name = value; }
        }

        [DispId(69)]
        public Windows.Forms.Control Parent
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Parent; }
            // Setting Parent moves the wrapped control into the given control's Controls
            // collection, so it also removes the control from any earlier parent.
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Parent = value; }
        }

        [DispId(70)]
        public string ProductName
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ProductName; }
        }

        [DispId(71)]
        public string ProductVersion
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ProductVersion; }
        }

        [DispId(72)]
        public bool RecreatingHandle
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).RecreatingHandle; }
        }

        [DispId(73)]
        public Region Region
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Region; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Region = value; }
        }

        [DispId(74)]
        public int Right
        {
            // Derived as Left plus Width. For example, Left 20 with Width 150 gives Right 170, and
            // like Bottom it has no setter.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Right; }
        }

        [DispId(75)]
        public RightToLeft RightToLeft
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).RightToLeft; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).RightToLeft = value; }
        }

        /// <summary>
        /// Site is an interface type, and C# allows no user-defined conversions to or from
        /// interfaces. ClrUtils.Wrap and UnWrap therefore translate between the wrapper's ISite and
        /// the framework's System.ComponentModel.ISite. The cast is to Component because Site is
        /// declared there, not on Control.
        /// </summary>
        [DispId(76)]
        public ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<ComponentModel.ISite>(((System.ComponentModel.Component)_ParameterEditorUserControl).Site); }
            set { ((System.ComponentModel.Component)_ParameterEditorUserControl).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(77)]
        public Size Size
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Size; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Size = value; }
        }

        [DispId(78)]
        public int TabIndex
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).TabIndex; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).TabIndex = value; }
        }

        [DispId(79)]
        public bool TabStop
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).TabStop; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).TabStop = value; }
        }

        /// <summary>
        /// Passes the raw object through unchanged in both directions. Tag_ below exposes the same
        /// slot as a ClrObject.
        /// </summary>
        [DispId(80)]
        public object Tag
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Tag; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Tag = value; }
        }

        /// <summary>
        /// A second view of the same Tag slot. Reading converts the stored object with
        /// ClrUtils.AsClrObject and writing stores the result of ClrUtils.UnwrapObject, so a value
        /// set through either property is seen by the other.
        /// </summary>
        [DispId(81)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(((System.Windows.Forms.Control)_ParameterEditorUserControl).Tag); }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Tag = ClrUtils.UnwrapObject(value); }
        }

        [DispId(82)]
        public int Top
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Top; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Top = value; }
        }

        [DispId(83)]
        public Windows.Forms.Control TopLevelControl
        {
            // Walks up the parent chain in the framework and yields the outermost control, which
            // is this control itself when it has no parent.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).TopLevelControl; }
        }

        [DispId(84)]
        public bool UseWaitCursor
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).UseWaitCursor; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).UseWaitCursor = value; }
        }

        [DispId(85)]
        public bool Visible
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Visible; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Visible = value; }
        }

        [DispId(86)]
        public int Width
        {
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Width; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Width = value; }
        }

        /// <summary>
        /// Same reason as Site: IWindowTarget is an interface, so values go through ClrUtils.Wrap
        /// and UnWrap instead of implicit conversions.
        /// </summary>
        [DispId(87)]
        public Windows.Forms.IWindowTarget WindowTarget
        {
            get { return ClrUtils.Wrap<Windows.Forms.IWindowTarget>(((System.Windows.Forms.Control)_ParameterEditorUserControl).WindowTarget); }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }

        [DispId(88)]
        public Size PreferredSize
        {
            // Computed by the framework from the control's layout at the time of reading. It is
            // not a stored value, so it can change after children or padding change.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).PreferredSize; }
        }

        [DispId(89)]
        public Windows.Forms.Padding Padding
        {
            // Padding is inner spacing between the control's edges and its children, while Margin
            // above is outer spacing toward neighbouring controls. Both cross the declared Padding
            // type's conversions.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).Padding; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).Padding = value; }
        }

        [DispId(90)]
        public ImeMode ImeMode
        {
            // The last member, with the highest DispId of 90. A new member should take the next
            // unused number rather than reuse one.
            get { return ((System.Windows.Forms.Control)_ParameterEditorUserControl).ImeMode; }
            set { ((System.Windows.Forms.Control)_ParameterEditorUserControl).ImeMode = value; }
        }
        #endregion
    }
}
