using VallaRel.Common;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Layout;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Drawing;

namespace VallaRel.ServiceProcess.Design
{
    /// <summary>
    /// IClrObject wrapper for System.ServiceProcess.Design.ServiceInstallerDialog
    /// </summary>
    public partial class ServiceInstallerDialog : IClrObject
    {
        /// <summary>
        /// Every member below forwards to this one dialog instance, and none of them checks it for
        /// null. The conversion from the System type maps null to null instead of wrapping it, but
        /// the first constructor accepts null as given, and then every member throws
        /// NullReferenceException on first use.
        /// </summary>
        private System.ServiceProcess.Design.ServiceInstallerDialog _ServiceInstallerDialog;


        /// <summary>
        /// Create a new VallaRel.ServiceProcess.Design.ServiceInstallerDialog from System.ServiceProcess.Design.ServiceInstallerDialog
        /// </summary>
        public ServiceInstallerDialog(System.ServiceProcess.Design.ServiceInstallerDialog serviceInstallerDialog)
        {
            // No null check here; see the note on the field.
            _ServiceInstallerDialog = serviceInstallerDialog;
        }


        /// <summary>
        /// Create a new VallaRel.ServiceProcess.Design.ServiceInstallerDialog
        /// </summary>
        public ServiceInstallerDialog()
        {
            // Creates a fresh dialog with the framework's default property values. Until a
            // conversion hands it out, this wrapper holds the only reference to it.
            _ServiceInstallerDialog = new System.ServiceProcess.Design.ServiceInstallerDialog();
        }


        /// <summary>
        /// Create a new VallaRel.ServiceProcess.Design.ServiceInstallerDialog from VallaRel.Windows.Forms.Form
        /// </summary>
        public ServiceInstallerDialog(VallaRel.Windows.Forms.Form form) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceProcess.Design.ServiceInstallerDialog>(form))
        {
        }


        /// <summary>
        /// Convert System.ServiceProcess.Design.ServiceInstallerDialog to VallaRel.ServiceProcess.Design.ServiceInstallerDialog
        /// </summary>
        public static implicit operator ServiceInstallerDialog(System.ServiceProcess.Design.ServiceInstallerDialog serviceInstallerDialog)
        {
            // Null maps to null, so this conversion never yields a wrapper whose members would
            // fail on first use.
            if (serviceInstallerDialog != null) { 
                // Each conversion makes a new wrapper around the same dialog. All state lives in
                // the dialog, so every wrapper over it sees the same values.
                return new ServiceInstallerDialog(serviceInstallerDialog);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Convert VallaRel.ServiceProcess.Design.ServiceInstallerDialog to System.ServiceProcess.Design.ServiceInstallerDialog
        /// </summary>
        public static implicit operator System.ServiceProcess.Design.ServiceInstallerDialog(ServiceInstallerDialog serviceInstallerDialog)
        {
            if (serviceInstallerDialog != null) { 
                // Hands back the wrapped instance itself, not a copy, so a change made through
                // either side is visible through the other.
                return serviceInstallerDialog._ServiceInstallerDialog;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Convert VallaRel.ClrObject to VallaRel.ServiceProcess.Design.ServiceInstallerDialog
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator ServiceInstallerDialog(ClrObject rObject)
        {
            // A null generic object gives a null wrapper rather than an exception.
            if (rObject == null) { 
                return null;
            }
            // Unless the unwrapped value is a System.ServiceProcess.Design.ServiceInstallerDialog
            // or null, this cast throws InvalidCastException.
            return new ServiceInstallerDialog((System.ServiceProcess.Design.ServiceInstallerDialog)ClrUtils.UnwrapObject(rObject));
        }


        /// <summary>
        /// Convert VallaRel.ServiceProcess.Design.ServiceInstallerDialog to VallaRel.ClrObject
        /// </summary>
        /// <param name="serviceInstallerDialog"></param>
        public static implicit operator ClrObject(ServiceInstallerDialog serviceInstallerDialog)
        {
            if (serviceInstallerDialog != null) { 
                // Converts the inner dialog rather than this wrapper, so the operator above can
                // turn the generic object back into a wrapper.
                return ClrUtils.AsClrObject(serviceInstallerDialog._ServiceInstallerDialog);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Define underlying Password property
        /// </summary>
        [DispIdAttribute(0)]
        public string Password
        {
            // DispId values run from 0 to 109 in declaration order, one per property, with no gaps
            // or repeats. Late-bound COM and scripting callers can bind by these numbers, so
            // changing or reusing one changes which property such a caller reaches. New members
            // need numbers above 109. The password passes through unchanged, and this wrapper
            // neither checks nor masks it.
            get { return _ServiceInstallerDialog.Password;}
            set { _ServiceInstallerDialog.Password = value;}
        }


        /// <summary>
        /// Define underlying Result property
        /// </summary>
        [DispIdAttribute(1)]
        public System.ServiceProcess.Design.ServiceInstallerDialogResult Result
        {
            // This is the dialog's own ServiceInstallerDialogResult and has no setter here. It is
            // a separate property with a separate type from the Windows Forms DialogResult at
            // DispId 18.
            get { return _ServiceInstallerDialog.Result;}
        }


        /// <summary>
        /// Define underlying Username property
        /// </summary>
        [DispIdAttribute(2)]
        public string Username
        {
            get { return _ServiceInstallerDialog.Username;}
            // Like Password, the user name passes through unchanged, with no check made here.
            set { _ServiceInstallerDialog.Username = value;}
        }


        /// <summary>
        /// Define underlying AcceptButton property
        /// </summary>
        [DispIdAttribute(3)]
        public VallaRel.Windows.Forms.IButtonControl AcceptButton
        {
            // IButtonControl is an interface, and C# allows no user-defined conversion to or from
            // an interface type. That is why the button goes through ClrUtils.Wrap and UnWrap
            // instead of the casts the class-typed properties use.
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>(_ServiceInstallerDialog.AcceptButton);}
            set { _ServiceInstallerDialog.AcceptButton = ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value);}
        }


        /// <summary>
        /// Define underlying ActiveMdiChild property
        /// </summary>
        [DispIdAttribute(4)]
        public VallaRel.Windows.Forms.Form ActiveMdiChild
        {
            get { return (VallaRel.Windows.Forms.Form)_ServiceInstallerDialog.ActiveMdiChild;}
        }


        /// <summary>
        /// Define underlying AllowTransparency property
        /// </summary>
        [DispIdAttribute(5)]
        public bool AllowTransparency
        {
            get { return _ServiceInstallerDialog.AllowTransparency;}
            set { _ServiceInstallerDialog.AllowTransparency = value;}
        }


        /// <summary>
        /// Define underlying AutoScaleBaseSize property
        /// </summary>
        [DispIdAttribute(6)]
        public VallaRel.Drawing.Size AutoScaleBaseSize
        {
            // This is the older font-based scaling size; AutoScaleDimensions together with
            // AutoScaleMode is the newer mechanism.
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.AutoScaleBaseSize;}
            set { _ServiceInstallerDialog.AutoScaleBaseSize = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying AutoScroll property
        /// </summary>
        [DispIdAttribute(7)]
        public bool AutoScroll
        {
            get { return _ServiceInstallerDialog.AutoScroll;}
            set { _ServiceInstallerDialog.AutoScroll = value;}
        }


        /// <summary>
        /// Define underlying AutoSize property
        /// </summary>
        [DispIdAttribute(8)]
        public bool AutoSize
        {
            get { return _ServiceInstallerDialog.AutoSize;}
            set { _ServiceInstallerDialog.AutoSize = value;}
        }


        /// <summary>
        /// Define underlying AutoSizeMode property
        /// </summary>
        [DispIdAttribute(9)]
        public System.Windows.Forms.AutoSizeMode AutoSizeMode
        {
            get { return _ServiceInstallerDialog.AutoSizeMode;}
            set { _ServiceInstallerDialog.AutoSizeMode = value;}
        }


        /// <summary>
        /// Define underlying AutoValidate property
        /// </summary>
        [DispIdAttribute(10)]
        public System.Windows.Forms.AutoValidate AutoValidate
        {
            get { return _ServiceInstallerDialog.AutoValidate;}
            set { _ServiceInstallerDialog.AutoValidate = value;}
        }


        /// <summary>
        /// Define underlying BackColor property
        /// </summary>
        [DispIdAttribute(11)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return (VallaRel.Drawing.Color)_ServiceInstallerDialog.BackColor;}
            set { _ServiceInstallerDialog.BackColor = (System.Drawing.Color)value;}
        }


        /// <summary>
        /// Define underlying FormBorderStyle property
        /// </summary>
        [DispIdAttribute(12)]
        public System.Windows.Forms.FormBorderStyle FormBorderStyle
        {
            get { return _ServiceInstallerDialog.FormBorderStyle;}
            set { _ServiceInstallerDialog.FormBorderStyle = value;}
        }


        /// <summary>
        /// Define underlying CancelButton property
        /// </summary>
        [DispIdAttribute(13)]
        public VallaRel.Windows.Forms.IButtonControl CancelButton
        {
            // Same interface rule as AcceptButton, so Wrap and UnWrap are used here too.
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>(_ServiceInstallerDialog.CancelButton);}
            set { _ServiceInstallerDialog.CancelButton = ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value);}
        }


        /// <summary>
        /// Define underlying ClientSize property
        /// </summary>
        [DispIdAttribute(14)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.ClientSize;}
            set { _ServiceInstallerDialog.ClientSize = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying ControlBox property
        /// </summary>
        [DispIdAttribute(15)]
        public bool ControlBox
        {
            get { return _ServiceInstallerDialog.ControlBox;}
            set { _ServiceInstallerDialog.ControlBox = value;}
        }


        /// <summary>
        /// Define underlying DesktopBounds property
        /// </summary>
        [DispIdAttribute(16)]
        public VallaRel.Drawing.Rectangle DesktopBounds
        {
            get { return (VallaRel.Drawing.Rectangle)_ServiceInstallerDialog.DesktopBounds;}
            set { _ServiceInstallerDialog.DesktopBounds = (System.Drawing.Rectangle)value;}
        }


        /// <summary>
        /// Define underlying DesktopLocation property
        /// </summary>
        [DispIdAttribute(17)]
        public VallaRel.Drawing.Point DesktopLocation
        {
            get { return (VallaRel.Drawing.Point)_ServiceInstallerDialog.DesktopLocation;}
            set { _ServiceInstallerDialog.DesktopLocation = (System.Drawing.Point)value;}
        }


        /// <summary>
        /// Define underlying DialogResult property
        /// </summary>
        [DispIdAttribute(18)]
        public System.Windows.Forms.DialogResult DialogResult
        {
            // On a form shown modally, setting any value other than None closes the form with that
            // result. Result at DispId 1 is not changed by this.
            get { return _ServiceInstallerDialog.DialogResult;}
            set { _ServiceInstallerDialog.DialogResult = value;}
        }


        /// <summary>
        /// Define underlying HelpButton property
        /// </summary>
        [DispIdAttribute(19)]
        public bool HelpButton
        {
            get { return _ServiceInstallerDialog.HelpButton;}
            set { _ServiceInstallerDialog.HelpButton = value;}
        }


        /// <summary>
        /// Define underlying Icon property
        /// </summary>
        [DispIdAttribute(20)]
        public VallaRel.Drawing.Icon Icon
        {
            get { return (VallaRel.Drawing.Icon)_ServiceInstallerDialog.Icon;}
            set { _ServiceInstallerDialog.Icon = (System.Drawing.Icon)value;}
        }


        /// <summary>
        /// Define underlying IsMdiChild property
        /// </summary>
        [DispIdAttribute(21)]
        public bool IsMdiChild
        {
            get { return _ServiceInstallerDialog.IsMdiChild;}
        }


        /// <summary>
        /// Define underlying IsMdiContainer property
        /// </summary>
        [DispIdAttribute(22)]
        public bool IsMdiContainer
        {
            get { return _ServiceInstallerDialog.IsMdiContainer;}
            set { _ServiceInstallerDialog.IsMdiContainer = value;}
        }


        /// <summary>
        /// Define underlying IsRestrictedWindow property
        /// </summary>
        [DispIdAttribute(23)]
        public bool IsRestrictedWindow
        {
            get { return _ServiceInstallerDialog.IsRestrictedWindow;}
        }


        /// <summary>
        /// Define underlying KeyPreview property
        /// </summary>
        [DispIdAttribute(24)]
        public bool KeyPreview
        {
            get { return _ServiceInstallerDialog.KeyPreview;}
            set { _ServiceInstallerDialog.KeyPreview = value;}
        }


        /// <summary>
        /// Define underlying Location property
        /// </summary>
        [DispIdAttribute(25)]
        public VallaRel.Drawing.Point Location
        {
            get { return (VallaRel.Drawing.Point)_ServiceInstallerDialog.Location;}
            set { _ServiceInstallerDialog.Location = (System.Drawing.Point)value;}
        }


        /// <summary>
        /// Define underlying MaximumSize property
        /// </summary>
        [DispIdAttribute(26)]
        public VallaRel.Drawing.Size MaximumSize
        {
            // In Windows Forms a size of (0, 0) means no limit.
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.MaximumSize;}
            set { _ServiceInstallerDialog.MaximumSize = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying MainMenuStrip property
        /// </summary>
        [DispIdAttribute(27)]
        public VallaRel.Windows.Forms.MenuStrip MainMenuStrip
        {
            get { return (VallaRel.Windows.Forms.MenuStrip)_ServiceInstallerDialog.MainMenuStrip;}
            set { _ServiceInstallerDialog.MainMenuStrip = (System.Windows.Forms.MenuStrip)value;}
        }


        /// <summary>
        /// Define underlying Margin property
        /// </summary>
        [DispIdAttribute(28)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get { return (VallaRel.Windows.Forms.Padding)_ServiceInstallerDialog.Margin;}
            set { _ServiceInstallerDialog.Margin = (System.Windows.Forms.Padding)value;}
        }


        /// <summary>
        /// Define underlying Menu property
        /// </summary>
        [DispIdAttribute(29)]
        public VallaRel.Windows.Forms.MainMenu Menu
        {
            get { return (VallaRel.Windows.Forms.MainMenu)_ServiceInstallerDialog.Menu;}
            set { _ServiceInstallerDialog.Menu = (System.Windows.Forms.MainMenu)value;}
        }


        /// <summary>
        /// Define underlying MinimumSize property
        /// </summary>
        [DispIdAttribute(30)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.MinimumSize;}
            // As with MaximumSize, (0, 0) means no limit.
            set { _ServiceInstallerDialog.MinimumSize = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying MaximizeBox property
        /// </summary>
        [DispIdAttribute(31)]
        public bool MaximizeBox
        {
            get { return _ServiceInstallerDialog.MaximizeBox;}
            set { _ServiceInstallerDialog.MaximizeBox = value;}
        }


        /// <summary>
        /// Define underlying MdiChildren property
        /// </summary>
        [DispIdAttribute(32)]
        public VallaRel.Windows.Forms.FormArray MdiChildren
        {
            get { return (VallaRel.Windows.Forms.FormArray)_ServiceInstallerDialog.MdiChildren;}
        }


        /// <summary>
        /// Define underlying MdiParent property
        /// </summary>
        [DispIdAttribute(33)]
        public VallaRel.Windows.Forms.Form MdiParent
        {
            get { return (VallaRel.Windows.Forms.Form)_ServiceInstallerDialog.MdiParent;}
            // The form assigned as MDI parent must have IsMdiContainer set to true, or Windows
            // Forms rejects it with an ArgumentException.
            set { _ServiceInstallerDialog.MdiParent = (System.Windows.Forms.Form)value;}
        }


        /// <summary>
        /// Define underlying MergedMenu property
        /// </summary>
        [DispIdAttribute(34)]
        public VallaRel.Windows.Forms.MainMenu MergedMenu
        {
            get { return (VallaRel.Windows.Forms.MainMenu)_ServiceInstallerDialog.MergedMenu;}
        }


        /// <summary>
        /// Define underlying MinimizeBox property
        /// </summary>
        [DispIdAttribute(35)]
        public bool MinimizeBox
        {
            get { return _ServiceInstallerDialog.MinimizeBox;}
            set { _ServiceInstallerDialog.MinimizeBox = value;}
        }


        /// <summary>
        /// Define underlying Modal property
        /// </summary>
        [DispIdAttribute(36)]
        public bool Modal
        {
            get { return _ServiceInstallerDialog.Modal;}
        }


        /// <summary>
        /// Define underlying Opacity property
        /// </summary>
        [DispIdAttribute(37)]
        public double Opacity
        {
            // Opacity runs from 0.0 (fully transparent) to 1.0 (opaque); 0.75 draws the dialog at
            // three quarters strength. Windows Forms clamps values outside that range.
            get { return _ServiceInstallerDialog.Opacity;}
            set { _ServiceInstallerDialog.Opacity = value;}
        }


        /// <summary>
        /// Define underlying OwnedForms property
        /// </summary>
        [DispIdAttribute(38)]
        public VallaRel.Windows.Forms.FormArray OwnedForms
        {
            get { return (VallaRel.Windows.Forms.FormArray)_ServiceInstallerDialog.OwnedForms;}
        }


        /// <summary>
        /// Define underlying Owner property
        /// </summary>
        [DispIdAttribute(39)]
        public VallaRel.Windows.Forms.Form Owner
        {
            get { return (VallaRel.Windows.Forms.Form)_ServiceInstallerDialog.Owner;}
            set { _ServiceInstallerDialog.Owner = (System.Windows.Forms.Form)value;}
        }


        /// <summary>
        /// Define underlying RestoreBounds property
        /// </summary>
        [DispIdAttribute(40)]
        public VallaRel.Drawing.Rectangle RestoreBounds
        {
            // While the dialog is maximized or minimized, this keeps the bounds it returns to when
            // restored.
            get { return (VallaRel.Drawing.Rectangle)_ServiceInstallerDialog.RestoreBounds;}
        }


        /// <summary>
        /// Define underlying RightToLeftLayout property
        /// </summary>
        [DispIdAttribute(41)]
        public bool RightToLeftLayout
        {
            get { return _ServiceInstallerDialog.RightToLeftLayout;}
            set { _ServiceInstallerDialog.RightToLeftLayout = value;}
        }


        /// <summary>
        /// Define underlying ShowInTaskbar property
        /// </summary>
        [DispIdAttribute(42)]
        public bool ShowInTaskbar
        {
            get { return _ServiceInstallerDialog.ShowInTaskbar;}
            set { _ServiceInstallerDialog.ShowInTaskbar = value;}
        }


        /// <summary>
        /// Define underlying ShowIcon property
        /// </summary>
        [DispIdAttribute(43)]
        public bool ShowIcon
        {
            get { return _ServiceInstallerDialog.ShowIcon;}
            set { _ServiceInstallerDialog.ShowIcon = value;}
        }


        /// <summary>
        /// Define underlying Size property
        /// </summary>
        [DispIdAttribute(44)]
        public VallaRel.Drawing.Size Size
        {
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.Size;}
            set { _ServiceInstallerDialog.Size = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying SizeGripStyle property
        /// </summary>
        [DispIdAttribute(45)]
        public System.Windows.Forms.SizeGripStyle SizeGripStyle
        {
            get { return _ServiceInstallerDialog.SizeGripStyle;}
            set { _ServiceInstallerDialog.SizeGripStyle = value;}
        }


        /// <summary>
        /// Define underlying StartPosition property
        /// </summary>
        [DispIdAttribute(46)]
        public System.Windows.Forms.FormStartPosition StartPosition
        {
            get { return _ServiceInstallerDialog.StartPosition;}
            set { _ServiceInstallerDialog.StartPosition = value;}
        }


        /// <summary>
        /// Define underlying TabIndex property
        /// </summary>
        [DispIdAttribute(47)]
        public int TabIndex
        {
            get { return _ServiceInstallerDialog.TabIndex;}
            set { _ServiceInstallerDialog.TabIndex = value;}
        }


        /// <summary>
        /// Define underlying TabStop property
        /// </summary>
        [DispIdAttribute(48)]
        public bool TabStop
        {
            get { return _ServiceInstallerDialog.TabStop;}
            set { _ServiceInstallerDialog.TabStop = value;}
        }


        /// <summary>
        /// Define underlying Text property
        /// </summary>
        [DispIdAttribute(49)]
        public string Text
        {
            get { return _ServiceInstallerDialog.Text;}
            set { _ServiceInstallerDialog.Text = value;}
        }


        /// <summary>
        /// Define underlying TopLevel property
        /// </summary>
        [DispIdAttribute(50)]
        public bool TopLevel
        {
            get { return _ServiceInstallerDialog.TopLevel;}
            set { _ServiceInstallerDialog.TopLevel = value;}
        }


        /// <summary>
        /// Define underlying TopMost property
        /// </summary>
        [DispIdAttribute(51)]
        public bool TopMost
        {
            get { return _ServiceInstallerDialog.TopMost;}
            set { _ServiceInstallerDialog.TopMost = value;}
        }


        /// <summary>
        /// Define underlying TransparencyKey property
        /// </summary>
        [DispIdAttribute(52)]
        public VallaRel.Drawing.Color TransparencyKey
        {
            get { return (VallaRel.Drawing.Color)_ServiceInstallerDialog.TransparencyKey;}
            set { _ServiceInstallerDialog.TransparencyKey = (System.Drawing.Color)value;}
        }


        /// <summary>
        /// Define underlying WindowState property
        /// </summary>
        [DispIdAttribute(53)]
        public System.Windows.Forms.FormWindowState WindowState
        {
            get { return _ServiceInstallerDialog.WindowState;}
            set { _ServiceInstallerDialog.WindowState = value;}
        }


        /// <summary>
        /// Define underlying AutoScaleDimensions property
        /// </summary>
        [DispIdAttribute(54)]
        public VallaRel.Drawing.SizeF AutoScaleDimensions
        {
            // With AutoScaleMode.Dpi, a form designed at 96 DPI (AutoScaleDimensions 96, 96) and
            // shown at 120 DPI (CurrentAutoScaleDimensions 120, 120) has its controls scaled by
            // 120 / 96 = 1.25.
            get { return (VallaRel.Drawing.SizeF)_ServiceInstallerDialog.AutoScaleDimensions;}
            set { _ServiceInstallerDialog.AutoScaleDimensions = (System.Drawing.SizeF)value;}
        }


        /// <summary>
        /// Define underlying AutoScaleMode property
        /// </summary>
        [DispIdAttribute(55)]
        public System.Windows.Forms.AutoScaleMode AutoScaleMode
        {
            get { return _ServiceInstallerDialog.AutoScaleMode;}
            set { _ServiceInstallerDialog.AutoScaleMode = value;}
        }


        /// <summary>
        /// Define underlying BindingContext property
        /// </summary>
        [DispIdAttribute(56)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get { return (VallaRel.Windows.Forms.BindingContext)_ServiceInstallerDialog.BindingContext;}
            set { _ServiceInstallerDialog.BindingContext = (System.Windows.Forms.BindingContext)value;}
        }


        /// <summary>
        /// Define underlying ActiveControl property
        /// </summary>
        [DispIdAttribute(57)]
        public VallaRel.Windows.Forms.Control ActiveControl
        {
            get { return (VallaRel.Windows.Forms.Control)_ServiceInstallerDialog.ActiveControl;}
            set { _ServiceInstallerDialog.ActiveControl = (System.Windows.Forms.Control)value;}
        }


        /// <summary>
        /// Define underlying CurrentAutoScaleDimensions property
        /// </summary>
        [DispIdAttribute(58)]
        public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions
        {
            // Read-only. These are the current metrics that AutoScaleDimensions is compared
            // against when scaling.
            get { return (VallaRel.Drawing.SizeF)_ServiceInstallerDialog.CurrentAutoScaleDimensions;}
        }


        /// <summary>
        /// Define underlying ParentForm property
        /// </summary>
        [DispIdAttribute(59)]
        public VallaRel.Windows.Forms.Form ParentForm
        {
            get { return (VallaRel.Windows.Forms.Form)_ServiceInstallerDialog.ParentForm;}
        }


        /// <summary>
        /// Define underlying AutoScrollMargin property
        /// </summary>
        [DispIdAttribute(60)]
        public VallaRel.Drawing.Size AutoScrollMargin
        {
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.AutoScrollMargin;}
            set { _ServiceInstallerDialog.AutoScrollMargin = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying AutoScrollPosition property
        /// </summary>
        [DispIdAttribute(61)]
        public VallaRel.Drawing.Point AutoScrollPosition
        {
            // AutoScrollPosition reads back as negative offsets but is set with positive ones.
            // After scrolling 50 pixels down, the getter returns (0, -50), and restoring that
            // position takes (0, 50).
            get { return (VallaRel.Drawing.Point)_ServiceInstallerDialog.AutoScrollPosition;}
            set { _ServiceInstallerDialog.AutoScrollPosition = (System.Drawing.Point)value;}
        }


        /// <summary>
        /// Define underlying AutoScrollMinSize property
        /// </summary>
        [DispIdAttribute(62)]
        public VallaRel.Drawing.Size AutoScrollMinSize
        {
            get { return (VallaRel.Drawing.Size)_ServiceInstallerDialog.AutoScrollMinSize;}
            set { _ServiceInstallerDialog.AutoScrollMinSize = (System.Drawing.Size)value;}
        }


        /// <summary>
        /// Define underlying DisplayRectangle property
        /// </summary>
        [DispIdAttribute(63)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get { return (VallaRel.Drawing.Rectangle)_ServiceInstallerDialog.DisplayRectangle;}
        }


        /// <summary>
        /// Define underlying HorizontalScroll property
        /// </summary>
        [DispIdAttribute(64)]
        public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll
        {
            get { return (VallaRel.Windows.Forms.HScrollProperties)_ServiceInstallerDialog.HorizontalScroll;}
        }


        /// <summary>
        /// Define underlying VerticalScroll property
        /// </summary>
        [DispIdAttribute(65)]
        public VallaRel.Windows.Forms.VScrollProperties VerticalScroll
        {
            get { return (VallaRel.Windows.Forms.VScrollProperties)_ServiceInstallerDialog.VerticalScroll;}
        }


        /// <summary>
        /// Define underlying DockPadding property
        /// </summary>
        [DispIdAttribute(66)]
        public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
        {
            get { return (VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges)_ServiceInstallerDialog.DockPadding;}
        }


        /// <summary>
        /// Define underlying AccessibilityObject property
        /// </summary>
        [DispIdAttribute(67)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get { return (VallaRel.Windows.Forms.AccessibleObject)_ServiceInstallerDialog.AccessibilityObject;}
        }


        /// <summary>
        /// Define underlying AccessibleDefaultActionDescription property
        /// </summary>
        [DispIdAttribute(68)]
        public string AccessibleDefaultActionDescription
        {
            get { return _ServiceInstallerDialog.AccessibleDefaultActionDescription;}
            set { _ServiceInstallerDialog.AccessibleDefaultActionDescription = value;}
        }


        /// <summary>
        /// Define underlying AccessibleDescription property
        /// </summary>
        [DispIdAttribute(69)]
        public string AccessibleDescription
        {
            get { return _ServiceInstallerDialog.AccessibleDescription;}
            set { _ServiceInstallerDialog.AccessibleDescription = value;}
        }


        /// <summary>
        /// Define underlying AccessibleName property
        /// </summary>
        [DispIdAttribute(70)]
        public string AccessibleName
        {
            get { return _ServiceInstallerDialog.AccessibleName;}
            set { _ServiceInstallerDialog.AccessibleName = value;}
        }


        /// <summary>
        /// Define underlying AccessibleRole property
        /// </summary>
        [DispIdAttribute(71)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _ServiceInstallerDialog.AccessibleRole;}
            set { _ServiceInstallerDialog.AccessibleRole = value;}
        }


        /// <summary>
        /// Define underlying AllowDrop property
        /// </summary>
        [DispIdAttribute(72)]
        public bool AllowDrop
        {
            get { return _ServiceInstallerDialog.AllowDrop;}
            set { _ServiceInstallerDialog.AllowDrop = value;}
        }


        /// <summary>
        /// Define underlying Anchor property
        /// </summary>
        [DispIdAttribute(73)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _ServiceInstallerDialog.Anchor;}
            set { _ServiceInstallerDialog.Anchor = value;}
        }


        /// <summary>
        /// Define underlying AutoScrollOffset property
        /// </summary>
        [DispIdAttribute(74)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return (VallaRel.Drawing.Point)_ServiceInstallerDialog.AutoScrollOffset;}
            set { _ServiceInstallerDialog.AutoScrollOffset = (System.Drawing.Point)value;}
        }


        /// <summary>
        /// Define underlying LayoutEngine property
        /// </summary>
        [DispIdAttribute(75)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_ServiceInstallerDialog.LayoutEngine;}
        }


        /// <summary>
        /// Define underlying BackgroundImage property
        /// </summary>
        [DispIdAttribute(76)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return (VallaRel.Drawing.Image)_ServiceInstallerDialog.BackgroundImage;}
            set { _ServiceInstallerDialog.BackgroundImage = (System.Drawing.Image)value;}
        }


        /// <summary>
        /// Define underlying BackgroundImageLayout property
        /// </summary>
        [DispIdAttribute(77)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _ServiceInstallerDialog.BackgroundImageLayout;}
            set { _ServiceInstallerDialog.BackgroundImageLayout = value;}
        }


        /// <summary>
        /// Define underlying Bottom property
        /// </summary>
        [DispIdAttribute(78)]
        public int Bottom
        {
            // Bottom is derived, not stored: it is Location.Y plus Height. A dialog at Y 100 with
            // Height 300 has Bottom 400. To move or resize the dialog, set Location, Height or
            // Bounds.
            get { return _ServiceInstallerDialog.Bottom;}
        }


        /// <summary>
        /// Define underlying Bounds property
        /// </summary>
        [DispIdAttribute(79)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get { return (VallaRel.Drawing.Rectangle)_ServiceInstallerDialog.Bounds;}
            set { _ServiceInstallerDialog.Bounds = (System.Drawing.Rectangle)value;}
        }


        /// <summary>
        /// Define underlying CanFocus property
        /// </summary>
        [DispIdAttribute(80)]
        public bool CanFocus
        {
            get { return _ServiceInstallerDialog.CanFocus;}
        }


        /// <summary>
        /// Define underlying CanSelect property
        /// </summary>
        [DispIdAttribute(81)]
        public bool CanSelect
        {
            get { return _ServiceInstallerDialog.CanSelect;}
        }


        /// <summary>
        /// Define underlying Capture property
        /// </summary>
        [DispIdAttribute(82)]
        public bool Capture
        {
            get { return _ServiceInstallerDialog.Capture;}
            set { _ServiceInstallerDialog.Capture = value;}
        }


        /// <summary>
        /// Define underlying CausesValidation property
        /// </summary>
        [DispIdAttribute(83)]
        public bool CausesValidation
        {
            get { return _ServiceInstallerDialog.CausesValidation;}
            set { _ServiceInstallerDialog.CausesValidation = value;}
        }


        /// <summary>
        /// Define underlying ClientRectangle property
        /// </summary>
        [DispIdAttribute(84)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            // Always starts at (0, 0) and has the size of ClientSize. A ClientSize of 300 by 200
            // gives (0, 0, 300, 200).
            get { return (VallaRel.Drawing.Rectangle)_ServiceInstallerDialog.ClientRectangle;}
        }


        /// <summary>
        /// Define underlying CompanyName property
        /// </summary>
        [DispIdAttribute(85)]
        public string CompanyName
        {
            // Read-only, and taken from the company attribute of the assembly that contains the
            // dialog's type.
            get { return _ServiceInstallerDialog.CompanyName;}
        }


        /// <summary>
        /// Define underlying ContainsFocus property
        /// </summary>
        [DispIdAttribute(86)]
        public bool ContainsFocus
        {
            get { return _ServiceInstallerDialog.ContainsFocus;}
        }


        /// <summary>
        /// Define underlying ContextMenu property
        /// </summary>
        [DispIdAttribute(87)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get { return (VallaRel.Windows.Forms.ContextMenu)_ServiceInstallerDialog.ContextMenu;}
            set { _ServiceInstallerDialog.ContextMenu = (System.Windows.Forms.ContextMenu)value;}
        }


        /// <summary>
        /// Define underlying ContextMenuStrip property
        /// </summary>
        [DispIdAttribute(88)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get { return (VallaRel.Windows.Forms.ContextMenuStrip)_ServiceInstallerDialog.ContextMenuStrip;}
            set { _ServiceInstallerDialog.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;}
        }


        /// <summary>
        /// Define underlying Controls property
        /// </summary>
        [DispIdAttribute(89)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls
        {
            get { return (VallaRel.Windows.Forms.Control_ControlCollection)_ServiceInstallerDialog.Controls;}
        }


        /// <summary>
        /// Define underlying Created property
        /// </summary>
        [DispIdAttribute(90)]
        public bool Created
        {
            get { return _ServiceInstallerDialog.Created;}
        }


        /// <summary>
        /// Define underlying Cursor property
        /// </summary>
        [DispIdAttribute(91)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            get { return (VallaRel.Windows.Forms.Cursor)_ServiceInstallerDialog.Cursor;}
            set { _ServiceInstallerDialog.Cursor = (System.Windows.Forms.Cursor)value;}
        }


        /// <summary>
        /// Define underlying DataBindings property
        /// </summary>
        [DispIdAttribute(92)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
        {
            get { return (VallaRel.Windows.Forms.ControlBindingsCollection)_ServiceInstallerDialog.DataBindings;}
        }


        /// <summary>
        /// Define underlying IsDisposed property
        /// </summary>
        [DispIdAttribute(93)]
        public bool IsDisposed
        {
            // After disposal, most Windows Forms members throw ObjectDisposedException, reading
            // Handle among them; this flag can be checked first.
            get { return _ServiceInstallerDialog.IsDisposed;}
        }


        /// <summary>
        /// Define underlying Disposing property
        /// </summary>
        [DispIdAttribute(94)]
        public bool Disposing
        {
            // True only while disposal is under way; IsDisposed becomes true once it completes.
            get { return _ServiceInstallerDialog.Disposing;}
        }


        /// <summary>
        /// Define underlying Dock property
        /// </summary>
        [DispIdAttribute(95)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _ServiceInstallerDialog.Dock;}
            set { _ServiceInstallerDialog.Dock = value;}
        }


        /// <summary>
        /// Define underlying Enabled property
        /// </summary>
        [DispIdAttribute(96)]
        public bool Enabled
        {
            get { return _ServiceInstallerDialog.Enabled;}
            set { _ServiceInstallerDialog.Enabled = value;}
        }


        /// <summary>
        /// Define underlying Focused property
        /// </summary>
        [DispIdAttribute(97)]
        public bool Focused
        {
            get { return _ServiceInstallerDialog.Focused;}
        }


        /// <summary>
        /// Define underlying Font property
        /// </summary>
        [DispIdAttribute(98)]
        public VallaRel.Drawing.Font Font
        {
            get { return (VallaRel.Drawing.Font)_ServiceInstallerDialog.Font;}
            set { _ServiceInstallerDialog.Font = (System.Drawing.Font)value;}
        }


        /// <summary>
        /// Define underlying ForeColor property
        /// </summary>
        [DispIdAttribute(99)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return (VallaRel.Drawing.Color)_ServiceInstallerDialog.ForeColor;}
            set { _ServiceInstallerDialog.ForeColor = (System.Drawing.Color)value;}
        }


        /// <summary>
        /// Define underlying Handle property
        /// </summary>
        [DispIdAttribute(100)]
        public IntPtr Handle
        {
            // Reading Handle creates the native window if it does not exist yet, so even
            // inspecting it from a script has that side effect. IsHandleCreated (DispId 103)
            // reports the state without creating the window.
            get { return (IntPtr)_ServiceInstallerDialog.Handle;}
        }


        /// <summary>
        /// Define underlying HasChildren property
        /// </summary>
        [DispIdAttribute(101)]
        public bool HasChildren
        {
            get { return _ServiceInstallerDialog.HasChildren;}
        }


        /// <summary>
        /// Define underlying Height property
        /// </summary>
        [DispIdAttribute(102)]
        public int Height
        {
            get { return _ServiceInstallerDialog.Height;}
            set { _ServiceInstallerDialog.Height = value;}
        }


        /// <summary>
        /// Define underlying IsHandleCreated property
        /// </summary>
        [DispIdAttribute(103)]
        public bool IsHandleCreated
        {
            // Unlike reading Handle, reading this never creates the window.
            get { return _ServiceInstallerDialog.IsHandleCreated;}
        }


        /// <summary>
        /// Define underlying InvokeRequired property
        /// </summary>
        [DispIdAttribute(104)]
        public bool InvokeRequired
        {
            // Windows Forms controls must be used on the thread that created their handle. When
            // this is true, the calling thread is a different one, and calls from it have to be
            // marshalled to the creating thread.
            get { return _ServiceInstallerDialog.InvokeRequired;}
        }


        /// <summary>
        /// Define underlying IsAccessible property
        /// </summary>
        [DispIdAttribute(105)]
        public bool IsAccessible
        {
            get { return _ServiceInstallerDialog.IsAccessible;}
            set { _ServiceInstallerDialog.IsAccessible = value;}
        }


        /// <summary>
        /// Define underlying IsMirrored property
        /// </summary>
        [DispIdAttribute(106)]
        public bool IsMirrored
        {
            get { return _ServiceInstallerDialog.IsMirrored;}
        }


        /// <summary>
        /// Define underlying Left property
        /// </summary>
        [DispIdAttribute(107)]
        public int Left
        {
            get { return _ServiceInstallerDialog.Left;}
            set { _ServiceInstallerDialog.Left = value;}
        }


        /// <summary>
        /// Define underlying Name property
        /// </summary>
        [DispIdAttribute(108)]
        public string Name
        {
            get { return _ServiceInstallerDialog.Name;}
            set { _ServiceInstallerDialog.Name = value;}
        }


        /// <summary>
        /// Define underlying Parent property
        /// </summary>
        [DispIdAttribute(109)]
        public VallaRel.Windows.Forms.Control Parent
        {
            get { return (VallaRel.Windows.Forms.Control)_ServiceInstallerDialog.Parent;}
            // A form with TopLevel true cannot be given a parent control. Clear TopLevel first, or
            // Windows Forms throws an ArgumentException.
            set { _ServiceInstallerDialog.Parent = (System.Windows.Forms.Control)value;}
        }


    }
}
