using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    
    
    /// <summary>
    /// Bridge around a Windows Forms PictureBox that exposes it to the Delphi host through dispatch
    /// ids. Every member forwards to the single wrapped control held in _PictureBox.
    /// </summary>
    public class PictureBox : IClrObject
    {
        
        /// <summary>
        /// The only state. Every property, event and method reads or writes this control, so two
        /// bridges built around the same control act on the same control.
        /// </summary>
        private System.Windows.Forms.PictureBox _PictureBox;

        /// <summary>
        /// Wraps an existing control without copying it. A null argument is stored as is, and every
        /// later member call would then fail on it.
        /// </summary>
        public PictureBox(System.Windows.Forms.PictureBox pictureBox)
        {
            this._PictureBox = pictureBox;
        }
        
        /// <summary>
        /// Creates and owns a new control. The host must call Dispose to release it.
        /// </summary>
        public PictureBox()
        {
            this._PictureBox = new System.Windows.Forms.PictureBox();
        }
        
        /// <summary>
        /// Takes the host-side Control bridge and unwraps it to the underlying PictureBox. This
        /// relies on ClrUtils.UnWrap producing a System.Windows.Forms.PictureBox.
        /// </summary>
        public PictureBox(Control control) :
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.PictureBox>(control))
        {
        }
        
        /// <summary>
        /// null maps to null in both directions, so the host never gets a bridge around a null
        /// control.
        /// </summary>
        public static implicit operator PictureBox(System.Windows.Forms.PictureBox pictureBox)
        {
            if (pictureBox != null)
            {
                // A new bridge is created on each conversion. Two conversions of one control give
                // two bridge objects over the same control.
                return new PictureBox(pictureBox);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Gives back the same control instance that the bridge holds, not a copy.
        /// </summary>
        public static implicit operator System.Windows.Forms.PictureBox(PictureBox pictureBox)
        {
            if (pictureBox != null)
            {
                return pictureBox._PictureBox;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped object is cast to PictureBox, so a ClrObject holding any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator PictureBox(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new PictureBox(((System.Windows.Forms.PictureBox)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// A null bridge gives a null ClrObject instead of wrapping null.
        /// </summary>
        public static implicit operator ClrObject(PictureBox pictureBox)
        {
            if (pictureBox != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(pictureBox._PictureBox);
            }
            else
            {
                return null;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether the control can accept data that the user drags onto it.</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool AllowDrop
        {
            get
            {
                return _PictureBox.AllowDrop;
            }
            set
            {
                _PictureBox.AllowDrop = value;
            }
        }
        
        ///<summary>Gets or sets the border style of the picture box.</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get
            {
                return _PictureBox.BorderStyle;
            }
            set
            {
                _PictureBox.BorderStyle = value;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether controls in this container cause the System.Windows.Forms.ContainerControl.Validating and System.Windows.Forms.ContainerControl.Validated events to be raised.</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool CausesValidation
        {
            get
            {
                return _PictureBox.CausesValidation;
            }
            set
            {
                _PictureBox.CausesValidation = value;
            }
        }
        
        ///<summary>Gets or sets the image to display when the image specified by the System.Windows.Forms.PictureBox.Image property fails to load.</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Image ErrorImage
        {
            get
            {
                return ((VallaRel.Drawing.Image)(_PictureBox.ErrorImage));
            }
            set
            {
                _PictureBox.ErrorImage = ((System.Drawing.Image)(value));
            }
        }
        
        ///<summary>Gets or sets the foreground color of the control.</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return ((VallaRel.Drawing.Color)(_PictureBox.ForeColor));
            }
            set
            {
                _PictureBox.ForeColor = ((System.Drawing.Color)(value));
            }
        }
        
        ///<summary>Gets or sets the font of the text displayed by the control.</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return ((VallaRel.Drawing.Font)(_PictureBox.Font));
            }
            set
            {
                _PictureBox.Font = ((System.Drawing.Font)(value));
            }
        }
        
        ///<summary>Gets or sets the image that is displayed by the System.Windows.Forms.PictureBox.</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Drawing.Image Image
        {
            get
            {
                return ((VallaRel.Drawing.Image)(_PictureBox.Image));
            }
            set
            {
                _PictureBox.Image = ((System.Drawing.Image)(value));
            }
        }
        
        ///<summary>Gets or sets the path of the file to load the image asynchronously from.</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string ImageLocation
        {
            get
            {
                return _PictureBox.ImageLocation;
            }
            set
            {
                _PictureBox.ImageLocation = value;
            }
        }
        
        ///<summary>Gets or sets the image to display when the image asynchronously loaded by the System.Windows.Forms.PictureBox.ImageLocation property is loading.</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Image InitialImage
        {
            get
            {
                return ((VallaRel.Drawing.Image)(_PictureBox.InitialImage));
            }
            set
            {
                _PictureBox.InitialImage = ((System.Drawing.Image)(value));
            }
        }
        
        ///<summary>Gets or sets the Input Method Editor (IME) mode of the control.</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return _PictureBox.ImeMode;
            }
            set
            {
                _PictureBox.ImeMode = value;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether control's elements are aligned to support locales using right-to-left fonts.</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return _PictureBox.RightToLeft;
            }
            set
            {
                _PictureBox.RightToLeft = value;
            }
        }
        
        ///<summary>Gets or sets a value indicating how an image is positioned within a System.Windows.Forms.PictureBox.</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Windows.Forms.PictureBoxSizeMode SizeMode
        {
            get
            {
                return _PictureBox.SizeMode;
            }
            set
            {
                _PictureBox.SizeMode = value;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether the user can give the focus to this control using the TAB key.</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool TabStop
        {
            get
            {
                return _PictureBox.TabStop;
            }
            set
            {
                _PictureBox.TabStop = value;
            }
        }
        
        ///<summary>Gets or sets the tab order of the control within its container.</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public int TabIndex
        {
            get
            {
                return _PictureBox.TabIndex;
            }
            set
            {
                _PictureBox.TabIndex = value;
            }
        }
        
        ///<summary>Gets or sets the text associated with this control.</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public string Text
        {
            get
            {
                return _PictureBox.Text;
            }
            set
            {
                _PictureBox.Text = value;
            }
        }
        
        ///<summary>Indicates whether the image is loaded before the form is displayed.</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool WaitOnLoad
        {
            get
            {
                return _PictureBox.WaitOnLoad;
            }
            set
            {
                _PictureBox.WaitOnLoad = value;
            }
        }
        
        ///<summary>Gets the System.Windows.Forms.AccessibleObject assigned to the control.</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                return ((AccessibleObject)(_PictureBox.AccessibilityObject));
            }
        }
        
        ///<summary>Gets or sets the default action description of the control for use by accessibility client applications.</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return _PictureBox.AccessibleDefaultActionDescription;
            }
            set
            {
                _PictureBox.AccessibleDefaultActionDescription = value;
            }
        }
        
        ///<summary>Gets or sets the accessible description of the control for use by accessibility client applications.</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public string AccessibleDescription
        {
            get
            {
                return _PictureBox.AccessibleDescription;
            }
            set
            {
                _PictureBox.AccessibleDescription = value;
            }
        }
        
        ///<summary>Gets or sets the accessible name of the control for use by accessibility client applications.</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public string AccessibleName
        {
            get
            {
                return _PictureBox.AccessibleName;
            }
            set
            {
                _PictureBox.AccessibleName = value;
            }
        }
        
        ///<summary>Gets or sets the accessible role of the control, which specifies the type of user interface element of the control.</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return _PictureBox.AccessibleRole;
            }
            set
            {
                _PictureBox.AccessibleRole = value;
            }
        }
        
        ///<summary>Gets or sets the edges of the container to which a control is bound and determines how a control is resized with its parent.</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _PictureBox.Anchor;
            }
            set
            {
                _PictureBox.Anchor = value;
            }
        }
        
        /// <summary>
        /// Has no summary, unlike its neighbours, but it forwards to the control's AutoSize just
        /// like the others.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool AutoSize
        {
            get
            {
                return _PictureBox.AutoSize;
            }
            set
            {
                _PictureBox.AutoSize = value;
            }
        }
        
        ///<summary>Gets or sets the location of the auto-scroll position.</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                return ((VallaRel.Drawing.Point)(_PictureBox.AutoScrollOffset));
            }
            set
            {
                _PictureBox.AutoScrollOffset = ((System.Drawing.Point)(value));
            }
        }
        
        ///<summary>Gets an object that contains information about the layout of the control.</summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return ((VallaRel.Windows.Forms.Layout.LayoutEngine)(_PictureBox.LayoutEngine));
            }
        }
        
        ///<summary>Gets or sets the background color for the control.</summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return ((VallaRel.Drawing.Color)(_PictureBox.BackColor));
            }
            set
            {
                _PictureBox.BackColor = ((System.Drawing.Color)(value));
            }
        }
        
        ///<summary>Gets or sets the background image displayed in the control.</summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return ((VallaRel.Drawing.Image)(_PictureBox.BackgroundImage));
            }
            set
            {
                _PictureBox.BackgroundImage = ((System.Drawing.Image)(value));
            }
        }
        
        ///<summary>Gets or sets the background image layout as defined in the System.Windows.Forms.ImageLayout enumeration.</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _PictureBox.BackgroundImageLayout;
            }
            set
            {
                _PictureBox.BackgroundImageLayout = value;
            }
        }
        
        ///<summary>Gets or sets the System.Windows.Forms.BindingContext for the control.</summary>
        [System.Runtime.InteropServices.DispId(28)]
        public BindingContext BindingContext
        {
            get
            {
                return ((BindingContext)(_PictureBox.BindingContext));
            }
            set
            {
                _PictureBox.BindingContext = ((System.Windows.Forms.BindingContext)(value));
            }
        }
        
        ///<summary>Gets the distance, in pixels, between the bottom edge of the control and the top edge of its container's client area.</summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int Bottom
        {
            get
            {
                return _PictureBox.Bottom;
            }
        }
        
        ///<summary>Gets or sets the size and location of the control including its nonclient elements, in pixels, relative to the parent control.</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return ((VallaRel.Drawing.Rectangle)(_PictureBox.Bounds));
            }
            set
            {
                _PictureBox.Bounds = ((System.Drawing.Rectangle)(value));
            }
        }
        
        ///<summary>Gets a value indicating whether the control can receive focus.</summary>
        [System.Runtime.InteropServices.DispId(31)]
        public bool CanFocus
        {
            get
            {
                return _PictureBox.CanFocus;
            }
        }
        
        ///<summary>Gets a value indicating whether the control can be selected.</summary>
        [System.Runtime.InteropServices.DispId(32)]
        public bool CanSelect
        {
            get
            {
                return _PictureBox.CanSelect;
            }
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public bool Capture
        {
            get
            {
                return _PictureBox.Capture;
            }
            set
            {
                _PictureBox.Capture = value;
            }
        }
        
        ///<summary>Gets the dimensions of the control's client area.</summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return ((VallaRel.Drawing.Rectangle)(_PictureBox.ClientRectangle));
            }
        }
        
        ///<summary>Gets or sets the height and width of the control's client area.</summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                return ((VallaRel.Drawing.Size)(_PictureBox.ClientSize));
            }
            set
            {
                _PictureBox.ClientSize = ((System.Drawing.Size)(value));
            }
        }
        
        ///<summary>Gets the company name of the assembly that contains the control.</summary>
        [System.Runtime.InteropServices.DispId(36)]
        public string CompanyName
        {
            get
            {
                return _PictureBox.CompanyName;
            }
        }
        
        ///<summary>Gets a value indicating whether the control, or one of its child controls, currently has the input focus.</summary>
        [System.Runtime.InteropServices.DispId(37)]
        public bool ContainsFocus
        {
            get
            {
                return _PictureBox.ContainsFocus;
            }
        }
        
        ///<summary>[The System.Windows.Forms.ContextMenu class is supported for backward compatibility if you have some context menu logic that you do not want to rewrite. .NET Framework version 2.0 offers a new object with more functionality and a new implementation.]</summary>
        [System.Runtime.InteropServices.DispId(38)]
        public ContextMenu ContextMenu
        {
            get
            {
                return ((ContextMenu)(_PictureBox.ContextMenu));
            }
            set
            {
                _PictureBox.ContextMenu = ((System.Windows.Forms.ContextMenu)(value));
            }
        }
        
        ///<summary>Gets or sets the shortcut menu associated with the control.</summary>
        [System.Runtime.InteropServices.DispId(39)]
        public ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return ((ContextMenuStrip)(_PictureBox.ContextMenuStrip));
            }
            set
            {
                _PictureBox.ContextMenuStrip = ((System.Windows.Forms.ContextMenuStrip)(value));
            }
        }
        
        ///<summary>Gets the collection of controls contained within the control.</summary>
        [System.Runtime.InteropServices.DispId(40)]
        public Control_ControlCollection Controls
        {
            get
            {
                return ((Control_ControlCollection)(_PictureBox.Controls));
            }
        }
        
        ///<summary>Gets a value indicating whether the control has been created.</summary>
        [System.Runtime.InteropServices.DispId(41)]
        public bool Created
        {
            get
            {
                return _PictureBox.Created;
            }
        }
        
        ///<summary>Gets or sets the cursor that is displayed when the mouse pointer is over the control.</summary>
        [System.Runtime.InteropServices.DispId(42)]
        public Cursor Cursor
        {
            get
            {
                return ((Cursor)(_PictureBox.Cursor));
            }
            set
            {
                _PictureBox.Cursor = ((System.Windows.Forms.Cursor)(value));
            }
        }
        
        ///<summary>Gets the collection of data-binding objects for this System.Windows.Forms.Control.</summary>
        [System.Runtime.InteropServices.DispId(43)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return ((ControlBindingsCollection)(_PictureBox.DataBindings));
            }
        }
        
        ///<summary>For a description of this value, see Control.DisplayRectangle.</summary>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return ((VallaRel.Drawing.Rectangle)(_PictureBox.DisplayRectangle));
            }
        }
        
        ///<summary>Gets a value indicating whether the control has been disposed of.</summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool IsDisposed
        {
            get
            {
                return _PictureBox.IsDisposed;
            }
        }
        
        ///<summary>Gets a value indicating whether the control is in the process of being disposed of.</summary>
        [System.Runtime.InteropServices.DispId(46)]
        public bool Disposing
        {
            get
            {
                return _PictureBox.Disposing;
            }
        }
        
        ///<summary>Gets or sets which control borders are docked to its parent control and determines how a control is resized with its parent.</summary>
        [System.Runtime.InteropServices.DispId(47)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return _PictureBox.Dock;
            }
            set
            {
                _PictureBox.Dock = value;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether the control can respond to user interaction.</summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool Enabled
        {
            get
            {
                return _PictureBox.Enabled;
            }
            set
            {
                _PictureBox.Enabled = value;
            }
        }
        
        ///<summary>Gets a value indicating whether the control has input focus.</summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool Focused
        {
            get
            {
                return _PictureBox.Focused;
            }
        }
        
        ///<summary>Gets the window handle that the control is bound to.</summary>
        [System.Runtime.InteropServices.DispId(50)]
        public IntPtr Handle
        {
            get
            {
                // Reading Handle makes Windows Forms create the window handle if it does not exist
                // yet, so this getter has that side effect.
                return ((IntPtr)(_PictureBox.Handle));
            }
        }
        
        ///<summary>Gets a value indicating whether the control contains one or more child controls.</summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool HasChildren
        {
            get
            {
                return _PictureBox.HasChildren;
            }
        }
        
        ///<summary>Gets or sets the height of the control.</summary>
        [System.Runtime.InteropServices.DispId(52)]
        public int Height
        {
            get
            {
                return _PictureBox.Height;
            }
            set
            {
                _PictureBox.Height = value;
            }
        }
        
        ///<summary>Gets a value indicating whether the control's handle has been created.</summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsHandleCreated
        {
            get
            {
                return _PictureBox.IsHandleCreated;
            }
        }
        
        ///<summary>Gets a value indicating whether the caller must call an invoke method when making method calls to the control because the caller is on a different thread than the one the control was created on.</summary>
        [System.Runtime.InteropServices.DispId(54)]
        public bool InvokeRequired
        {
            get
            {
                return _PictureBox.InvokeRequired;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether the control is visible to accessibility applications.</summary>
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsAccessible
        {
            get
            {
                return _PictureBox.IsAccessible;
            }
            set
            {
                _PictureBox.IsAccessible = value;
            }
        }
        
        ///<summary>Gets a value indicating whether the control's elements are aligned to support locales using right-to-left fonts.</summary>
        [System.Runtime.InteropServices.DispId(56)]
        public bool IsMirrored
        {
            get
            {
                return _PictureBox.IsMirrored;
            }
        }
        
        ///<summary>Gets or sets the distance, in pixels, between the left edge of the control and the left edge of its container's client area.</summary>
        [System.Runtime.InteropServices.DispId(57)]
        public int Left
        {
            get
            {
                return _PictureBox.Left;
            }
            set
            {
                _PictureBox.Left = value;
            }
        }
        
        ///<summary>Gets or sets the coordinates of the upper-left corner of the control relative to the upper-left corner of its container.</summary>
        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                return ((VallaRel.Drawing.Point)(_PictureBox.Location));
            }
            set
            {
                _PictureBox.Location = ((System.Drawing.Point)(value));
            }
        }
        
        ///<summary>Gets or sets the space between controls.</summary>
        [System.Runtime.InteropServices.DispId(59)]
        public Padding Margin
        {
            get
            {
                return ((Padding)(_PictureBox.Margin));
            }
            set
            {
                _PictureBox.Margin = ((System.Windows.Forms.Padding)(value));
            }
        }
        
        ///<summary>Gets or sets the maximum size the control can be resized to.</summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get
            {
                return ((VallaRel.Drawing.Size)(_PictureBox.MaximumSize));
            }
            set
            {
                _PictureBox.MaximumSize = ((System.Drawing.Size)(value));
            }
        }
        
        ///<summary>Gets or sets the minimum size the control can be resized to.</summary>
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                return ((VallaRel.Drawing.Size)(_PictureBox.MinimumSize));
            }
            set
            {
                _PictureBox.MinimumSize = ((System.Drawing.Size)(value));
            }
        }
        
        ///<summary>Gets or sets the name of the control.</summary>
        [System.Runtime.InteropServices.DispId(62)]
        public string Name
        {
            get
            {
                return _PictureBox.Name;
            }
            set
            {
                _PictureBox.Name = value;
            }
        }
        
        ///<summary>Gets or sets the parent container of the specified control.</summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Control Parent
        {
            get
            {
                return ((Control)(_PictureBox.Parent));
            }
            set
            {
                _PictureBox.Parent = ((System.Windows.Forms.Control)(value));
            }
        }
        
        ///<summary>Gets the product name of the assembly that contains the control.</summary>
        [System.Runtime.InteropServices.DispId(64)]
        public string ProductName
        {
            get
            {
                return _PictureBox.ProductName;
            }
        }
        
        ///<summary>Gets the version of the assembly containing the control.</summary>
        [System.Runtime.InteropServices.DispId(65)]
        public string ProductVersion
        {
            get
            {
                return _PictureBox.ProductVersion;
            }
        }
        
        ///<summary>Gets a value indicating whether the control is currently re-creating its handle.</summary>
        [System.Runtime.InteropServices.DispId(66)]
        public bool RecreatingHandle
        {
            get
            {
                return _PictureBox.RecreatingHandle;
            }
        }
        
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return ((VallaRel.Drawing.Region)(_PictureBox.Region));
            }
            set
            {
                _PictureBox.Region = ((System.Drawing.Region)(value));
            }
        }
        
        ///<summary>Gets the distance, in pixels, between the right edge of the control and the left edge of its container's client area.</summary>
        [System.Runtime.InteropServices.DispId(68)]
        public int Right
        {
            get
            {
                return _PictureBox.Right;
            }
        }
        
        ///<summary>Gets or sets the site of the control.</summary>
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // The control's site is wrapped for the host on read and unwrapped on write. A
                // site set through here is therefore the plain System.ComponentModel.ISite.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_PictureBox.Site);
            }
            set
            {
                _PictureBox.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        
        ///<summary>Gets or sets the size of the control.</summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return ((VallaRel.Drawing.Size)(_PictureBox.Size));
            }
            set
            {
                _PictureBox.Size = ((System.Drawing.Size)(value));
            }
        }
        
        ///<summary>Gets or sets the object that contains data about the control.</summary>
        [System.Runtime.InteropServices.DispId(71)]
        public object Tag
        {
            get
            {
                return _PictureBox.Tag;
            }
            set
            {
                _PictureBox.Tag = value;
            }
        }
        
        ///<summary>Gets or sets the object that contains data about the control.</summary>
        [System.Runtime.InteropServices.DispId(72)]
        public ClrObject Tag_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox.Tag);
            }
            set
            {
                // The value is unwrapped before it is stored, so Tag later returns the raw object,
                // not the ClrObject wrapper.
                _PictureBox.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        
        ///<summary>Gets or sets the distance, in pixels, between the top edge of the control and the top edge of its container's client area.</summary>
        [System.Runtime.InteropServices.DispId(73)]
        public int Top
        {
            get
            {
                return _PictureBox.Top;
            }
            set
            {
                _PictureBox.Top = value;
            }
        }
        
        ///<summary>Gets the top-level System.Windows.Forms.Control that contains this control.</summary>
        [System.Runtime.InteropServices.DispId(74)]
        public Control TopLevelControl
        {
            get
            {
                return ((Control)(_PictureBox.TopLevelControl));
            }
        }
        
        [System.Runtime.InteropServices.DispId(75)]
        public bool UseWaitCursor
        {
            get
            {
                return _PictureBox.UseWaitCursor;
            }
            set
            {
                _PictureBox.UseWaitCursor = value;
            }
        }
        
        ///<summary>Gets or sets a value indicating whether the control and all its child controls are displayed.</summary>
        [System.Runtime.InteropServices.DispId(76)]
        public bool Visible
        {
            get
            {
                return _PictureBox.Visible;
            }
            set
            {
                _PictureBox.Visible = value;
            }
        }
        
        ///<summary>Gets or sets the width of the control.</summary>
        [System.Runtime.InteropServices.DispId(77)]
        public int Width
        {
            get
            {
                return _PictureBox.Width;
            }
            set
            {
                _PictureBox.Width = value;
            }
        }
        
        ///<summary>Gets or sets the window target for the control.</summary>
        [System.Runtime.InteropServices.DispId(78)]
        public IWindowTarget WindowTarget
        {
            get
            {
                // Wrapped on read and unwrapped on write, like Site, so the control always holds
                // the raw IWindowTarget.
                return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_PictureBox.WindowTarget);
            }
            set
            {
                _PictureBox.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
            }
        }
        
        ///<summary>Gets the size of a rectangular area into which the control can fit.</summary>
        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return ((VallaRel.Drawing.Size)(_PictureBox.PreferredSize));
            }
        }
        
        [System.Runtime.InteropServices.DispId(80)]
        public Padding Padding
        {
            get
            {
                return ((Padding)(_PictureBox.Padding));
            }
            set
            {
                _PictureBox.Padding = ((System.Windows.Forms.Padding)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                // Read-only. It wraps the component's container for the host, and the result is
                // null when the control is not sited in a container.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_PictureBox.Container);
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.ContainerControl.CausesValidation property of an object changes.</summary>
        [System.Runtime.InteropServices.DispId(82)]
        public void Add_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored, so the host can pass nil without an error.
            if ((Event != null))
            {
                // The host handler is wrapped in a lambda that converts the event arguments to the
                // bridge's EventArgs type before calling it.
                _PictureBox.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.ContainerControl.CausesValidation property of an object changes.</summary>
        [System.Runtime.InteropServices.DispId(83)]
        public void Remove_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.ContainerControl.CausesValidation property of an object changes.</summary>
        [System.Runtime.InteropServices.DispId(84)]
        public void Add_CausesValidationChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            // Registers a native callback under the event name string. That string must match the
            // Windows Forms event name exactly, because it is the only link to the real event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.ContainerControl.CausesValidation property of an object changes.</summary>
        [System.Runtime.InteropServices.DispId(85)]
        public void Remove_CausesValidationChanged(
                    System.IntPtr FunctionPointer)
        {
            // Looked up by the same event name and function pointer as at registration. No
            // DelphiObject is passed here, so the pointer alone identifies the callback.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.ContainerControl.CausesValidation property of an object changes.</summary>
        [System.Runtime.InteropServices.DispId(86)]
        public void Add_CausesValidationChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            // Delegate overload. Registration and removal go through the shared
            // ClrEventCallbacks.Instance, so every bridge uses one registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.ContainerControl.CausesValidation property of an object changes.</summary>
        [System.Runtime.InteropServices.DispId(87)]
        public void Remove_CausesValidationChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the ForeColor property value changes.</summary>
        [System.Runtime.InteropServices.DispId(88)]
        public void Add_ForeColorChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the ForeColor property value changes.</summary>
        [System.Runtime.InteropServices.DispId(89)]
        public void Remove_ForeColorChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the ForeColor property value changes.</summary>
        [System.Runtime.InteropServices.DispId(90)]
        public void Add_ForeColorChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the ForeColor property value changes.</summary>
        [System.Runtime.InteropServices.DispId(91)]
        public void Remove_ForeColorChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the ForeColor property value changes.</summary>
        [System.Runtime.InteropServices.DispId(92)]
        public void Add_ForeColorChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the ForeColor property value changes.</summary>
        [System.Runtime.InteropServices.DispId(93)]
        public void Remove_ForeColorChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Font property value changes.</summary>
        [System.Runtime.InteropServices.DispId(94)]
        public void Add_FontChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Font property value changes.</summary>
        [System.Runtime.InteropServices.DispId(95)]
        public void Remove_FontChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Font property value changes.</summary>
        [System.Runtime.InteropServices.DispId(96)]
        public void Add_FontChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Font property value changes.</summary>
        [System.Runtime.InteropServices.DispId(97)]
        public void Remove_FontChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Font property value changes.</summary>
        [System.Runtime.InteropServices.DispId(98)]
        public void Add_FontChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Font property value changes.</summary>
        [System.Runtime.InteropServices.DispId(99)]
        public void Remove_FontChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.Control.ImeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(100)]
        public void Add_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.Control.ImeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(101)]
        public void Remove_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.Control.ImeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(102)]
        public void Add_ImeModeChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.Control.ImeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_ImeModeChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.Control.ImeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(104)]
        public void Add_ImeModeChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.Control.ImeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_ImeModeChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the image is loaded.</summary>
        [System.Runtime.InteropServices.DispId(106)]
        public void Add_LoadCompleted(VallaRel.ComponentModel.AsyncCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                // LoadCompleted fires for asynchronous loads started by LoadAsync or by setting
                // ImageLocation when WaitOnLoad is false.
                _PictureBox.LoadCompleted += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.AsyncCompletedEventHandler>("LoadCompleted", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.ComponentModel.AsyncCompletedEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the image is loaded.</summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_LoadCompleted(VallaRel.ComponentModel.AsyncCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.LoadCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.AsyncCompletedEventHandler>("LoadCompleted", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.ComponentModel.AsyncCompletedEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the image is loaded.</summary>
        [System.Runtime.InteropServices.DispId(108)]
        public void Add_LoadCompleted(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LoadCompleted", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the image is loaded.</summary>
        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_LoadCompleted(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadCompleted", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the image is loaded.</summary>
        [System.Runtime.InteropServices.DispId(110)]
        public void Add_LoadCompleted(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LoadCompleted", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the image is loaded.</summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_LoadCompleted(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadCompleted", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when more of the image has been loaded.</summary>
        [System.Runtime.InteropServices.DispId(112)]
        public void Add_LoadProgressChanged(VallaRel.ComponentModel.ProgressChangedEventHandler Event)
        {
            if ((Event != null))
            {
                // Progress events are raised only during asynchronous loads.
                _PictureBox.LoadProgressChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.ProgressChangedEventHandler>("LoadProgressChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.ComponentModel.ProgressChangedEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when more of the image has been loaded.</summary>
        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_LoadProgressChanged(VallaRel.ComponentModel.ProgressChangedEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.LoadProgressChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ProgressChangedEventHandler>("LoadProgressChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.ComponentModel.ProgressChangedEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when more of the image has been loaded.</summary>
        [System.Runtime.InteropServices.DispId(114)]
        public void Add_LoadProgressChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LoadProgressChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when more of the image has been loaded.</summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_LoadProgressChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadProgressChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when more of the image has been loaded.</summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_LoadProgressChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LoadProgressChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when more of the image has been loaded.</summary>
        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_LoadProgressChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadProgressChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.RightToLeft property has changed.</summary>
        [System.Runtime.InteropServices.DispId(118)]
        public void Add_RightToLeftChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.RightToLeft property has changed.</summary>
        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_RightToLeftChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.RightToLeft property has changed.</summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void Add_RightToLeftChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.RightToLeft property has changed.</summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_RightToLeftChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.RightToLeft property has changed.</summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void Add_RightToLeftChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.RightToLeft property has changed.</summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_RightToLeftChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.SizeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(124)]
        public void Add_SizeModeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.SizeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeModeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.SizeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_SizeModeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.SizeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeModeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.SizeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(126)]
        public void Add_SizeModeChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeModeChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.SizeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_SizeModeChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeModeChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.SizeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void Add_SizeModeChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeModeChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.SizeMode property changes.</summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_SizeModeChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeModeChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.TabStop property changes.</summary>
        [System.Runtime.InteropServices.DispId(130)]
        public void Add_TabStopChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.TabStop property changes.</summary>
        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_TabStopChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.TabStop property changes.</summary>
        [System.Runtime.InteropServices.DispId(132)]
        public void Add_TabStopChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.TabStop property changes.</summary>
        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_TabStopChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.TabStop property changes.</summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void Add_TabStopChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.TabStop property changes.</summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_TabStopChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.TabIndex property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(136)]
        public void Add_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.TabIndex property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_TabIndexChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.TabIndex property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(138)]
        public void Add_TabIndexChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.TabIndex property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_TabIndexChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.TabIndex property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(140)]
        public void Add_TabIndexChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.TabIndex property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_TabIndexChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Text property changes.</summary>
        [System.Runtime.InteropServices.DispId(142)]
        public void Add_TextChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Text property changes.</summary>
        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_TextChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Text property changes.</summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void Add_TextChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Text property changes.</summary>
        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_TextChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Text property changes.</summary>
        [System.Runtime.InteropServices.DispId(146)]
        public void Add_TextChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Text property changes.</summary>
        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_TextChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is entered.</summary>
        [System.Runtime.InteropServices.DispId(148)]
        public void Add_Enter(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is entered.</summary>
        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_Enter(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is entered.</summary>
        [System.Runtime.InteropServices.DispId(150)]
        public void Add_Enter(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is entered.</summary>
        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_Enter(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is entered.</summary>
        [System.Runtime.InteropServices.DispId(152)]
        public void Add_Enter(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is entered.</summary>
        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_Enter(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a key is released while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(154)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.KeyEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a key is released while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.KeyEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a key is released while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(156)]
        public void Add_KeyUp(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a key is released while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_KeyUp(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a key is released while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Add_KeyUp(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a key is released while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_KeyUp(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(160)]
        public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.KeyEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.KeyEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(162)]
        public void Add_KeyDown(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_KeyDown(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(164)]
        public void Add_KeyDown(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_KeyDown(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(166)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.KeyPressEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.KeyPressEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(168)]
        public void Add_KeyPress(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_KeyPress(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(170)]
        public void Add_KeyPress(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a key is pressed while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_KeyPress(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the input focus leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(172)]
        public void Add_Leave(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the input focus leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_Leave(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the input focus leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(174)]
        public void Add_Leave(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the input focus leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_Leave(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the input focus leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(176)]
        public void Add_Leave(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the input focus leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_Leave(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.AutoSize property has changed.</summary>
        [System.Runtime.InteropServices.DispId(178)]
        public void Add_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.AutoSize property has changed.</summary>
        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.AutoSize property has changed.</summary>
        [System.Runtime.InteropServices.DispId(180)]
        public void Add_AutoSizeChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.AutoSize property has changed.</summary>
        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_AutoSizeChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.AutoSize property has changed.</summary>
        [System.Runtime.InteropServices.DispId(182)]
        public void Add_AutoSizeChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.AutoSize property has changed.</summary>
        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_AutoSizeChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackColor property changes.</summary>
        [System.Runtime.InteropServices.DispId(184)]
        public void Add_BackColorChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackColor property changes.</summary>
        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_BackColorChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackColor property changes.</summary>
        [System.Runtime.InteropServices.DispId(186)]
        public void Add_BackColorChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackColor property changes.</summary>
        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_BackColorChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackColor property changes.</summary>
        [System.Runtime.InteropServices.DispId(188)]
        public void Add_BackColorChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackColor property changes.</summary>
        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_BackColorChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImage property changes.</summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Add_BackgroundImageChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImage property changes.</summary>
        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_BackgroundImageChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImage property changes.</summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Add_BackgroundImageChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImage property changes.</summary>
        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_BackgroundImageChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImage property changes.</summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Add_BackgroundImageChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImage property changes.</summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_BackgroundImageChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImageLayout property changes.</summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Add_BackgroundImageLayoutChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImageLayout property changes.</summary>
        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_BackgroundImageLayoutChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImageLayout property changes.</summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void Add_BackgroundImageLayoutChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImageLayout property changes.</summary>
        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_BackgroundImageLayoutChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImageLayout property changes.</summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Add_BackgroundImageLayoutChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BackgroundImageLayout property changes.</summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_BackgroundImageLayoutChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BindingContext property changes.</summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Add_BindingContextChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BindingContext property changes.</summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_BindingContextChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BindingContext property changes.</summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void Add_BindingContextChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BindingContext property changes.</summary>
        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_BindingContextChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BindingContext property changes.</summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Add_BindingContextChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.BindingContext property changes.</summary>
        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_BindingContextChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ClientSize property changes.</summary>
        [System.Runtime.InteropServices.DispId(208)]
        public void Add_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ClientSize property changes.</summary>
        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ClientSize property changes.</summary>
        [System.Runtime.InteropServices.DispId(210)]
        public void Add_ClientSizeChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ClientSize property changes.</summary>
        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_ClientSizeChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ClientSize property changes.</summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Add_ClientSizeChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ClientSize property changes.</summary>
        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_ClientSizeChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenu property changes.</summary>
        [System.Runtime.InteropServices.DispId(214)]
        public void Add_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenu property changes.</summary>
        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenu property changes.</summary>
        [System.Runtime.InteropServices.DispId(216)]
        public void Add_ContextMenuChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenu property changes.</summary>
        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_ContextMenuChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenu property changes.</summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Add_ContextMenuChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenu property changes.</summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_ContextMenuChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenuStrip property changes.</summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Add_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenuStrip property changes.</summary>
        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenuStrip property changes.</summary>
        [System.Runtime.InteropServices.DispId(222)]
        public void Add_ContextMenuStripChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenuStrip property changes.</summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_ContextMenuStripChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenuStrip property changes.</summary>
        [System.Runtime.InteropServices.DispId(224)]
        public void Add_ContextMenuStripChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.ContextMenuStrip property changes.</summary>
        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_ContextMenuStripChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Cursor property changes.</summary>
        [System.Runtime.InteropServices.DispId(226)]
        public void Add_CursorChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Cursor property changes.</summary>
        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_CursorChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Cursor property changes.</summary>
        [System.Runtime.InteropServices.DispId(228)]
        public void Add_CursorChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Cursor property changes.</summary>
        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_CursorChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Cursor property changes.</summary>
        [System.Runtime.InteropServices.DispId(230)]
        public void Add_CursorChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Cursor property changes.</summary>
        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_CursorChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Dock property changes.</summary>
        [System.Runtime.InteropServices.DispId(232)]
        public void Add_DockChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Dock property changes.</summary>
        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_DockChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Dock property changes.</summary>
        [System.Runtime.InteropServices.DispId(234)]
        public void Add_DockChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Dock property changes.</summary>
        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_DockChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Dock property changes.</summary>
        [System.Runtime.InteropServices.DispId(236)]
        public void Add_DockChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Dock property changes.</summary>
        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_DockChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Enabled property changes.</summary>
        [System.Runtime.InteropServices.DispId(238)]
        public void Add_EnabledChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Enabled property changes.</summary>
        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_EnabledChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Enabled property changes.</summary>
        [System.Runtime.InteropServices.DispId(240)]
        public void Add_EnabledChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Enabled property changes.</summary>
        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_EnabledChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Enabled property changes.</summary>
        [System.Runtime.InteropServices.DispId(242)]
        public void Add_EnabledChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Enabled property changes.</summary>
        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_EnabledChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Location property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(244)]
        public void Add_LocationChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Location property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_LocationChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Location property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(246)]
        public void Add_LocationChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Location property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_LocationChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Location property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(248)]
        public void Add_LocationChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Location property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_LocationChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Margin property changes.</summary>
        [System.Runtime.InteropServices.DispId(250)]
        public void Add_MarginChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Margin property changes.</summary>
        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_MarginChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Margin property changes.</summary>
        [System.Runtime.InteropServices.DispId(252)]
        public void Add_MarginChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Margin property changes.</summary>
        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_MarginChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Margin property changes.</summary>
        [System.Runtime.InteropServices.DispId(254)]
        public void Add_MarginChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Margin property changes.</summary>
        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_MarginChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Region property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(256)]
        public void Add_RegionChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Region property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_RegionChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Region property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(258)]
        public void Add_RegionChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Region property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_RegionChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Region property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(260)]
        public void Add_RegionChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Region property value has changed.</summary>
        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_RegionChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Size property changes.</summary>
        [System.Runtime.InteropServices.DispId(262)]
        public void Add_SizeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Size property changes.</summary>
        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_SizeChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Size property changes.</summary>
        [System.Runtime.InteropServices.DispId(264)]
        public void Add_SizeChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Size property changes.</summary>
        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_SizeChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Size property changes.</summary>
        [System.Runtime.InteropServices.DispId(266)]
        public void Add_SizeChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the value of the System.Windows.Forms.PictureBox.Size property changes.</summary>
        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_SizeChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Visible property changes.</summary>
        [System.Runtime.InteropServices.DispId(268)]
        public void Add_VisibleChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Visible property changes.</summary>
        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_VisibleChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Visible property changes.</summary>
        [System.Runtime.InteropServices.DispId(270)]
        public void Add_VisibleChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Visible property changes.</summary>
        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_VisibleChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Visible property changes.</summary>
        [System.Runtime.InteropServices.DispId(272)]
        public void Add_VisibleChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.PictureBox.Visible property changes.</summary>
        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_VisibleChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the component is clicked.</summary>
        [System.Runtime.InteropServices.DispId(274)]
        public void Add_Click(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the component is clicked.</summary>
        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_Click(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the component is clicked.</summary>
        [System.Runtime.InteropServices.DispId(276)]
        public void Add_Click(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the component is clicked.</summary>
        [System.Runtime.InteropServices.DispId(277)]
        public void Remove_Click(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the component is clicked.</summary>
        [System.Runtime.InteropServices.DispId(278)]
        public void Add_Click(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the component is clicked.</summary>
        [System.Runtime.InteropServices.DispId(279)]
        public void Remove_Click(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a new control is added to the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(280)]
        public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.ControlEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a new control is added to the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(281)]
        public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.ControlEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a new control is added to the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(282)]
        public void Add_ControlAdded(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a new control is added to the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(283)]
        public void Remove_ControlAdded(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a new control is added to the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(284)]
        public void Add_ControlAdded(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a new control is added to the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(285)]
        public void Remove_ControlAdded(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a control is removed from the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(286)]
        public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.ControlEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a control is removed from the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(287)]
        public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.ControlEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a control is removed from the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(288)]
        public void Add_ControlRemoved(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a control is removed from the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(289)]
        public void Remove_ControlRemoved(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a control is removed from the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(290)]
        public void Add_ControlRemoved(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a control is removed from the System.Windows.Forms.Control.ControlCollection.</summary>
        [System.Runtime.InteropServices.DispId(291)]
        public void Remove_ControlRemoved(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the object dragged into the control's bounds is dropped on the control.</summary>
        [System.Runtime.InteropServices.DispId(292)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((DragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the object dragged into the control's bounds is dropped on the control.</summary>
        [System.Runtime.InteropServices.DispId(293)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((DragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the object dragged into the control's bounds is dropped on the control.</summary>
        [System.Runtime.InteropServices.DispId(294)]
        public void Add_DragDrop(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the object dragged into the control's bounds is dropped on the control.</summary>
        [System.Runtime.InteropServices.DispId(295)]
        public void Remove_DragDrop(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the object dragged into the control's bounds is dropped on the control.</summary>
        [System.Runtime.InteropServices.DispId(296)]
        public void Add_DragDrop(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the object dragged into the control's bounds is dropped on the control.</summary>
        [System.Runtime.InteropServices.DispId(297)]
        public void Remove_DragDrop(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when an object is dragged into the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(298)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((DragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when an object is dragged into the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(299)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((DragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when an object is dragged into the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(300)]
        public void Add_DragEnter(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when an object is dragged into the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(301)]
        public void Remove_DragEnter(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when an object is dragged into the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(302)]
        public void Add_DragEnter(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when an object is dragged into the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(303)]
        public void Remove_DragEnter(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when an object is dragged over the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(304)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((DragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when an object is dragged over the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(305)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((DragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when an object is dragged over the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(306)]
        public void Add_DragOver(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when an object is dragged over the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(307)]
        public void Remove_DragOver(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when an object is dragged over the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(308)]
        public void Add_DragOver(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when an object is dragged over the control's bounds.</summary>
        [System.Runtime.InteropServices.DispId(309)]
        public void Remove_DragOver(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when an object has been dragged to within the drop target but is no longer over the drop target.</summary>
        [System.Runtime.InteropServices.DispId(310)]
        public void Add_DragLeave(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when an object has been dragged to within the drop target but is no longer over the drop target.</summary>
        [System.Runtime.InteropServices.DispId(311)]
        public void Remove_DragLeave(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when an object has been dragged to within the drop target but is no longer over the drop target.</summary>
        [System.Runtime.InteropServices.DispId(312)]
        public void Add_DragLeave(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when an object has been dragged to within the drop target but is no longer over the drop target.</summary>
        [System.Runtime.InteropServices.DispId(313)]
        public void Remove_DragLeave(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when an object has been dragged to within the drop target but is no longer over the drop target.</summary>
        [System.Runtime.InteropServices.DispId(314)]
        public void Add_DragLeave(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when an object has been dragged to within the drop target but is no longer over the drop target.</summary>
        [System.Runtime.InteropServices.DispId(315)]
        public void Remove_DragLeave(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor.</summary>
        [System.Runtime.InteropServices.DispId(316)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((GiveFeedbackEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor.</summary>
        [System.Runtime.InteropServices.DispId(317)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((GiveFeedbackEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor.</summary>
        [System.Runtime.InteropServices.DispId(318)]
        public void Add_GiveFeedback(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor.</summary>
        [System.Runtime.InteropServices.DispId(319)]
        public void Remove_GiveFeedback(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor.</summary>
        [System.Runtime.InteropServices.DispId(320)]
        public void Add_GiveFeedback(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor.</summary>
        [System.Runtime.InteropServices.DispId(321)]
        public void Remove_GiveFeedback(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a handle is created for the control.</summary>
        [System.Runtime.InteropServices.DispId(322)]
        public void Add_HandleCreated(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a handle is created for the control.</summary>
        [System.Runtime.InteropServices.DispId(323)]
        public void Remove_HandleCreated(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a handle is created for the control.</summary>
        [System.Runtime.InteropServices.DispId(324)]
        public void Add_HandleCreated(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a handle is created for the control.</summary>
        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_HandleCreated(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a handle is created for the control.</summary>
        [System.Runtime.InteropServices.DispId(326)]
        public void Add_HandleCreated(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a handle is created for the control.</summary>
        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_HandleCreated(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [System.Runtime.InteropServices.DispId(328)]
        public void Add_HandleDestroyed(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_HandleDestroyed(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [System.Runtime.InteropServices.DispId(330)]
        public void Add_HandleDestroyed(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_HandleDestroyed(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [System.Runtime.InteropServices.DispId(332)]
        public void Add_HandleDestroyed(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_HandleDestroyed(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the user requests help for a control.</summary>
        [System.Runtime.InteropServices.DispId(334)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if ((Event != null))
            {
                // The lambda's parameter is named hlpevent only to match the HelpEventHandler
                // signature. The conversion is the same as in the other wrappers.
                _PictureBox.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PictureBox, Event, ((sender, hlpevent) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.HelpEventArgs)(hlpevent)));
                            }));
            }
        }
        
        ///<summary>Occurs when the user requests help for a control.</summary>
        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PictureBox, Event, ((sender, hlpevent) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.HelpEventArgs)(hlpevent)));
                            }));
            }
        }
        
        ///<summary>Occurs when the user requests help for a control.</summary>
        [System.Runtime.InteropServices.DispId(336)]
        public void Add_HelpRequested(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the user requests help for a control.</summary>
        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_HelpRequested(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the user requests help for a control.</summary>
        [System.Runtime.InteropServices.DispId(338)]
        public void Add_HelpRequested(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the user requests help for a control.</summary>
        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_HelpRequested(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when a control's display requires redrawing.</summary>
        [System.Runtime.InteropServices.DispId(340)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.InvalidateEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a control's display requires redrawing.</summary>
        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.InvalidateEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when a control's display requires redrawing.</summary>
        [System.Runtime.InteropServices.DispId(342)]
        public void Add_Invalidated(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when a control's display requires redrawing.</summary>
        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_Invalidated(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when a control's display requires redrawing.</summary>
        [System.Runtime.InteropServices.DispId(344)]
        public void Add_Invalidated(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when a control's display requires redrawing.</summary>
        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_Invalidated(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the change occurs to the value of the inner padding space that is contained with in the bounds of the control.</summary>
        [System.Runtime.InteropServices.DispId(346)]
        public void Add_PaddingChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the change occurs to the value of the inner padding space that is contained with in the bounds of the control.</summary>
        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_PaddingChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the change occurs to the value of the inner padding space that is contained with in the bounds of the control.</summary>
        [System.Runtime.InteropServices.DispId(348)]
        public void Add_PaddingChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the change occurs to the value of the inner padding space that is contained with in the bounds of the control.</summary>
        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_PaddingChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the change occurs to the value of the inner padding space that is contained with in the bounds of the control.</summary>
        [System.Runtime.InteropServices.DispId(350)]
        public void Add_PaddingChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the change occurs to the value of the inner padding space that is contained with in the bounds of the control.</summary>
        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_PaddingChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is redrawn.</summary>
        [System.Runtime.InteropServices.DispId(352)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.PaintEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is redrawn.</summary>
        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.PaintEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is redrawn.</summary>
        [System.Runtime.InteropServices.DispId(354)]
        public void Add_Paint(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is redrawn.</summary>
        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_Paint(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is redrawn.</summary>
        [System.Runtime.InteropServices.DispId(356)]
        public void Add_Paint(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is redrawn.</summary>
        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_Paint(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.</summary>
        [System.Runtime.InteropServices.DispId(358)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((QueryContinueDragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.</summary>
        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if ((Event != null))
            {
                _PictureBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((QueryContinueDragEventArgs_Forms)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.</summary>
        [System.Runtime.InteropServices.DispId(360)]
        public void Add_QueryContinueDrag(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.</summary>
        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_QueryContinueDrag(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.</summary>
        [System.Runtime.InteropServices.DispId(362)]
        public void Add_QueryContinueDrag(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag-and-drop operation should be canceled.</summary>
        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_QueryContinueDrag(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the user requests Help for determining accessibility information about the control.</summary>
        [System.Runtime.InteropServices.DispId(364)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the user requests Help for determining accessibility information about the control.</summary>
        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the user requests Help for determining accessibility information about the control.</summary>
        [System.Runtime.InteropServices.DispId(366)]
        public void Add_QueryAccessibilityHelp(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the user requests Help for determining accessibility information about the control.</summary>
        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_QueryAccessibilityHelp(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the user requests Help for determining accessibility information about the control.</summary>
        [System.Runtime.InteropServices.DispId(368)]
        public void Add_QueryAccessibilityHelp(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the user requests Help for determining accessibility information about the control.</summary>
        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_QueryAccessibilityHelp(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the contol is double-clicked.</summary>
        [System.Runtime.InteropServices.DispId(370)]
        public void Add_DoubleClick(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the contol is double-clicked.</summary>
        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_DoubleClick(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the contol is double-clicked.</summary>
        [System.Runtime.InteropServices.DispId(372)]
        public void Add_DoubleClick(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the contol is double-clicked.</summary>
        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_DoubleClick(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the contol is double-clicked.</summary>
        [System.Runtime.InteropServices.DispId(374)]
        public void Add_DoubleClick(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the contol is double-clicked.</summary>
        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_DoubleClick(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control receives focus.</summary>
        [System.Runtime.InteropServices.DispId(376)]
        public void Add_GotFocus(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control receives focus.</summary>
        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_GotFocus(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control receives focus.</summary>
        [System.Runtime.InteropServices.DispId(378)]
        public void Add_GotFocus(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control receives focus.</summary>
        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_GotFocus(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control receives focus.</summary>
        [System.Runtime.InteropServices.DispId(380)]
        public void Add_GotFocus(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control receives focus.</summary>
        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_GotFocus(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PictureBox, ADelegate);
        }
        
        /// <summary>
        /// Has no summary, but it is the same add pattern used for every other event: null is
        /// ignored and the arguments are converted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(382)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.LayoutEventArgs)(e)));
                            }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.LayoutEventArgs)(e)));
                            }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(384)]
        public void Add_Layout(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            // Registered under the event name "Layout", which must match the control's event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_Layout(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _PictureBox, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(386)]
        public void Add_Layout(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _PictureBox, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_Layout(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control loses focus.</summary>
        [System.Runtime.InteropServices.DispId(388)]
        public void Add_LostFocus(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control loses focus.</summary>
        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_LostFocus(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control loses focus.</summary>
        [System.Runtime.InteropServices.DispId(390)]
        public void Add_LostFocus(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control loses focus.</summary>
        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_LostFocus(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control loses focus.</summary>
        [System.Runtime.InteropServices.DispId(392)]
        public void Add_LostFocus(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control loses focus.</summary>
        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_LostFocus(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(394)]
        public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(396)]
        public void Add_MouseClick(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_MouseClick(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(398)]
        public void Add_MouseClick(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_MouseClick(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is double clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(400)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is double clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is double clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(402)]
        public void Add_MouseDoubleClick(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is double clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_MouseDoubleClick(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is double clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(404)]
        public void Add_MouseDoubleClick(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is double clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_MouseDoubleClick(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Capture property value changes.</summary>
        [System.Runtime.InteropServices.DispId(406)]
        public void Add_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Capture property value changes.</summary>
        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Capture property value changes.</summary>
        [System.Runtime.InteropServices.DispId(408)]
        public void Add_MouseCaptureChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Capture property value changes.</summary>
        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_MouseCaptureChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Capture property value changes.</summary>
        [System.Runtime.InteropServices.DispId(410)]
        public void Add_MouseCaptureChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Capture property value changes.</summary>
        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_MouseCaptureChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(412)]
        public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(414)]
        public void Add_MouseDown(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_MouseDown(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(416)]
        public void Add_MouseDown(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is clicked by the mouse.</summary>
        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_MouseDown(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer enters the control.</summary>
        [System.Runtime.InteropServices.DispId(418)]
        public void Add_MouseEnter(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer enters the control.</summary>
        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_MouseEnter(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer enters the control.</summary>
        [System.Runtime.InteropServices.DispId(420)]
        public void Add_MouseEnter(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer enters the control.</summary>
        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_MouseEnter(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer enters the control.</summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Add_MouseEnter(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer enters the control.</summary>
        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_MouseEnter(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Add_MouseLeave(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_MouseLeave(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(426)]
        public void Add_MouseLeave(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_MouseLeave(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(428)]
        public void Add_MouseLeave(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer leaves the control.</summary>
        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_MouseLeave(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer passes over the control.</summary>
        [System.Runtime.InteropServices.DispId(430)]
        public void Add_MouseHover(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer passes over the control.</summary>
        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_MouseHover(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer passes over the control.</summary>
        [System.Runtime.InteropServices.DispId(432)]
        public void Add_MouseHover(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer passes over the control.</summary>
        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_MouseHover(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer passes over the control.</summary>
        [System.Runtime.InteropServices.DispId(434)]
        public void Add_MouseHover(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer passes over the control.</summary>
        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_MouseHover(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer moves over the control.</summary>
        [System.Runtime.InteropServices.DispId(436)]
        public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer moves over the control.</summary>
        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer moves over the control.</summary>
        [System.Runtime.InteropServices.DispId(438)]
        public void Add_MouseMove(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer moves over the control.</summary>
        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_MouseMove(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer moves over the control.</summary>
        [System.Runtime.InteropServices.DispId(440)]
        public void Add_MouseMove(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer moves over the control.</summary>
        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_MouseMove(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [System.Runtime.InteropServices.DispId(442)]
        public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [System.Runtime.InteropServices.DispId(444)]
        public void Add_MouseUp(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_MouseUp(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [System.Runtime.InteropServices.DispId(446)]
        public void Add_MouseUp(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_MouseUp(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(448)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(449)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.MouseEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(450)]
        public void Add_MouseWheel(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(451)]
        public void Remove_MouseWheel(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(452)]
        public void Add_MouseWheel(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [System.Runtime.InteropServices.DispId(453)]
        public void Remove_MouseWheel(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is moved.</summary>
        [System.Runtime.InteropServices.DispId(454)]
        public void Add_Move(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is moved.</summary>
        [System.Runtime.InteropServices.DispId(455)]
        public void Remove_Move(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is moved.</summary>
        [System.Runtime.InteropServices.DispId(456)]
        public void Add_Move(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is moved.</summary>
        [System.Runtime.InteropServices.DispId(457)]
        public void Remove_Move(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is moved.</summary>
        [System.Runtime.InteropServices.DispId(458)]
        public void Add_Move(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is moved.</summary>
        [System.Runtime.InteropServices.DispId(459)]
        public void Remove_Move(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs before the KeyDown event when a key is pressed while focus is on this control.</summary>
        [System.Runtime.InteropServices.DispId(460)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.PreviewKeyDownEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs before the KeyDown event when a key is pressed while focus is on this control.</summary>
        [System.Runtime.InteropServices.DispId(461)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.PreviewKeyDownEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs before the KeyDown event when a key is pressed while focus is on this control.</summary>
        [System.Runtime.InteropServices.DispId(462)]
        public void Add_PreviewKeyDown(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs before the KeyDown event when a key is pressed while focus is on this control.</summary>
        [System.Runtime.InteropServices.DispId(463)]
        public void Remove_PreviewKeyDown(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs before the KeyDown event when a key is pressed while focus is on this control.</summary>
        [System.Runtime.InteropServices.DispId(464)]
        public void Add_PreviewKeyDown(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs before the KeyDown event when a key is pressed while focus is on this control.</summary>
        [System.Runtime.InteropServices.DispId(465)]
        public void Remove_PreviewKeyDown(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is resized.</summary>
        [System.Runtime.InteropServices.DispId(466)]
        public void Add_Resize(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is resized.</summary>
        [System.Runtime.InteropServices.DispId(467)]
        public void Remove_Resize(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is resized.</summary>
        [System.Runtime.InteropServices.DispId(468)]
        public void Add_Resize(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is resized.</summary>
        [System.Runtime.InteropServices.DispId(469)]
        public void Remove_Resize(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is resized.</summary>
        [System.Runtime.InteropServices.DispId(470)]
        public void Add_Resize(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is resized.</summary>
        [System.Runtime.InteropServices.DispId(471)]
        public void Remove_Resize(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the state of the interface cues changes.</summary>
        [System.Runtime.InteropServices.DispId(472)]
        public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.UICuesEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the state of the interface cues changes.</summary>
        [System.Runtime.InteropServices.DispId(473)]
        public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.Windows.Forms.UICuesEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the state of the interface cues changes.</summary>
        [System.Runtime.InteropServices.DispId(474)]
        public void Add_ChangeUICues(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the state of the interface cues changes.</summary>
        [System.Runtime.InteropServices.DispId(475)]
        public void Remove_ChangeUICues(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the state of the interface cues changes.</summary>
        [System.Runtime.InteropServices.DispId(476)]
        public void Add_ChangeUICues(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the state of the interface cues changes.</summary>
        [System.Runtime.InteropServices.DispId(477)]
        public void Remove_ChangeUICues(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.ControlStyles enumeration values for the control are changed.</summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Add_StyleChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.ControlStyles enumeration values for the control are changed.</summary>
        [System.Runtime.InteropServices.DispId(479)]
        public void Remove_StyleChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.ControlStyles enumeration values for the control are changed.</summary>
        [System.Runtime.InteropServices.DispId(480)]
        public void Add_StyleChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.ControlStyles enumeration values for the control are changed.</summary>
        [System.Runtime.InteropServices.DispId(481)]
        public void Remove_StyleChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.ControlStyles enumeration values for the control are changed.</summary>
        [System.Runtime.InteropServices.DispId(482)]
        public void Add_StyleChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.ControlStyles enumeration values for the control are changed.</summary>
        [System.Runtime.InteropServices.DispId(483)]
        public void Remove_StyleChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the user changes the system colors.</summary>
        [System.Runtime.InteropServices.DispId(484)]
        public void Add_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the user changes the system colors.</summary>
        [System.Runtime.InteropServices.DispId(485)]
        public void Remove_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the user changes the system colors.</summary>
        [System.Runtime.InteropServices.DispId(486)]
        public void Add_SystemColorsChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the user changes the system colors.</summary>
        [System.Runtime.InteropServices.DispId(487)]
        public void Remove_SystemColorsChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the user changes the system colors.</summary>
        [System.Runtime.InteropServices.DispId(488)]
        public void Add_SystemColorsChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the user changes the system colors.</summary>
        [System.Runtime.InteropServices.DispId(489)]
        public void Remove_SystemColorsChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is validating.</summary>
        [System.Runtime.InteropServices.DispId(490)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if ((Event != null))
            {
                // The CancelEventArgs instance is converted before it is passed on. Whether a
                // Cancel set by the host reaches the control depends on that conversion sharing
                // the original object.
                _PictureBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.ComponentModel.CancelEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is validating.</summary>
        [System.Runtime.InteropServices.DispId(491)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.ComponentModel.CancelEventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is validating.</summary>
        [System.Runtime.InteropServices.DispId(492)]
        public void Add_Validating(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is validating.</summary>
        [System.Runtime.InteropServices.DispId(493)]
        public void Remove_Validating(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is validating.</summary>
        [System.Runtime.InteropServices.DispId(494)]
        public void Add_Validating(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is validating.</summary>
        [System.Runtime.InteropServices.DispId(495)]
        public void Remove_Validating(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the control is finished validating.</summary>
        [System.Runtime.InteropServices.DispId(496)]
        public void Add_Validated(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is finished validating.</summary>
        [System.Runtime.InteropServices.DispId(497)]
        public void Remove_Validated(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the control is finished validating.</summary>
        [System.Runtime.InteropServices.DispId(498)]
        public void Add_Validated(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is finished validating.</summary>
        [System.Runtime.InteropServices.DispId(499)]
        public void Remove_Validated(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the control is finished validating.</summary>
        [System.Runtime.InteropServices.DispId(500)]
        public void Add_Validated(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the control is finished validating.</summary>
        [System.Runtime.InteropServices.DispId(501)]
        public void Remove_Validated(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Parent property value changes.</summary>
        [System.Runtime.InteropServices.DispId(502)]
        public void Add_ParentChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Parent property value changes.</summary>
        [System.Runtime.InteropServices.DispId(503)]
        public void Remove_ParentChanged(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Parent property value changes.</summary>
        [System.Runtime.InteropServices.DispId(504)]
        public void Add_ParentChanged(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Parent property value changes.</summary>
        [System.Runtime.InteropServices.DispId(505)]
        public void Remove_ParentChanged(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Parent property value changes.</summary>
        [System.Runtime.InteropServices.DispId(506)]
        public void Add_ParentChanged(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the System.Windows.Forms.Control.Parent property value changes.</summary>
        [System.Runtime.InteropServices.DispId(507)]
        public void Remove_ParentChanged(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _PictureBox, ADelegate);
        }
        
        ///<summary>Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.</summary>
        [System.Runtime.InteropServices.DispId(508)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                // Disposed is raised from within Dispose, so the handler runs while the control is
                // being torn down.
                _PictureBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.</summary>
        [System.Runtime.InteropServices.DispId(509)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if ((Event != null))
            {
                _PictureBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _PictureBox, Event, ((sender, e) =>
                            {
                                Event(sender, ((VallaRel.EventArgs)(e)));
                            }));
            }
        }
        
        ///<summary>Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.</summary>
        [System.Runtime.InteropServices.DispId(510)]
        public void Add_Disposed(
                    System.IntPtr DelphiObject,
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PictureBox, DelphiObject, FunctionPointer);
        }
        
        ///<summary>Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.</summary>
        [System.Runtime.InteropServices.DispId(511)]
        public void Remove_Disposed(
                    System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PictureBox, FunctionPointer);
        }
        
        ///<summary>Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.</summary>
        [System.Runtime.InteropServices.DispId(512)]
        public void Add_Disposed(
                    System.IntPtr DelphiObject,
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PictureBox, DelphiObject, ADelegate);
        }
        
        ///<summary>Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.</summary>
        [System.Runtime.InteropServices.DispId(513)]
        public void Remove_Disposed(
                    Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PictureBox, ADelegate);
        }
        
        ///<summary>Cancels an asynchronous image load.</summary>
        [System.Runtime.InteropServices.DispId(514)]
        public void CancelAsync()
        {
            // Only affects a load started asynchronously.
            _PictureBox.CancelAsync();
        }
        
        ///<summary>Loads the image set in the System.Windows.Forms.PictureBox.ImageLocation property synchronously.</summary>
        [System.Runtime.InteropServices.DispId(515)]
        public void Load()
        {
            // Synchronous. It blocks the calling thread until the image at ImageLocation is
            // loaded, and load errors are thrown to the caller.
            _PictureBox.Load();
        }
        
        ///<summary>Loads the image at the specified URL synchronously.</summary>
        [System.Runtime.InteropServices.DispId(516)]
        public void Load(string url)
        {
            // Synchronous form with an explicit location. Windows Forms also stores this url in
            // ImageLocation.
            _PictureBox.Load(url);
        }
        
        ///<summary>Loads the image set in the System.Windows.Forms.PictureBox.ImageLocation property asynchronously.</summary>
        [System.Runtime.InteropServices.DispId(517)]
        public void LoadAsync()
        {
            // Returns at once. Completion is reported through LoadCompleted, and progress through
            // LoadProgressChanged.
            _PictureBox.LoadAsync();
        }
        
        ///<summary>Loads the image at the specified URL asynchronously.</summary>
        [System.Runtime.InteropServices.DispId(518)]
        public void LoadAsync(string url)
        {
            _PictureBox.LoadAsync(url);
        }
        
        ///<summary>Returns a string that represents the current object.</summary>
        [System.Runtime.InteropServices.DispId(519)]
        public override string ToString()
        {
            // base.ToString() describes this bridge object, not the wrapped control, because it
            // never reaches _PictureBox.
            return base.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(520)]
        public void ResetBindings()
        {
            _PictureBox.ResetBindings();
        }
        
        ///<summary>For a description of this member, see Control.GetPreferredSize(Size).</summary>
        [System.Runtime.InteropServices.DispId(521)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return ((VallaRel.Drawing.Size)(_PictureBox.GetPreferredSize(((System.Drawing.Size)(proposedSize)))));
        }
        
        ///<summary>Executes the specified delegate asynchronously on the thread that the control's underlying handle was created on.</summary>
        [System.Runtime.InteropServices.DispId(522)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The IAsyncResult is wrapped for the host. EndInvoke unwraps it again, so the same
            // wrapped object must be passed back.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_PictureBox.BeginInvoke(((System.Delegate)(method))));
        }
        
        ///<summary>Executes the specified delegate, on the thread that owns the control's underlying window handle, with the specified list of arguments.</summary>
        [System.Runtime.InteropServices.DispId(523)]
        public IAsyncResult BeginInvoke(
                    Delegate method,
                    ObjectArray args)
        {
            // The host's ObjectArray is converted to object[] to supply the delegate's arguments.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_PictureBox.BeginInvoke(((System.Delegate)(method)), ((object[])(args))));
        }
        
        ///<summary>Brings the control to the front of the z-order.</summary>
        [System.Runtime.InteropServices.DispId(524)]
        public void BringToFront()
        {
            _PictureBox.BringToFront();
        }
        
        ///<summary>Determines if the specified control is a child of the control.</summary>
        [System.Runtime.InteropServices.DispId(525)]
        public bool Contains(Control ctl)
        {
            return _PictureBox.Contains(((System.Windows.Forms.Control)(ctl)));
        }
        
        ///<summary>Creates a System.Drawing.Graphics for the control.</summary>
        [System.Runtime.InteropServices.DispId(526)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return ((VallaRel.Drawing.Graphics)(_PictureBox.CreateGraphics()));
        }
        
        ///<summary>Forces the creation of the visible control, including the creation of the handle and any visible child controls.</summary>
        [System.Runtime.InteropServices.DispId(527)]
        public void CreateControl()
        {
            _PictureBox.CreateControl();
        }
        
        ///<summary>Begins a drag-and-drop operation.</summary>
        [System.Runtime.InteropServices.DispId(528)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The data is unwrapped first, so a bridge object passed as data carries the
            // underlying managed object into the drag operation.
            return _PictureBox.DoDragDrop((VallaRel.Common.ClrUtils.UnwrapObject(data)), allowedEffects);
        }
        
        ///<summary>Begins a drag-and-drop operation.</summary>
        [System.Runtime.InteropServices.DispId(529)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // ClrObject overload of the same call. The data is unwrapped in the same way.
            return _PictureBox.DoDragDrop((VallaRel.Common.ClrUtils.UnwrapObject(data)), allowedEffects);
        }
        
        ///<summary>Draws the control to a specified target System.Drawing.Bitmap object.</summary>
        [System.Runtime.InteropServices.DispId(530)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _PictureBox.DrawToBitmap(((System.Drawing.Bitmap)(bitmap)), ((System.Drawing.Rectangle)(targetBounds)));
        }
        
        ///<summary>Retrieves the return value of the asynchronous operation represented by the System.IAsyncResult passed.</summary>
        [System.Runtime.InteropServices.DispId(531)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // Returns the raw result. EndInvoke_ gives the same result wrapped as a ClrObject for
            // the host.
            return _PictureBox.EndInvoke((VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        
        ///<summary>Retrieves the return value of the asynchronous operation represented by the System.IAsyncResult passed.</summary>
        [System.Runtime.InteropServices.DispId(532)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Unwraps the handle the host got from BeginInvoke and wraps the result.
            return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        
        ///<summary>Retrieves the form that the control is on.</summary>
        [System.Runtime.InteropServices.DispId(533)]
        public Form FindForm()
        {
            return ((Form)(_PictureBox.FindForm()));
        }
        
        ///<summary>Sets input focus to the control.</summary>
        [System.Runtime.InteropServices.DispId(534)]
        public bool Focus()
        {
            return _PictureBox.Focus();
        }
        
        ///<summary>Retrieves the control that is displayed at the specified location.</summary>
        [System.Runtime.InteropServices.DispId(535)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return ((Control)(_PictureBox.GetChildAtPoint(((System.Drawing.Point)(pt)), skipValue)));
        }
        
        ///<summary>Retrieves the control that is displayed at the specified location.</summary>
        [System.Runtime.InteropServices.DispId(536)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return ((Control)(_PictureBox.GetChildAtPoint(((System.Drawing.Point)(pt)))));
        }
        
        ///<summary>Returns the next System.Windows.Forms.ContainerControl up the control's chain of parent controls.</summary>
        [System.Runtime.InteropServices.DispId(537)]
        public IContainerControl GetContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_PictureBox.GetContainerControl());
        }
        
        ///<summary>Retrieves the next control forward or back in the tab order of child controls.</summary>
        [System.Runtime.InteropServices.DispId(538)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return ((Control)(_PictureBox.GetNextControl(((System.Windows.Forms.Control)(ctl)), forward)));
        }
        
        ///<summary>Conceals the control from the user.</summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void Hide()
        {
            _PictureBox.Hide();
        }
        
        ///<summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control.</summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _PictureBox.Invalidate(((System.Drawing.Region)(region)));
        }
        
        ///<summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control. Optionally, invalidates the contol's child controls.</summary>
        [System.Runtime.InteropServices.DispId(541)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _PictureBox.Invalidate(((System.Drawing.Region)(region)), invalidateChildren);
        }
        
        ///<summary>Invalidates the entire surface of the control and causes the control to be redrawn.</summary>
        [System.Runtime.InteropServices.DispId(542)]
        public void Invalidate()
        {
            _PictureBox.Invalidate();
        }
        
        ///<summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control.</summary>
        [System.Runtime.InteropServices.DispId(543)]
        public void Invalidate(bool invalidateChildren)
        {
            _PictureBox.Invalidate(invalidateChildren);
        }
        
        ///<summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control.</summary>
        [System.Runtime.InteropServices.DispId(544)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _PictureBox.Invalidate(((System.Drawing.Rectangle)(rc)));
        }
        
        ///<summary>Invalidates the control and causes a paint message to be sent to the control. Optionally, invalidates the control's child controls.</summary>
        [System.Runtime.InteropServices.DispId(545)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _PictureBox.Invalidate(((System.Drawing.Rectangle)(rc)), invalidateChildren);
        }
        
        ///<summary>Executes the specified delegate on the thread that owns the control's underlying window handle.</summary>
        [System.Runtime.InteropServices.DispId(546)]
        public object Invoke(Delegate method)
        {
            // Runs synchronously on the control's UI thread and returns the delegate's raw result.
            return _PictureBox.Invoke(((System.Delegate)(method)));
        }
        
        ///<summary>Executes the specified delegate on the thread that owns the control's underlying window handle.</summary>
        [System.Runtime.InteropServices.DispId(547)]
        public VallaRel.ClrObject Invoke_(Delegate method)
        {
            // Same call as Invoke. Only the result is wrapped as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox.Invoke(((System.Delegate)(method))));
        }
        
        ///<summary>Executes the specified delegate on the thread that owns the control's underlying window handle with the specified list of arguments.</summary>
        [System.Runtime.InteropServices.DispId(548)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // The argument list is converted from ObjectArray to object[].
            return _PictureBox.Invoke(((System.Delegate)(method)), ((object[])(args)));
        }
        
        ///<summary>Executes the specified delegate on the thread that owns the control's underlying window handle with the specified list of arguments.</summary>
        [System.Runtime.InteropServices.DispId(549)]
        public VallaRel.ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox.Invoke(((System.Delegate)(method)), ((object[])(args))));
        }
        
        ///<summary>Forces the control to apply layout logic to all its child controls.</summary>
        [System.Runtime.InteropServices.DispId(550)]
        public void PerformLayout()
        {
            _PictureBox.PerformLayout();
        }
        
        ///<summary>Forces the control to apply layout logic to all its child controls.</summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _PictureBox.PerformLayout(((System.Windows.Forms.Control)(affectedControl)), affectedProperty);
        }
        
        ///<summary>Computes the location of the specified screen point into client coordinates.</summary>
        [System.Runtime.InteropServices.DispId(552)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return ((VallaRel.Drawing.Point)(_PictureBox.PointToClient(((System.Drawing.Point)(p)))));
        }
        
        ///<summary>Computes the location of the specified client point into screen coordinates.</summary>
        [System.Runtime.InteropServices.DispId(553)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return ((VallaRel.Drawing.Point)(_PictureBox.PointToScreen(((System.Drawing.Point)(p)))));
        }
        
        ///<summary>Pre-processes Windows messages. This method supports the .NET Framework infrastructure and is not intended to be used directly from your code.</summary>
        [System.Runtime.InteropServices.DispId(554)]
        public bool PreProcessMessage(ref Message msg)
        {
            // A copy is made because the host's Message type and the Windows Forms Message are
            // different types, so the value is converted in, passed by ref, then converted back.
            System.Windows.Forms.Message tempmsg = ((System.Windows.Forms.Message)(msg));
            bool ReturnValue = _PictureBox.PreProcessMessage(ref tempmsg);
            // The copy is written back so that changes the control makes to the message reach the
            // host's ref argument.
            msg = ((Message)(tempmsg));
            return ReturnValue;
        }
        
        ///<summary>This member overrides System.Windows.Forms.Control.PreProcessControlMessage(System.Windows.Forms.Message@).</summary>
        [System.Runtime.InteropServices.DispId(555)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same copy-in, copy-out as PreProcessMessage: the converted message is passed by ref
            // and the result is written back to the caller's Message.
            System.Windows.Forms.Message tempmsg = ((System.Windows.Forms.Message)(msg));
            System.Windows.Forms.PreProcessControlState ReturnValue = _PictureBox.PreProcessControlMessage(ref tempmsg);
            // Without this write-back, the host would never see changes the control makes to the
            // message.
            msg = ((Message)(tempmsg));
            return ReturnValue;
        }
        
        ///<summary>Resets the back color to the parent's back color.</summary>
        [System.Runtime.InteropServices.DispId(556)]
        public void ResetBackColor()
        {
            _PictureBox.ResetBackColor();
        }
        
        ///<summary>Resets the cursor to its default value.</summary>
        [System.Runtime.InteropServices.DispId(557)]
        public void ResetCursor()
        {
            _PictureBox.ResetCursor();
        }
        
        ///<summary>Resets the font to the parent's font.</summary>
        [System.Runtime.InteropServices.DispId(558)]
        public void ResetFont()
        {
            _PictureBox.ResetFont();
        }
        
        ///<summary>Resets the fore color to the parent's fore color.</summary>
        [System.Runtime.InteropServices.DispId(559)]
        public void ResetForeColor()
        {
            _PictureBox.ResetForeColor();
        }
        
        ///<summary>This method supports the .NET Framework infrastructure and is not intended to be used directly from your code.</summary>
        [System.Runtime.InteropServices.DispId(560)]
        public void ResetRightToLeft()
        {
            _PictureBox.ResetRightToLeft();
        }
        
        ///<summary>Computes the size and location of the specified screen rectangle in client coordinates.</summary>
        [System.Runtime.InteropServices.DispId(561)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return ((VallaRel.Drawing.Rectangle)(_PictureBox.RectangleToClient(((System.Drawing.Rectangle)(r)))));
        }
        
        ///<summary>Computes the size and location of the specified client rectangle in screen coordinates.</summary>
        [System.Runtime.InteropServices.DispId(562)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return ((VallaRel.Drawing.Rectangle)(_PictureBox.RectangleToScreen(((System.Drawing.Rectangle)(r)))));
        }
        
        ///<summary>Forces the control to invalidate its client area and immediately redraw itself and any child controls.</summary>
        [System.Runtime.InteropServices.DispId(563)]
        public void Refresh()
        {
            _PictureBox.Refresh();
        }
        
        ///<summary>This method supports the .NET Framework infrastructure and is not intended to be used directly from your code. Resets the text to its default value.</summary>
        [System.Runtime.InteropServices.DispId(564)]
        public void ResetText()
        {
            _PictureBox.ResetText();
        }
        
        ///<summary>Resumes usual layout logic.</summary>
        [System.Runtime.InteropServices.DispId(565)]
        public void ResumeLayout()
        {
            _PictureBox.ResumeLayout();
        }
        
        ///<summary>Resumes usual layout logic, optionally forcing an immediate layout of pending layout requests.</summary>
        [System.Runtime.InteropServices.DispId(566)]
        public void ResumeLayout(bool performLayout)
        {
            _PictureBox.ResumeLayout(performLayout);
        }
        
        ///<summary>Performs scaling of the entire control.</summary>
        [System.Runtime.InteropServices.DispId(567)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _PictureBox.Scale(((System.Drawing.SizeF)(factor)));
        }
        
        ///<summary>Activates the control.</summary>
        [System.Runtime.InteropServices.DispId(568)]
        public void Select()
        {
            _PictureBox.Select();
        }
        
        ///<summary>Activates the next control forward or back in the tab order of child controls.</summary>
        [System.Runtime.InteropServices.DispId(569)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _PictureBox.SelectNextControl(((System.Windows.Forms.Control)(ctl)), forward, tabStopOnly, nested, wrap);
        }
        
        ///<summary>Sends the control to the back of the z-order.</summary>
        [System.Runtime.InteropServices.DispId(570)]
        public void SendToBack()
        {
            _PictureBox.SendToBack();
        }
        
        ///<summary>Sets the specified bounds of the control to the specified location and size.</summary>
        [System.Runtime.InteropServices.DispId(571)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _PictureBox.SetBounds(x, y, width, height);
        }
        
        ///<summary>Sets the specified bounds of the control to the specified location and size.</summary>
        [System.Runtime.InteropServices.DispId(572)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _PictureBox.SetBounds(x, y, width, height, specified);
        }
        
        ///<summary>Displays the control to the user.</summary>
        [System.Runtime.InteropServices.DispId(573)]
        public void Show()
        {
            _PictureBox.Show();
        }
        
        ///<summary>Temporarily suspends the layout logic for the control.</summary>
        [System.Runtime.InteropServices.DispId(574)]
        public void SuspendLayout()
        {
            _PictureBox.SuspendLayout();
        }
        
        ///<summary>Causes the control to redraw the invalidated regions within its client area.</summary>
        [System.Runtime.InteropServices.DispId(575)]
        public void Update()
        {
            _PictureBox.Update();
        }
        
        [System.Runtime.InteropServices.DispId(576)]
        public void ResetImeMode()
        {
            _PictureBox.ResetImeMode();
        }
        
        ///<summary>Releases the unmanaged resources used by the System.ComponentModel.Component and optionally releases the managed resources.</summary>
        [System.Runtime.InteropServices.DispId(577)]
        public void Dispose()
        {
            // Disposes the wrapped control itself. Any bridge sharing that control then refers to
            // a disposed control.
            _PictureBox.Dispose();
        }
        
        ///<summary>Retrieves the current lifetime service object that controls the lifetime policy for this instance.</summary>
        [System.Runtime.InteropServices.DispId(578)]
        public System.Object GetLifetimeService()
        {
            return _PictureBox.GetLifetimeService();
        }
        
        ///<summary>Retrieves the current lifetime service object that controls the lifetime policy for this instance.</summary>
        [System.Runtime.InteropServices.DispId(579)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox.GetLifetimeService());
        }
        
        ///<summary>Obtains a lifetime service object to control the lifetime policy for this instance.</summary>
        [System.Runtime.InteropServices.DispId(580)]
        public System.Object InitializeLifetimeService()
        {
            return _PictureBox.InitializeLifetimeService();
        }
        
        ///<summary>Obtains a lifetime service object to control the lifetime policy for this instance.</summary>
        [System.Runtime.InteropServices.DispId(581)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox.InitializeLifetimeService());
        }
        
        ///<summary>Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.</summary>
        [System.Runtime.InteropServices.DispId(582)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return ((VallaRel.Runtime.Remoting.ObjRef)(_PictureBox.CreateObjRef(((System.Type)(requestedType)))));
        }
        
        ///<summary>Determines whether the specified object is equal to the current object.</summary>
        [System.Runtime.InteropServices.DispId(583)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against a bridge object or ClrObject
            // that wraps the same control compares the control itself.
            return _PictureBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        ///<summary>This is a local (.NET ClrLibrary) wrapper method for the System.Object.Equals(System.Object) method.</summary>
        [System.Runtime.InteropServices.DispId(584)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload, added so the host can compare against a wrapped value. It
            // unwraps the argument the same way as Equals(object).
            return _PictureBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        ///<summary>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.</summary>
        [System.Runtime.InteropServices.DispId(585)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped control, which keeps it consistent with Equals
            // comparing the wrapped control.
            return _PictureBox.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(586)]
        public Control AsControl()
        {
            // Wraps the same control as another bridge type, so the host can use it wherever a
            // Control is expected without copying it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Control>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(587)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(588)]
        public IDisposable AsIDisposable()
        {
            // Another view of the same control. Disposing through it disposes the control held
            // here.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(589)]
        public IDropTarget AsIDropTarget()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(590)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(591)]
        public IWin32Window AsIWin32Window()
        {
            return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(592)]
        public IBindableComponent AsIBindableComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(593)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_PictureBox);
        }
        
        ///<summary>Gets the System.Type of the current instance.</summary>
        [System.Runtime.InteropServices.DispId(594)]
        public Type GetType()
        {
            // This hides object.GetType(), so callers going through the bridge get the control's
            // runtime type, not PictureBox-the-wrapper.
            return ((Type)(_PictureBox.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(595)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the type of this bridge class, while GetType() gives the type
            // of the wrapped control; the two names look alike but answer different questions.
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(596)]
        public object Unwrap()
        {
            // Returns the control itself, so the caller can change it directly and that change is
            // seen through this bridge.
            return _PictureBox;
        }
        
        [System.Runtime.InteropServices.DispId(597)]
        public IntPtr AsPointer()
        {
            // Obtains a native pointer to the wrapped control through ClrUtils, for hosts that
            // pass objects by address.
            return VallaRel.Common.ClrUtils.AsPointer(_PictureBox);
        }
        
        [System.Runtime.InteropServices.DispId(598)]
        public ClrObject AsClrObject()
        {
            // Wraps the control, not this bridge, as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_PictureBox);
        }
    }
}
