/*
 * Wraps a framework System.Messaging.Design.QueuePathDialog in an IClrObject class so callers
 * handle wrapper types instead of the framework form. Constructors either adopt an existing dialog
 * or build a new one from an unwrapped service provider or UI service. Implicit operators convert
 * between the wrapper, the framework dialog and ClrObject, and each maps null to null. Every
 * property reads or writes the one held dialog after casting it to Form, ContainerControl,
 * ScrollableControl or Control, converting values between framework and wrapper types by cast or
 * by the ClrUtils Wrap and UnWrap helpers. The wrapper keeps no state besides that reference, so
 * every change lands on the held dialog.
 */
using System;
using System.Messaging.Design;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Design;
using VallaRel.Drawing;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VallaRel.Messaging.Design
{
    public partial class QueuePathDialog : IClrObject
    {
        /// <summary>
        /// The single framework dialog that every member forwards to. Each constructor assigns it,
        /// and the accessors below dereference it with no check, so it must be non-null before any
        /// property is read or set. The wrapper never copies values out of it; each read goes to
        /// the dialog at the time of the call.
        /// </summary>
        private System.Messaging.Design.QueuePathDialog _QueuePathDialog = null;

        /// <summary>
        /// Adopts an existing framework dialog as it is, with no copy and no check. The implicit
        /// conversion from the framework type reaches the dialog through this constructor, but only
        /// after it has already turned a null argument into a null result.
        /// </summary>
        public QueuePathDialog(System.Messaging.Design.QueuePathDialog queuePathDialog)
        {
            _QueuePathDialog = queuePathDialog;
        }

        /// <summary>
        /// Builds a new framework dialog. The provider is passed through ClrUtils.UnWrap before the
        /// framework constructor receives it, so the new dialog is given the unwrapped provider
        /// rather than the object the caller passed in.
        /// </summary>
        public QueuePathDialog(System.IServiceProvider provider)
        {
            _QueuePathDialog = new System.Messaging.Design.QueuePathDialog(ClrUtils.UnWrap<System.IServiceProvider>(provider));
        }

        /// <summary>
        /// Follows the same pattern as the service-provider constructor, except that the wrapper
        /// IUIService is unwrapped to the framework System.Windows.Forms.Design.IUIService, which
        /// is the type the framework dialog's constructor takes here.
        /// </summary>
        public QueuePathDialog(VallaRel.Windows.Forms.Design.IUIService uiService)
        {
            _QueuePathDialog = new System.Messaging.Design.QueuePathDialog(ClrUtils.UnWrap<System.Windows.Forms.Design.IUIService>(uiService));
        }

        /// <summary>
        /// Chains to the adopting constructor after unwrapping the form as a framework
        /// QueuePathDialog. The form passed in is therefore expected to stand for a queue path
        /// dialog, not for some other kind of Form.
        /// </summary>
        public QueuePathDialog(VallaRel.Windows.Forms.Form form) : this(ClrUtils.UnWrap<System.Messaging.Design.QueuePathDialog>(form)) {}

        /// <summary>
        /// Each call allocates a new wrapper. Converting the same framework dialog twice therefore
        /// yields two distinct wrappers that share one dialog, so compare the underlying dialogs
        /// rather than the wrappers when identity matters. Null converts to null instead of
        /// producing a wrapper around nothing.
        /// </summary>
        public static implicit operator QueuePathDialog(System.Messaging.Design.QueuePathDialog queuePathDialog)
        {
            if (queuePathDialog != null)
            {
                return new QueuePathDialog(queuePathDialog);
            }

            return null;
        }

        /// <summary>
        /// Returns the held dialog reference itself, not a copy, so changes made through the result
        /// show up through this wrapper as well. A null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Messaging.Design.QueuePathDialog(QueuePathDialog queuePathDialog)
        {
            if (queuePathDialog != null)
            {
                return queuePathDialog._QueuePathDialog;
            }

            return null;
        }

        /// <summary>
        /// Unwraps a generic ClrObject with ClrUtils.UnwrapObject, casts the result to the
        /// framework dialog type and wraps that in a new instance. The cast expects the ClrObject
        /// to carry a QueuePathDialog. As with the other operators, null stays null.
        /// </summary>
        public static implicit operator QueuePathDialog(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new QueuePathDialog((System.Messaging.Design.QueuePathDialog)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Builds a ClrObject from the held dialog through ClrUtils.AsClrObject. Together with the
        /// operator above, this lets the wrapper pass through code typed as ClrObject and come back
        /// as a QueuePathDialog.
        /// </summary>
        public static implicit operator ClrObject(QueuePathDialog queuePathDialog)
        {
            if (queuePathDialog != null)
            {
                return ClrUtils.AsClrObject(queuePathDialog._QueuePathDialog);
            }

            return null;
        }

        #region Properties

        /// <summary>
        /// The DispId numbers start at 0 and rise by one per property in declaration order, which
        /// gives each member a distinct dispatch identifier for late-bound COM callers. A new
        /// property needs an unused number, and renumbering existing ones changes which member
        /// those callers reach. Path alone needs no base-type cast because the dialog class
        /// declares it, and it has only a getter.
        /// </summary>
        [DispId(0)]
        public string Path
        {
            get { return _QueuePathDialog.Path; }
        }

        /// <summary>
        /// The button is converted with the generic ClrUtils.Wrap and UnWrap helpers rather than a
        /// direct cast, so interface values can cross between the framework IButtonControl and the
        /// wrapper interface in both directions. CancelButton below uses the same pair.
        /// </summary>
        [DispId(1)]
        public VallaRel.Windows.Forms.IButtonControl AcceptButton
        {
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>(((System.Windows.Forms.Form)_QueuePathDialog).AcceptButton); }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).AcceptButton = ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value); }
        }

        [DispId(2)]
        public VallaRel.Windows.Forms.Form ActiveMdiChild
        {
            // Read-only. The framework's active MDI child is turned into the wrapper Form by a
            // cast. MdiParent and Owner further down use the same cast pattern, and their setters
            // also cast in the other direction.
            get { return (VallaRel.Windows.Forms.Form)((System.Windows.Forms.Form)_QueuePathDialog).ActiveMdiChild; }
        }

        [DispId(3)]
        public bool AllowTransparency
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).AllowTransparency; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).AllowTransparency = value; }
        }

        /// <summary>
        /// The framework getter returns a copy of the Size struct, so the converted value is
        /// detached from the form. A change takes effect only when it is assigned back through the
        /// setter, which converts it to the framework Size again.
        /// </summary>
        [DispId(4)]
        public VallaRel.Drawing.Size AutoScaleBaseSize
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.Form)_QueuePathDialog).AutoScaleBaseSize; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).AutoScaleBaseSize = (System.Drawing.Size)value; }
        }

        [DispId(5)]
        public bool AutoScroll
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).AutoScroll; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).AutoScroll = value; }
        }

        [DispId(6)]
        public bool AutoSize
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).AutoSize; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).AutoSize = value; }
        }

        /// <summary>
        /// Framework enums such as AutoSizeMode, FormBorderStyle and DialogResult pass through with
        /// no conversion, because the wrapper exposes the framework enum types directly.
        /// </summary>
        [DispId(7)]
        public System.Windows.Forms.AutoSizeMode AutoSizeMode
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).AutoSizeMode; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).AutoSizeMode = value; }
        }

        /// <summary>
        /// AutoValidate is reached through a ContainerControl cast instead of the Form cast that
        /// most properties above use. A cast makes the compiler bind the call to the member as that
        /// base type declares it. This matters only where a derived class hides a member with new;
        /// a virtual override still runs either way.
        /// </summary>
        [DispId(8)]
        public System.Windows.Forms.AutoValidate AutoValidate
        {
            get { return ((System.Windows.Forms.ContainerControl)_QueuePathDialog).AutoValidate; }
            set { ((System.Windows.Forms.ContainerControl)_QueuePathDialog).AutoValidate = value; }
        }

        /// <summary>
        /// Colors convert by cast in both directions in the same way as the size values.
        /// TransparencyKey further down follows the same pattern.
        /// </summary>
        [DispId(9)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return (VallaRel.Drawing.Color)((System.Windows.Forms.Form)_QueuePathDialog).BackColor; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).BackColor = (System.Drawing.Color)value; }
        }

        [DispId(10)]
        public System.Windows.Forms.FormBorderStyle FormBorderStyle
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).FormBorderStyle; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).FormBorderStyle = value; }
        }

        [DispId(11)]
        public VallaRel.Windows.Forms.IButtonControl CancelButton
        {
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>(((System.Windows.Forms.Form)_QueuePathDialog).CancelButton); }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).CancelButton = ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value); }
        }

        [DispId(12)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.Form)_QueuePathDialog).ClientSize; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).ClientSize = (System.Drawing.Size)value; }
        }

        [DispId(13)]
        public bool ControlBox
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).ControlBox; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).ControlBox = value; }
        }

        [DispId(14)]
        public VallaRel.Drawing.Rectangle DesktopBounds
        {
            get { return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Form)_QueuePathDialog).DesktopBounds; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).DesktopBounds = (System.Drawing.Rectangle)value; }
        }

        [DispId(15)]
        public VallaRel.Drawing.Point DesktopLocation
        {
            get { return (VallaRel.Drawing.Point)((System.Windows.Forms.Form)_QueuePathDialog).DesktopLocation; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).DesktopLocation = (System.Drawing.Point)value; }
        }

        [DispId(16)]
        public System.Windows.Forms.DialogResult DialogResult
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).DialogResult; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).DialogResult = value; }
        }

        [DispId(17)]
        public bool HelpButton
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).HelpButton; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).HelpButton = value; }
        }

        /// <summary>
        /// The Icon is a reference type. It converts by cast in both directions, like the
        /// form-valued properties, rather than through ClrUtils.Wrap.
        /// </summary>
        [DispId(18)]
        public VallaRel.Drawing.Icon Icon
        {
            get { return (VallaRel.Drawing.Icon)((System.Windows.Forms.Form)_QueuePathDialog).Icon; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Icon = (System.Drawing.Icon)value; }
        }

        /// <summary>
        /// A few properties, such as this one, IsRestrictedWindow and Modal, have only a getter
        /// here, so the wrapper offers no way to set them.
        /// </summary>
        [DispId(19)]
        public bool IsMdiChild
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).IsMdiChild; }
        }

        [DispId(20)]
        public bool IsMdiContainer
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).IsMdiContainer; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).IsMdiContainer = value; }
        }

        [DispId(21)]
        public bool IsRestrictedWindow
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).IsRestrictedWindow; }
        }

        [DispId(22)]
        public bool KeyPreview
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).KeyPreview; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).KeyPreview = value; }
        }

        [DispId(23)]
        public VallaRel.Drawing.Point Location
        {
            get { return (VallaRel.Drawing.Point)((System.Windows.Forms.Form)_QueuePathDialog).Location; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Location = (System.Drawing.Point)value; }
        }

        [DispId(24)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.Form)_QueuePathDialog).MaximumSize; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).MaximumSize = (System.Drawing.Size)value; }
        }

        [DispId(25)]
        public VallaRel.Windows.Forms.MenuStrip MainMenuStrip
        {
            get { return (VallaRel.Windows.Forms.MenuStrip)((System.Windows.Forms.Form)_QueuePathDialog).MainMenuStrip; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).MainMenuStrip = (System.Windows.Forms.MenuStrip)value; }
        }

        [DispId(26)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get { return (VallaRel.Windows.Forms.Padding)((System.Windows.Forms.Form)_QueuePathDialog).Margin; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Margin = (System.Windows.Forms.Padding)value; }
        }

        [DispId(27)]
        public VallaRel.Windows.Forms.MainMenu Menu
        {
            get { return (VallaRel.Windows.Forms.MainMenu)((System.Windows.Forms.Form)_QueuePathDialog).Menu; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Menu = (System.Windows.Forms.MainMenu)value; }
        }

        [DispId(28)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.Form)_QueuePathDialog).MinimumSize; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).MinimumSize = (System.Drawing.Size)value; }
        }

        [DispId(29)]
        public bool MaximizeBox
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).MaximizeBox; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).MaximizeBox = value; }
        }

        /// <summary>
        /// The framework returns an array of Form, and a single cast converts the whole array to
        /// the wrapper FormArray type. OwnedForms below works the same way.
        /// </summary>
        [DispId(30)]
        public VallaRel.Windows.Forms.FormArray MdiChildren
        {
            get { return (VallaRel.Windows.Forms.FormArray)((System.Windows.Forms.Form)_QueuePathDialog).MdiChildren; }
        }

        [DispId(31)]
        public VallaRel.Windows.Forms.Form MdiParent
        {
            get { return (VallaRel.Windows.Forms.Form)((System.Windows.Forms.Form)_QueuePathDialog).MdiParent; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).MdiParent = (System.Windows.Forms.Form)value; }
        }

        [DispId(32)]
        public VallaRel.Windows.Forms.MainMenu MergedMenu
        {
            get { return (VallaRel.Windows.Forms.MainMenu)((System.Windows.Forms.Form)_QueuePathDialog).MergedMenu; }
        }

        [DispId(33)]
        public bool MinimizeBox
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).MinimizeBox; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).MinimizeBox = value; }
        }

        [DispId(34)]
        public bool Modal
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).Modal; }
        }

        /// <summary>
        /// Opacity is a plain double handed to the framework form unchanged in both directions. The
        /// wrapper adds no range check of its own.
        /// </summary>
        [DispId(35)]
        public double Opacity
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).Opacity; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Opacity = value; }
        }

        [DispId(36)]
        public VallaRel.Windows.Forms.FormArray OwnedForms
        {
            get { return (VallaRel.Windows.Forms.FormArray)((System.Windows.Forms.Form)_QueuePathDialog).OwnedForms; }
        }

        [DispId(37)]
        public VallaRel.Windows.Forms.Form Owner
        {
            get { return (VallaRel.Windows.Forms.Form)((System.Windows.Forms.Form)_QueuePathDialog).Owner; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Owner = (System.Windows.Forms.Form)value; }
        }

        [DispId(38)]
        public VallaRel.Drawing.Rectangle RestoreBounds
        {
            get { return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Form)_QueuePathDialog).RestoreBounds; }
        }

        [DispId(39)]
        public bool RightToLeftLayout
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).RightToLeftLayout; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).RightToLeftLayout = value; }
        }

        [DispId(40)]
        public bool ShowInTaskbar
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).ShowInTaskbar; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).ShowInTaskbar = value; }
        }

        [DispId(41)]
        public bool ShowIcon
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).ShowIcon; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).ShowIcon = value; }
        }

        [DispId(42)]
        public VallaRel.Drawing.Size Size
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.Form)_QueuePathDialog).Size; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Size = (System.Drawing.Size)value; }
        }

        [DispId(43)]
        public System.Windows.Forms.SizeGripStyle SizeGripStyle
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).SizeGripStyle; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).SizeGripStyle = value; }
        }

        [DispId(44)]
        public System.Windows.Forms.FormStartPosition StartPosition
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).StartPosition; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).StartPosition = value; }
        }

        /// <summary>
        /// TabIndex and TabStop pass plain int and bool values straight through, so any validation
        /// comes from the framework control.
        /// </summary>
        [DispId(45)]
        public int TabIndex
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).TabIndex; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).TabIndex = value; }
        }

        [DispId(46)]
        public bool TabStop
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).TabStop; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).TabStop = value; }
        }

        [DispId(47)]
        public string Text
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).Text; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).Text = value; }
        }

        [DispId(48)]
        public bool TopLevel
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).TopLevel; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).TopLevel = value; }
        }

        [DispId(49)]
        public bool TopMost
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).TopMost; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).TopMost = value; }
        }

        [DispId(50)]
        public VallaRel.Drawing.Color TransparencyKey
        {
            get { return (VallaRel.Drawing.Color)((System.Windows.Forms.Form)_QueuePathDialog).TransparencyKey; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).TransparencyKey = (System.Drawing.Color)value; }
        }

        [DispId(51)]
        public System.Windows.Forms.FormWindowState WindowState
        {
            get { return ((System.Windows.Forms.Form)_QueuePathDialog).WindowState; }
            set { ((System.Windows.Forms.Form)_QueuePathDialog).WindowState = value; }
        }

        /// <summary>
        /// From here on, the members come from ContainerControl, ScrollableControl and Control
        /// rather than Form, and each accessor casts the dialog to one of those base types before
        /// it forwards the call.
        /// </summary>
        [DispId(52)]
        public VallaRel.Drawing.SizeF AutoScaleDimensions
        {
            get { return (VallaRel.Drawing.SizeF)((System.Windows.Forms.ContainerControl)_QueuePathDialog).AutoScaleDimensions; }
            set { ((System.Windows.Forms.ContainerControl)_QueuePathDialog).AutoScaleDimensions = (System.Drawing.SizeF)value; }
        }

        [DispId(53)]
        public System.Windows.Forms.AutoScaleMode AutoScaleMode
        {
            get { return ((System.Windows.Forms.ContainerControl)_QueuePathDialog).AutoScaleMode; }
            set { ((System.Windows.Forms.ContainerControl)_QueuePathDialog).AutoScaleMode = value; }
        }

        /// <summary>
        /// BindingContext is reached through a Control cast. The value converts by cast both ways,
        /// and the setter hands the converted context to the framework control.
        /// </summary>
        [DispId(54)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get { return (VallaRel.Windows.Forms.BindingContext)((System.Windows.Forms.Control)_QueuePathDialog).BindingContext; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).BindingContext = (System.Windows. Forms.BindingContext)value; }
        }

        /// <summary>
        /// The setter passes the converted control to the framework ContainerControl, which decides
        /// how to apply it. The getter converts whatever control the container reports as active.
        /// </summary>
        [DispId(55)]
        public VallaRel.Windows.Forms.Control ActiveControl
        {
            get { return (VallaRel.Windows.Forms.Control)((System.Windows.Forms.ContainerControl)_QueuePathDialog).ActiveControl; }
            set { ((System.Windows.Forms.ContainerControl)_QueuePathDialog).ActiveControl = (System.Windows. Forms.Control)value; }
        }

        /// <summary>
        /// Read-only. The scaling dimensions the container is currently using are converted to the
        /// wrapper SizeF type on each read.
        /// </summary>
        [DispId(56)]
        public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions
        {
            get { return (VallaRel.Drawing.SizeF)((System.Windows.Forms.ContainerControl)_QueuePathDialog).CurrentAutoScaleDimensions; }
        }

        [DispId(57)]
        public VallaRel.Windows.Forms.Form ParentForm
        {
            get { return (VallaRel.Windows.Forms.Form)((System.Windows.Forms.ContainerControl)_QueuePathDialog).ParentForm; }
        }

        /// <summary>
        /// The auto-scroll size and position values cross by cast like the other struct values.
        /// Assigning AutoScrollPosition forwards the converted point to the framework control to
        /// apply.
        /// </summary>
        [DispId(58)]
        public VallaRel.Drawing.Size AutoScrollMargin
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.ScrollableControl)_QueuePathDialog).AutoScrollMargin; }
            set { ((System.Windows.Forms.ScrollableControl)_QueuePathDialog).AutoScrollMargin = (System.Drawing.Size)value; }
        }

        [DispId(59)]
        public VallaRel.Drawing.Point AutoScrollPosition
        {
            get { return (VallaRel.Drawing.Point)((System.Windows.Forms.ScrollableControl)_QueuePathDialog).AutoScrollPosition; }
            set { ((System.Windows.Forms.ScrollableControl)_QueuePathDialog).AutoScrollPosition = (System.Drawing.Point)value; }
        }

        [DispId(60)]
        public VallaRel.Drawing.Size AutoScrollMinSize
        {
            get { return (VallaRel.Drawing.Size)((System.Windows.Forms.ScrollableControl)_QueuePathDialog).AutoScrollMinSize; }
            set { ((System.Windows.Forms.ScrollableControl)_QueuePathDialog).AutoScrollMinSize = (System.Drawing.Size)value; }
        }

        [DispId(61)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get { return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Control)_QueuePathDialog).DisplayRectangle; }
        }

        /// <summary>
        /// The scroll-property objects are converted by cast on each read and exposed read-only.
        /// VerticalScroll and DockPadding below follow the same pattern.
        /// </summary>
        [DispId(62)]
        public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll
        {
            get { return (VallaRel.Windows.Forms.HScrollProperties)((System.Windows.Forms.ScrollableControl)_QueuePathDialog).HorizontalScroll; }
        }

        [DispId(63)]
        public VallaRel.Windows.Forms.VScrollProperties VerticalScroll
        {
            get { return (VallaRel.Windows.Forms.VScrollProperties)((System.Windows.Forms.ScrollableControl)_QueuePathDialog).VerticalScroll; }
        }

        [DispId(64)]
        public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
        {
            get { return (VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges)((System.Windows.Forms.ScrollableControl)_QueuePathDialog).DockPadding; }
        }

        /// <summary>
        /// Read-only. The framework's accessible object is converted to the wrapper type on each
        /// access.
        /// </summary>
        [DispId(65)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get { return (VallaRel.Windows.Forms.AccessibleObject)((System.Windows.Forms.Control)_QueuePathDialog).AccessibilityObject; }
        }

        /// <summary>
        /// The accessibility strings here pass straight through in both directions with no
        /// conversion, so null and empty strings reach the framework control exactly as given.
        /// </summary>
        [DispId(66)]
        public string AccessibleDefaultActionDescription
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleDefaultActionDescription; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleDefaultActionDescription = value; }
        }

        [DispId(67)]
        public string AccessibleDescription
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleDescription; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleDescription = value; }
        }

        [DispId(68)]
        public string AccessibleName
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleName; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleName = value; }
        }

        [DispId(69)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleRole; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).AccessibleRole = value; }
        }

        [DispId(70)]
        public bool AllowDrop
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).AllowDrop; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).AllowDrop = value; }
        }

        /// <summary>
        /// Anchor is a flags enum passed through unchanged, so combined values reach the control as
        /// one value.
        /// </summary>
        [DispId(71)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).Anchor; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).Anchor = value; }
        }

        [DispId(72)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return (VallaRel.Drawing.Point)((System.Windows.Forms.Control)_QueuePathDialog).AutoScrollOffset; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).AutoScrollOffset = (System.Drawing.Point)value; }
        }

        /// <summary>
        /// Read-only. The control's layout engine is converted to the wrapper LayoutEngine type by
        /// cast.
        /// </summary>
        [DispId(73)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)((System.Windows.Forms.Control)_QueuePathDialog).LayoutEngine; }
        }

        [DispId(74)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return (VallaRel.Drawing.Image)((System.Windows.Forms.Control)_QueuePathDialog).BackgroundImage; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).BackgroundImage = (System.Drawing.Image)value; }
        }

        [DispId(75)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).BackgroundImageLayout; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Read-only, taken from the control as its top edge plus its height. For example, a dialog
        /// at y 100 with a height of 300 reports a Bottom of 400.
        /// </summary>
        [DispId(76)]
        public int Bottom
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).Bottom; }
        }

        /// <summary>
        /// Bounds covers location and size together. Setting it forwards one converted rectangle,
        /// whereas Location and Size above each forward only their own part.
        /// </summary>
        [DispId(77)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get { return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Control)_QueuePathDialog).Bounds; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).Bounds = (System.Drawing.Rectangle)value; }
        }

        /// <summary>
        /// CanFocus and CanSelect are read-only flags computed by the framework control, so the
        /// wrapper only reports them.
        /// </summary>
        [DispId(78)]
        public bool CanFocus
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).CanFocus; }
        }

        [DispId(79)]
        public bool CanSelect
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).CanSelect; }
        }

        [DispId(80)]
        public bool Capture
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).Capture; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).Capture = value; }
        }

        [DispId(81)]
        public bool CausesValidation
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).CausesValidation; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).CausesValidation = value; }
        }

        /// <summary>
        /// Read-only. The framework's client rectangle struct is copied into a wrapper Rectangle on
        /// each read, so the result never tracks later resizing.
        /// </summary>
        [DispId(82)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get { return (VallaRel.Drawing.Rectangle)((System.Windows.Forms.Control)_QueuePathDialog).ClientRectangle; }
        }

        /// <summary>
        /// Read-only. The string comes from the framework control without conversion.
        /// </summary>
        [DispId(83)]
        public string CompanyName
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).CompanyName; }
        }

        [DispId(84)]
        public bool ContainsFocus
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).ContainsFocus; }
        }

        /// <summary>
        /// Both the older ContextMenu and the ContextMenuStrip are exposed, and each converts by
        /// cast in both directions.
        /// </summary>
        [DispId(85)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get { return (VallaRel.Windows.Forms.ContextMenu)((System.Windows.Forms.Control)_QueuePathDialog).ContextMenu; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).ContextMenu = (System.Windows.Forms.ContextMenu)value; }
        }

        [DispId(86)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get { return (VallaRel.Windows.Forms.ContextMenuStrip)((System.Windows.Forms.Control)_QueuePathDialog).ContextMenuStrip; }
            set { ((System.Windows.Forms.Control)_QueuePathDialog).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }

        /// <summary>
        /// Read-only. The child collection of the framework control is converted by cast to the
        /// wrapper collection type on each access.
        /// </summary>
        [DispId(87)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls
        {
            get { return (VallaRel.Windows.Forms.Control_ControlCollection)((System.Windows.Forms.Control)_QueuePathDialog).Controls; }
        }

        /// <summary>
        /// The property numbering ends at 88 with Created. Any property added to this region
        /// continues the sequence, provided the number it takes is not used elsewhere in the class.
        /// </summary>
        [DispId(88)]
        public bool Created
        {
            get { return ((System.Windows.Forms.Control)_QueuePathDialog).Created; }
        }

        #endregion
    }
}
