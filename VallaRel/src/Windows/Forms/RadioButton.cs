/*
 * Wraps one native Windows Forms option button so that a host which binds members by dispatch
 * number can read and write its properties, attach to its events and call its methods. Almost
 * every member reads or writes the single field _RadioButton, and values cross between native
 * types and VallaRel types through implicit conversions or the ClrUtils Wrap and UnWrap helpers.
 * Events go through the shared ClrEventCallbacks.Instance registry, keyed by event name and native
 * control. Managed handlers are adapted by a lambda, and host callbacks arrive as a function
 * pointer or a delegate paired with a DelphiObject pointer. A wrapper gets its control from a
 * constructor or a conversion operator, and needs one before any other member is used.
 */
using System;
using System.Linq;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;
using VallaRel.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    /// <summary>
    /// Exposes one Windows Forms option button to a host that calls members by dispatch number
    /// rather than by name. Every member forwards to the single wrapped control held in
    /// _RadioButton.
    /// </summary>
    public class RadioButton : IClrObject
    {
        /// <summary>
        /// The wrapped native control. Each property, event and method reads or writes this one
        /// instance, so two wrappers built around the same control share all state.
        /// </summary>
        private System.Windows.Forms.RadioButton _RadioButton;

        #region Implicit Conversion Operators---------------------------------

        /// <summary>
        /// Wraps an existing native control without copying it. Changes made through this wrapper
        /// are visible to any other code holding the same control, and the reverse.
        /// </summary>
        public RadioButton(System.Windows.Forms.RadioButton radioButton)//for wrapping
        {
            // The reference is stored as given. A null argument is accepted here, and the first
            // member used afterwards then throws NullReferenceException, so callers that may hold
            // null should go through the implicit conversion below instead.
            _RadioButton = radioButton;
        }
        /// <summary>
        /// A null native control gives a null wrapper, so a missing control reaches the host as
        /// null rather than as a wrapper around nothing.
        /// </summary>
        public static implicit operator RadioButton(System.Windows.Forms.RadioButton radioButton)
        {
            // Without this check a null input would yield a wrapper whose every member throws on
            // first use, instead of a plain null the caller can test.
            if (radioButton != null)
            {
                // Each conversion builds a new wrapper. Two conversions of one control therefore
                // give two distinct wrapper objects, which still compare equal through Equals
                // because that compares the native controls.
                return new RadioButton( radioButton );
            }
            return null;
        }
        /// <summary>
        /// Gives back the very instance held inside, not a copy, so native code and the wrapper
        /// keep acting on one control.
        /// </summary>
        public static implicit operator System.Windows.Forms.RadioButton(RadioButton radioButton)
        {
            // The null test is needed because the field is read through the argument. Without it a
            // null wrapper would throw NullReferenceException instead of converting to null.
            if (radioButton != null)
            {
                // The private field of another instance can be read here because the operator is
                // declared inside this class.
                return radioButton._RadioButton;
            }
            return null;
        }
        /// <summary>
        /// Converts a host-side object wrapper into this type. The unwrapped object must really be
        /// a native option button; any other object makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator RadioButton(ClrObject rObject)
        {
            // The null is cast to ClrObject so that comparison uses the ClrObject form of the
            // operator rather than the conversions declared in this class.
            if (rObject != (ClrObject)null)
            {
                // UnwrapObject gives the plain object held by the host wrapper, and the cast to
                // the native option button is checked at run time. A ClrObject holding, say, a
                // native check box fails at this cast instead of producing a wrapper.
                return new RadioButton( ((System.Windows.Forms.RadioButton)rObject.UnwrapObject()) );
            }
            return null;
        }
        /// <summary>
        /// Hands the native control to the host in its generic wrapper form. A null wrapper gives
        /// null, which matches the conversion in the other direction.
        /// </summary>
        public static implicit operator ClrObject(RadioButton radioButton)
        {
            if (radioButton != null)
            {
                // AsClrObject is called on the native control, not on this wrapper, so the host
                // receives the control itself in generic form, as the AsClrObject method at
                // dispatch number 597 also returns.
                return radioButton._RadioButton.AsClrObject() ;
            }
            return null;
        }
        #endregion

        #region Constructors--------------------------------------------------
        /// <summary>
        /// Creates a fresh native control owned by this wrapper. The control is disposed only
        /// through Dispose below or by whatever parent it is later given.
        /// </summary>
        public RadioButton()
        {
            // A control made here has no parent and no window handle yet. The handle appears
            // later, for example when Handle is read, CreateControl runs, or the control is shown
            // inside a visible form.
            _RadioButton = new System.Windows.Forms.RadioButton();
        }

        /// <summary>
        /// Re-wraps a control that the host already holds as a ButtonBase. The object inside must
        /// be an option button for UnWrap to give it back as that type.
        /// </summary>
        public RadioButton(ButtonBase buttonbase)
            : this((((ButtonBase)buttonbase).UnWrap<System.Windows.Forms.RadioButton>()))
        {

        }

        #endregion

        #region Properties----------------------------------------------------
        /// <summary>
        /// Dispatch numbers 0 to 597 are assigned in the order members appear in this file. The
        /// host binds to these numbers, so inserting, removing or reordering a member moves every
        /// later number and breaks host code compiled against the old numbering.
        /// </summary>
        [DispId(0)]
        public bool AutoCheck
        {
            // With AutoCheck true, a click checks this button and Windows Forms clears every other
            // AutoCheck option button under the same parent. With false, Checked changes only when
            // code writes it.
            get
            {
                return _RadioButton.AutoCheck;
            }
            set
            {
                _RadioButton.AutoCheck = value;
            }
        }
        /// <summary>
        /// Normal draws a round mark beside the text, and Button draws the control as a push button
        /// that stays pressed while checked. Changing it raises AppearanceChanged, which is wired
        /// up through dispatch numbers 92 to 97.
        /// </summary>
        [DispId(1)]
        public System.Windows.Forms.Appearance Appearance
        {
            get
            {
                return _RadioButton.Appearance;
            }
            set
            {
                _RadioButton.Appearance = value;
            }
        }
        /// <summary>
        /// Places the round mark within the control's bounds; MiddleLeft, for example, puts it at
        /// the left edge, centred vertically. The mark is not drawn while Appearance is Button, so
        /// this value then has no visible effect.
        /// </summary>
        [DispId(2)]
        public System.Drawing.ContentAlignment CheckAlign
        {
            get
            {
                return _RadioButton.CheckAlign;
            }
            set
            {
                _RadioButton.CheckAlign = value;
            }
        }
        /// <summary>
        /// Writing true clears the other AutoCheck option buttons that share this control's parent,
        /// and each button whose state actually changes raises CheckedChanged. Writing the value
        /// the button already has raises nothing.
        /// </summary>
        [DispId(3)]
        public bool Checked
        {
            get
            {
                return _RadioButton.Checked;
            }
            set
            {
                _RadioButton.Checked = value;
            }
        }
        /// <summary>
        /// Decides whether the Tab key can move focus onto this control. Changing it raises
        /// TabStopChanged, dispatch numbers 242 to 247.
        /// </summary>
        [DispId(4)]
        public bool TabStop
        {
            get
            {
                return _RadioButton.TabStop;
            }
            set
            {
                _RadioButton.TabStop = value;
            }
        }
        /// <summary>
        /// Aligns the caption in the space left over once the mark and any image are placed. Each
        /// ContentAlignment value combines a vertical and a horizontal position, such as TopRight
        /// or BottomCenter.
        /// </summary>
        [DispId(5)]
        public System.Drawing.ContentAlignment TextAlign
        {
            get
            {
                return _RadioButton.TextAlign;
            }
            set
            {
                _RadioButton.TextAlign = value;
            }
        }
        /// <summary>
        /// When true, text too wide for the control is cut short and ends in an ellipsis instead of
        /// being clipped mid-letter.
        /// </summary>
        [DispId(6)]
        public bool AutoEllipsis
        {
            get
            {
                return _RadioButton.AutoEllipsis;
            }
            set
            {
                _RadioButton.AutoEllipsis = value;
            }
        }
        /// <summary>
        /// When true, the control fits itself to its text, image and padding, so values written to
        /// Width, Height or Size may be replaced by the fitted size. Each change of this flag
        /// raises AutoSizeChanged.
        /// </summary>
        [DispId(7)]
        public bool AutoSize
        {
            get
            {
                return _RadioButton.AutoSize;
            }
            set
            {
                _RadioButton.AutoSize = value;
            }
        }
        /// <summary>
        /// The VallaRel color type converts implicitly to and from the native color in both
        /// directions, so the host never handles a System.Drawing value directly.
        /// </summary>
        [DispId(8)]
        public VallaRel.Drawing.Color BackColor
        {
            // When BackColor was never written, Windows Forms returns the parent's back colour.
            // The value read can therefore change when the control moves to another parent or the
            // parent's colour changes.
            get
            {
                return _RadioButton.BackColor;
            }
            set
            {
                _RadioButton.BackColor = value;
            }
        }
        /// <summary>
        /// Flat and Popup take their colours from FlatAppearance, while Standard uses the normal
        /// renderer. System hands drawing to the operating system, which then does not draw Image.
        /// </summary>
        [DispId(9)]
        public System.Windows.Forms.FlatStyle FlatStyle
        {
            get
            {
                return _RadioButton.FlatStyle;
            }
            set
            {
                _RadioButton.FlatStyle = value;
            }
        }
        /// <summary>
        /// Read-only. The host changes flat-style colors through the object returned here, not by
        /// replacing it.
        /// </summary>
        [DispId(10)]
        public FlatButtonAppearance FlatAppearance
        {
            get
            {
                return _RadioButton.FlatAppearance;
            }
        }
        /// <summary>
        /// Values pass through implicit conversions between the VallaRel image wrapper and the
        /// native image. A null image stays null on both sides, since the conversions in this
        /// library map null to null.
        /// </summary>
        [DispId(11)]
        public VallaRel.Drawing.Image Image
        {
            get
            {
                return _RadioButton.Image;
            }
            set
            {
                _RadioButton.Image = value;
            }
        }
        /// <summary>
        /// Positions Image, or the ImageList entry chosen by ImageIndex or ImageKey, within the
        /// control. How the image shares space with the text depends on TextImageRelation, dispatch
        /// number 18.
        /// </summary>
        [DispId(12)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            get
            {
                return _RadioButton.ImageAlign;
            }
            set
            {
                _RadioButton.ImageAlign = value;
            }
        }
        /// <summary>
        /// ImageIndex and ImageKey both select an image from ImageList. In Windows Forms, setting
        /// one of them clears the other, so the value last written wins.
        /// </summary>
        [DispId(13)]
        public int ImageIndex
        {
            get
            {
                // Returns -1 when no index is chosen, which includes the case where ImageKey was
                // written last.
                return _RadioButton.ImageIndex;
            }
            set
            {
                // Values below -1 make Windows Forms throw ArgumentOutOfRangeException; -1 itself
                // means no index is selected.
                _RadioButton.ImageIndex = value;
            }
        }
        /// <summary>
        /// The image is looked up by this key in ImageList when the control is drawn. A key missing
        /// from the list gives no image and no error.
        /// </summary>
        [DispId(14)]
        public string ImageKey
        {
            get
            {
                return _RadioButton.ImageKey;
            }
            set
            {
                _RadioButton.ImageKey = value;
            }
        }
        /// <summary>
        /// The list is shared with the control, not copied, so images later added to or removed
        /// from it change what is drawn at the chosen index or key.
        /// </summary>
        [DispId(15)]
        public ImageList ImageList
        {
            get
            {
                return _RadioButton.ImageList;
            }
            set
            {
                _RadioButton.ImageList = value;
            }
        }
        /// <summary>
        /// Controls the input method editor state while this control has focus, and Inherit takes
        /// the parent's mode. Changes raise ImeModeChanged, and ResetImeMode at dispatch number 576
        /// restores the default.
        /// </summary>
        [DispId(16)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return _RadioButton.ImeMode;
            }
            set
            {
                _RadioButton.ImeMode = value;
            }
        }
        /// <summary>
        /// Writing Text raises TextChanged. With UseMnemonic true, an ampersand marks the next
        /// letter as the access key, so "&amp;Yes" shows Yes with the Y underlined and Alt+Y
        /// reaches the button, while "&amp;&amp;" shows a single ampersand.
        /// </summary>
        [DispId(17)]
        public string Text
        {
            get
            {
                return _RadioButton.Text;
            }
            set
            {
                _RadioButton.Text = value;
            }
        }
        /// <summary>
        /// Overlay draws image and text in the same space. ImageBeforeText places the image to the
        /// left of the text in left-to-right layout and to the right when RightToLeft is in effect.
        /// </summary>
        [DispId(18)]
        public System.Windows.Forms.TextImageRelation TextImageRelation
        {
            get
            {
                return _RadioButton.TextImageRelation;
            }
            set
            {
                _RadioButton.TextImageRelation = value;
            }
        }
        /// <summary>
        /// When false, every ampersand in Text is drawn literally and no access key is assigned.
        /// </summary>
        [DispId(19)]
        public bool UseMnemonic
        {
            get
            {
                return _RadioButton.UseMnemonic;
            }
            set
            {
                _RadioButton.UseMnemonic = value;
            }
        }
        /// <summary>
        /// True draws text with GDI+ through Graphics, and false draws it with GDI through
        /// TextRenderer. The two can measure the same string at slightly different widths, which
        /// changes the size AutoSize picks.
        /// </summary>
        [DispId(20)]
        public bool UseCompatibleTextRendering
        {
            get
            {
                return _RadioButton.UseCompatibleTextRendering;
            }
            set
            {
                _RadioButton.UseCompatibleTextRendering = value;
            }
        }
        /// <summary>
        /// When true and visual styles are active, the themed background is drawn and BackColor is
        /// not used for it.
        /// </summary>
        [DispId(21)]
        public bool UseVisualStyleBackColor
        {
            get
            {
                return _RadioButton.UseVisualStyleBackColor;
            }
            set
            {
                _RadioButton.UseVisualStyleBackColor = value;
            }
        }
        /// <summary>
        /// Read-only. The accessibility object is built by the native control and is returned
        /// through the wrapper conversion.
        /// </summary>
        [DispId(22)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                return _RadioButton.AccessibilityObject;
            }
        }
        /// <summary>
        /// Text that accessibility clients report as the description of the control's default
        /// action. A null value leaves the control's own description in place.
        /// </summary>
        [DispId(23)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return _RadioButton.AccessibleDefaultActionDescription;
            }
            set
            {
                _RadioButton.AccessibleDefaultActionDescription = value;
            }
        }
        /// <summary>
        /// Free text exposed to accessibility clients. The control does not use it for anything
        /// else.
        /// </summary>
        [DispId(24)]
        public string AccessibleDescription
        {
            get
            {
                return _RadioButton.AccessibleDescription;
            }
            set
            {
                _RadioButton.AccessibleDescription = value;
            }
        }
        /// <summary>
        /// While null, accessibility clients are given a name that Windows Forms derives from Text.
        /// </summary>
        [DispId(25)]
        public string AccessibleName
        {
            get
            {
                return _RadioButton.AccessibleName;
            }
            set
            {
                _RadioButton.AccessibleName = value;
            }
        }
        /// <summary>
        /// Default reports the role Windows Forms gives option buttons. Any other value replaces
        /// that report without changing how the control behaves.
        /// </summary>
        [DispId(26)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return _RadioButton.AccessibleRole;
            }
            set
            {
                _RadioButton.AccessibleRole = value;
            }
        }
        /// <summary>
        /// DragEnter, DragOver and DragDrop are raised on this control only while this is true.
        /// Registering a window as a drop target needs a single-threaded apartment thread, or
        /// Windows Forms throws.
        /// </summary>
        [DispId(27)]
        public bool AllowDrop
        {
            get
            {
                return _RadioButton.AllowDrop;
            }
            set
            {
                _RadioButton.AllowDrop = value;
            }
        }
        /// <summary>
        /// The value is a combination of edges. With Top | Left, the default, the control keeps its
        /// distance to the parent's top and left edges. Adding Right makes it widen as the parent
        /// widens, for example by 50 pixels when the parent grows by 50. Setting Dock overrides
        /// Anchor.
        /// </summary>
        [DispId(28)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _RadioButton.Anchor;
            }
            set
            {
                _RadioButton.Anchor = value;
            }
        }
        /// <summary>
        /// Read by a scrollable parent's ScrollControlIntoView to decide where this control ends
        /// up. The value converts in both directions through the VallaRel Point type.
        /// </summary>
        [DispId(29)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                return _RadioButton.AutoScrollOffset;
            }
            set
            {
                _RadioButton.AutoScrollOffset = value;
            }
        }

        /// <summary>
        /// Read-only. The layout engine belongs to the native control and is exposed only for
        /// inspection.
        /// </summary>
        [DispId(30)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return _RadioButton.LayoutEngine;
            }
        }
        /// <summary>
        /// Drawn behind the text and mark and arranged by BackgroundImageLayout. Writing null
        /// removes it.
        /// </summary>
        [DispId(31)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return _RadioButton.BackgroundImage;
            }
            set
            {
                _RadioButton.BackgroundImage = value;
            }
        }
        /// <summary>
        /// Tile repeats the image from the top-left corner, Stretch scales it to the client area,
        /// and Zoom scales it while keeping its aspect ratio.
        /// </summary>
        [DispId(32)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _RadioButton.BackgroundImageLayout;
            }
            set
            {
                _RadioButton.BackgroundImageLayout = value;
            }
        }
        /// <summary>
        /// When not set, the control uses its parent's context, so data bindings on this control
        /// share currency managers with its siblings.
        /// </summary>
        [DispId(33)]
        public BindingContext BindingContext
        {
            get
            {
                return _RadioButton.BindingContext;
            }
            set
            {
                _RadioButton.BindingContext = value;
            }
        }
        /// <summary>
        /// Derived as Top plus Height: a control at Top 10 with Height 24 reports Bottom 34. It is
        /// read-only, so move the control through Top, Location or SetBounds.
        /// </summary>
        [DispId(34)]
        public int Bottom
        {
            get
            {
                return _RadioButton.Bottom;
            }
        }
        /// <summary>
        /// Sets location and size together in the parent's client coordinates. The rectangle
        /// converts through the VallaRel Rectangle type in both directions.
        /// </summary>
        [DispId(35)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return _RadioButton.Bounds;
            }
            set
            {
                _RadioButton.Bounds = value;
            }
        }
        /// <summary>
        /// True only when the control has a window handle and it and every parent are visible and
        /// enabled. A control on a form that is not yet shown reports false.
        /// </summary>
        [DispId(36)]
        public bool CanFocus
        {
            get
            {
                return _RadioButton.CanFocus;
            }
        }
        /// <summary>
        /// Requires the control and all of its parents to be visible and enabled, but unlike
        /// CanFocus it does not need a window handle.
        /// </summary>
        [DispId(37)]
        public bool CanSelect
        {
            get
            {
                return _RadioButton.CanSelect;
            }
        }
        /// <summary>
        /// While true, mouse messages go to this control even when the pointer is outside it. Each
        /// change of capture raises MouseCaptureChanged.
        /// </summary>
        [DispId(38)]
        public bool Capture
        {
            get
            {
                return _RadioButton.Capture;
            }
            set
            {
                _RadioButton.Capture = value;
            }
        }
        /// <summary>
        /// When true, moving focus onto this control makes the control that is losing focus raise
        /// Validating and then Validated.
        /// </summary>
        [DispId(39)]
        public bool CausesValidation
        {
            get
            {
                return _RadioButton.CausesValidation;
            }
            set
            {
                _RadioButton.CausesValidation = value;
            }
        }
        /// <summary>
        /// The rectangle always starts at 0,0, and its size matches ClientSize.
        /// </summary>
        [DispId(40)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                return _RadioButton.ClientRectangle;
            }
        }
        /// <summary>
        /// Writing a new client size resizes the whole control by the same amount, and raises
        /// ClientSizeChanged along with SizeChanged when the size really changes.
        /// </summary>
        [DispId(41)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                return _RadioButton.ClientSize;
            }
            set
            {
                _RadioButton.ClientSize = value;
            }
        }
        /// <summary>
        /// Read-only. The value comes from assembly attributes and cannot be set through the
        /// control.
        /// </summary>
        [DispId(42)]
        public string CompanyName
        {
            get
            {
                return _RadioButton.CompanyName;
            }
        }
        /// <summary>
        /// True when this control or any of its children has focus, whereas Focused, dispatch
        /// number 55, looks at this control alone.
        /// </summary>
        [DispId(43)]
        public bool ContainsFocus
        {
            get
            {
                return _RadioButton.ContainsFocus;
            }
        }
        /// <summary>
        /// This is the older menu type. When ContextMenuStrip is also set, Windows Forms shows this
        /// one.
        /// </summary>
        [DispId(44)]
        public ContextMenu ContextMenu
        {
            get
            {
                return _RadioButton.ContextMenu;
            }
            set
            {
                _RadioButton.ContextMenu = value;
            }
        }

        /// <summary>
        /// Shown on a right click or the menu key. The strip is referenced, not copied, so one
        /// strip can serve several controls.
        /// </summary>
        [DispId(45)]
        public ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return _RadioButton.ContextMenuStrip;
            }
            set
            {
                _RadioButton.ContextMenuStrip = value;
            }
        }
        /// <summary>
        /// Read-only. Child controls are added or removed through the returned collection, which
        /// wraps the live collection rather than a copy.
        /// </summary>
        [DispId(46)]
        public Control_ControlCollection Controls
        {
            get
            {
                return _RadioButton.Controls;
            }
        }
        /// <summary>
        /// True once the control has been created through CreateControl or by being shown. Unlike
        /// reading Handle, reading this never forces creation.
        /// </summary>
        [DispId(47)]
        public bool Created
        {
            get
            {
                return _RadioButton.Created;
            }
        }
        /// <summary>
        /// While unset, the parent's cursor is returned. UseWaitCursor, dispatch number 85, changes
        /// what is shown without changing this value.
        /// </summary>
        [DispId(48)]
        public Cursor Cursor
        {
            get
            {
                return _RadioButton.Cursor;
            }
            set
            {
                _RadioButton.Cursor = value;
            }
        }
        /// <summary>
        /// Bindings added to the returned collection tie a property such as Checked to a field of a
        /// data source, and they resolve through BindingContext.
        /// </summary>
        [DispId(49)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return _RadioButton.DataBindings;
            }
        }

        /// <summary>
        /// For a control that does not scroll, this equals ClientRectangle.
        /// </summary>
        [DispId(50)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                return _RadioButton.DisplayRectangle;
            }
        }
        /// <summary>
        /// It can still be read after disposal, so a host can test it before calling anything else
        /// on the wrapper.
        /// </summary>
        [DispId(51)]
        public bool IsDisposed
        {
            get
            {
                return _RadioButton.IsDisposed;
            }
        }
        /// <summary>
        /// True only while disposal is in progress, for example inside a HandleDestroyed handler
        /// that runs during Dispose.
        /// </summary>
        [DispId(52)]
        public bool Disposing
        {
            get
            {
                return _RadioButton.Disposing;
            }
        }
        /// <summary>
        /// Values such as Fill or Top size the control to the parent's edges and override Anchor.
        /// Controls docked to the same edge are stacked by z-order, which BringToFront and
        /// SendToBack change.
        /// </summary>
        [DispId(53)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return _RadioButton.Dock;
            }
            set
            {
                _RadioButton.Dock = value;
            }
        }
        /// <summary>
        /// Reading gives false while a parent is disabled, even after true was written. A disabled
        /// option button ignores clicks and is drawn greyed.
        /// </summary>
        [DispId(54)]
        public bool Enabled
        {
            get
            {
                return _RadioButton.Enabled;
            }
            set
            {
                _RadioButton.Enabled = value;
            }
        }
        /// <summary>
        /// True only when this control itself holds keyboard focus; a focused child does not count.
        /// </summary>
        [DispId(55)]
        public bool Focused
        {
            get
            {
                return _RadioButton.Focused;
            }
        }
        /// <summary>
        /// An unset font follows the parent's font, so the value read, and FontChanged, can change
        /// when only the parent changed.
        /// </summary>
        [DispId(56)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return _RadioButton.Font;
            }
            set
            {
                _RadioButton.Font = value;
            }
        }
        /// <summary>
        /// An unset fore colour follows the parent in the same way as Font and BackColor.
        /// </summary>
        [DispId(57)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return _RadioButton.ForeColor;
            }
            set
            {
                _RadioButton.ForeColor = value;
            }
        }
        /// <summary>
        /// Reading Handle forces the native window to be created if it does not exist yet. Doing so
        /// on a thread other than the UI thread ties the window to the wrong thread.
        /// </summary>
        [DispId(58)]
        public IntPtr Handle
        {
            get
            {
                return _RadioButton.Handle;
            }
        }
        /// <summary>
        /// An option button normally has no children, but Controls accepts them, and this becomes
        /// true once one is added.
        /// </summary>
        [DispId(59)]
        public bool HasChildren
        {
            get
            {
                return _RadioButton.HasChildren;
            }
        }
        /// <summary>
        /// AutoSize, MinimumSize and MaximumSize can replace the height written here. With a
        /// MaximumSize height of 20, for example, writing 30 leaves Height at 20.
        /// </summary>
        [DispId(60)]
        public int Height
        {
            get
            {
                return _RadioButton.Height;
            }
            set
            {
                _RadioButton.Height = value;
            }
        }
        /// <summary>
        /// Lets the host test for a window without creating one, which reading Handle would do.
        /// </summary>
        [DispId(61)]
        public bool IsHandleCreated
        {
            get
            {
                return _RadioButton.IsHandleCreated;
            }
        }
        /// <summary>
        /// True when the caller is on a thread other than the one owning the window. With no handle
        /// yet, Windows Forms looks for a parent that has one and returns false if it finds none,
        /// so false alone does not prove the caller is on the window's thread.
        /// </summary>
        [DispId(62)]
        public bool InvokeRequired
        {
            get
            {
                return _RadioButton.InvokeRequired;
            }
        }
        /// <summary>
        /// Decides whether the control is exposed to accessibility client applications.
        /// </summary>
        [DispId(63)]
        public bool IsAccessible
        {
            get
            {
                return _RadioButton.IsAccessible;
            }
            set
            {
                _RadioButton.IsAccessible = value;
            }
        }
        /// <summary>
        /// True when the system lays the window out right to left, which flips client coordinates
        /// so that x 0 is at the right edge.
        /// </summary>
        [DispId(64)]
        public bool IsMirrored
        {
            get
            {
                return _RadioButton.IsMirrored;
            }
        }
        /// <summary>
        /// Writing Left moves the control without changing Width, so Right moves by the same
        /// amount: Left 12 with Width 100 gives Right 112.
        /// </summary>
        [DispId(65)]
        public int Left
        {
            get
            {
                return _RadioButton.Left;
            }
            set
            {
                _RadioButton.Left = value;
            }
        }
        /// <summary>
        /// The returned point is a separate value. Changing its fields does not move the control;
        /// assign a whole new point instead.
        /// </summary>
        [DispId(66)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                return _RadioButton.Location;
            }
            set
            {
                _RadioButton.Location = value;
            }
        }
        /// <summary>
        /// Space that a layout container, such as a flow panel, keeps around the control. Plain
        /// absolute positioning ignores it.
        /// </summary>
        [DispId(67)]
        public Padding Margin
        {
            get
            {
                return _RadioButton.Margin;
            }
            set
            {
                _RadioButton.Margin = value;
            }
        }
        /// <summary>
        /// A zero component means no limit in that direction, so a maximum of 0 by 40 caps only the
        /// height at 40. Sizes written above a non-zero limit are reduced to it.
        /// </summary>
        [DispId(68)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get
            {
                return _RadioButton.MaximumSize;
            }
            set
            {
                _RadioButton.MaximumSize = value;
            }
        }
        /// <summary>
        /// Sizes written below the minimum are raised to it. With MinimumSize 0 by 20, for example,
        /// writing a Height of 10 gives Height 20.
        /// </summary>
        [DispId(69)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                return _RadioButton.MinimumSize;
            }
            set
            {
                _RadioButton.MinimumSize = value;
            }
        }
        /// <summary>
        /// Used as the key when a parent's Controls collection is searched by name. Windows Forms
        /// does not require it to be unique.
        /// </summary>
        [DispId(70)]
        public string Name
        {
            get
            {
                return _RadioButton.Name;
            }
            set
            {
                _RadioButton.Name = value;
            }
        }
        /// <summary>
        /// Setting Parent to a wrapped container adds the control to that container's children.
        /// Passing null detaches the control.
        /// </summary>
        [DispId(71)]
        public Control Parent
        {
            get
            {
                return _RadioButton.Parent;
            }
            set
            {
                // A control has only one parent at a time, so setting a new one first removes the
                // control from the old parent's Controls and then raises ParentChanged.
                _RadioButton.Parent = value;
            }
        }
        /// <summary>
        /// Read-only, and taken from assembly attributes like CompanyName.
        /// </summary>
        [DispId(72)]
        public string ProductName
        {
            get
            {
                return _RadioButton.ProductName;
            }
        }
        /// <summary>
        /// Read-only version text, taken from assembly attributes like ProductName.
        /// </summary>
        [DispId(73)]
        public string ProductVersion
        {
            get
            {
                return _RadioButton.ProductVersion;
            }
        }
        /// <summary>
        /// True only while Windows Forms destroys and rebuilds the window, for example after some
        /// style properties change. HandleDestroyed and HandleCreated fire during that time without
        /// the control being disposed.
        /// </summary>
        [DispId(74)]
        public bool RecreatingHandle
        {
            get
            {
                return _RadioButton.RecreatingHandle;
            }
        }
        /// <summary>
        /// A non-rectangular region clips both drawing and mouse hit testing to its shape. Writing
        /// null restores the plain rectangle and raises RegionChanged.
        /// </summary>
        [DispId(75)]
        public VallaRel.Drawing.Region Region
        {
            get
            {
                return _RadioButton.Region;
            }
            set
            {
                _RadioButton.Region = value;
            }
        }
        /// <summary>
        /// Derived as Left plus Width and read-only: Left 12 with Width 100 gives Right 112.
        /// </summary>
        [DispId(76)]
        public int Right
        {
            get
            {
                return _RadioButton.Right;
            }
        }
        /// <summary>
        /// Inherit takes the parent's setting, while Yes mirrors the text alignment and the
        /// position of the mark.
        /// </summary>
        [DispId(77)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return _RadioButton.RightToLeft;
            }
            set
            {
                _RadioButton.RightToLeft = value;
            }
        }
        /// <summary>
        /// ISite has no implicit conversion, so both directions go through the library's wrap and
        /// unwrap helpers.
        /// </summary>
        [DispId(78)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_RadioButton.Site);
            }
            set
            {
                _RadioButton.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }
        /// <summary>
        /// AutoSize, MinimumSize and MaximumSize may adjust the size written here before it takes
        /// effect, so read Size back to learn the final value.
        /// </summary>
        [DispId(79)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return _RadioButton.Size;
            }
            set
            {
                _RadioButton.Size = value;
            }
        }
        /// <summary>
        /// Tab order among the controls of one parent runs from low values to high. Equal values
        /// fall back to z-order.
        /// </summary>
        [DispId(80)]
        public int TabIndex
        {
            get
            {
                return _RadioButton.TabIndex;
            }
            set
            {
                _RadioButton.TabIndex = value;
            }
        }
        /// <summary>
        /// Tag holds a plain object as given, for hosts that can pass native objects directly.
        /// </summary>
        [DispId(81)]
        public object Tag
        {
            get
            {
                return _RadioButton.Tag;
            }
            set
            {
                _RadioButton.Tag = value;
            }
        }

        /// <summary>
        /// Same storage as Tag, but reached through the host's object wrapper. Writing either one
        /// replaces what the other returns.
        /// </summary>
        [DispId(82)]
        public ClrObject Tag_
        {
            get
            {
                // A value stored through Tag comes back here in wrapped form. The stored value
                // itself is not changed.
                return _RadioButton.Tag.AsClrObject();
            }
            set
            {
                // The wrapper is unwrapped before storing, so native code reading Tag sees the
                // real object and not the host wrapper.
                _RadioButton.Tag = value.UnwrapObject();
            }
        }
        /// <summary>
        /// Distance in pixels from the top of the parent's client area. Changing it moves Bottom by
        /// the same amount.
        /// </summary>
        [DispId(83)]
        public int Top
        {
            get
            {
                return _RadioButton.Top;
            }
            set
            {
                _RadioButton.Top = value;
            }
        }
        /// <summary>
        /// Walks up through the parents to the outermost control, usually the form. It is null
        /// while no ancestor is a top-level window.
        /// </summary>
        [DispId(84)]
        public Control TopLevelControl
        {
            get
            {
                return _RadioButton.TopLevelControl;
            }
        }
        /// <summary>
        /// True shows the wait cursor over this control and its children and leaves Cursor
        /// unchanged, so writing false restores the previous cursor.
        /// </summary>
        [DispId(85)]
        public bool UseWaitCursor
        {
            get
            {
                return _RadioButton.UseWaitCursor;
            }
            set
            {
                _RadioButton.UseWaitCursor = value;
            }
        }
        /// <summary>
        /// Reading returns false while a parent is hidden even if true was written, so the value
        /// read back need not match the value last written.
        /// </summary>
        [DispId(86)]
        public bool Visible
        {
            get
            {
                return _RadioButton.Visible;
            }
            set
            {
                _RadioButton.Visible = value;
            }
        }
        /// <summary>
        /// Behaves like Height: AutoSize and the size limits may replace the written width.
        /// Changing it also moves Right.
        /// </summary>
        [DispId(87)]
        public int Width
        {
            get
            {
                return _RadioButton.Width;
            }
            set
            {
                _RadioButton.Width = value;
            }
        }

        /// <summary>
        /// IWindowTarget has no implicit conversion, so both directions go through the wrap and
        /// unwrap helpers, as with Site.
        /// </summary>
        [DispId(88)]
        public IWindowTarget WindowTarget
        {
            get
            {
                return ClrUtils.Wrap<IWindowTarget>(_RadioButton.WindowTarget);
            }
            set
            {
                _RadioButton.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>();
            }
        }
        /// <summary>
        /// The size AutoSize would choose, worked out from text, font, image and padding. For a
        /// size fitted to a proposed bound, use GetPreferredSize at dispatch number 520.
        /// </summary>
        [DispId(89)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get
            {
                return _RadioButton.PreferredSize;
            }
        }
        /// <summary>
        /// Space inside the control between its edge and its content. Adding 4 to both the left and
        /// the right padding widens PreferredSize by 8.
        /// </summary>
        [DispId(90)]
        public Padding Padding
        {
            get
            {
                return _RadioButton.Padding;
            }
            set
            {
                _RadioButton.Padding = value;
            }
        }
        /// <summary>
        /// Read-only. The container is wrapped on each read, so two reads may give different
        /// wrapper objects for the same container.
        /// </summary>
        [DispId(91)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_RadioButton.Container);
            }
        }
        #endregion

        #region Events--------------------------------------------------------
        /// <summary>
        /// Each event has six entry points that each take up a dispatch number. The first pair
        /// attaches a managed handler through a new lambda. The next two pairs route the event to a
        /// host callback given as a raw function pointer or as a delegate, each paired with a host
        /// object pointer.
        /// </summary>
        [DispId(92)]
        public void Add_AppearanceChanged(EventHandler Event) { if (Event != null) { _RadioButton.AppearanceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AppearanceChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A fresh adapter lambda is built here. It can never equal the one attached earlier,
        /// because each lambda holds its own closure, so -= detaches only what TakeHandler hands
        /// back.
        /// </summary>
        [DispId(93)]
        public void Remove_AppearanceChanged(EventHandler Event) { if (Event != null) { _RadioButton.AppearanceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AppearanceChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The string must equal the native event name exactly, because the callback registry looks
        /// the event up by this name on the wrapped control. A misspelled name is not caught by the
        /// compiler.
        /// </summary>
        [DispId(94)]
        public void Add_AppearanceChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("AppearanceChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Unregistration identifies the callback by the same function pointer that was registered,
        /// together with the event name and the control.
        /// </summary>
        [DispId(95)]
        public void Remove_AppearanceChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("AppearanceChanged", _RadioButton, FunctionPointer); }
        /// <summary>
        /// The delegate form lets the host hand over a managed delegate in place of a raw function
        /// pointer. The host object pointer travels with it, as in the function-pointer form.
        /// </summary>
        [DispId(96)]
        public void Add_AppearanceChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("AppearanceChanged", _RadioButton, DelphiObject, ADelegate); }
        /// <summary>
        /// Like the function-pointer removal, this form takes no DelphiObject. The delegate, the
        /// event name and the native control are all that reach the registry.
        /// </summary>
        [DispId(97)]
        public void Remove_AppearanceChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("AppearanceChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// The handler receives plain EventArgs, with no mouse position or button.
        /// MouseDoubleClick, dispatch numbers 104 to 109, carries those.
        /// </summary>
        [DispId(98)]
        public void Add_DoubleClick(EventHandler Event) { if (Event != null) { _RadioButton.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A null Event is skipped here just as in the add, so a host can pass null without getting
        /// an error.
        /// </summary>
        [DispId(99)]
        public void Remove_DoubleClick(EventHandler Event) { if (Event != null) { _RadioButton.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// DelphiObject and FunctionPointer go to the registry unchanged, together with the name
        /// DoubleClick. This method does not attach anything to the native event itself; any wiring
        /// happens inside RegisterEventCallBack, which receives the control for that purpose.
        /// </summary>
        [DispId(100)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// The registry receives the native control, not this wrapper, so removal through a
        /// different wrapper around the same control passes exactly the same arguments.
        /// </summary>
        [DispId(101)]
        public void Remove_DoubleClick(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _RadioButton, FunctionPointer); }
        /// <summary>
        /// There is no null check on ADelegate here, unlike the managed handler pair; the delegate
        /// is passed on as given.
        /// </summary>
        [DispId(102)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _RadioButton, DelphiObject, ADelegate); }
        [DispId(103)]
        public void Remove_DoubleClick(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _RadioButton, ADelegate); }
        /// <summary>
        /// The lambda casts the native mouse arguments to the wrapper's argument type on every
        /// call, so the host handler receives wrapped arguments.
        /// </summary>
        [DispId(104)]
        public void Add_MouseDoubleClick(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// Mouse arguments give Button, Clicks, X, Y and Delta. X and Y are in this control's
        /// client coordinates, and Clicks is 2 for a double click.
        /// </summary>
        [DispId(105)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// Each registration names its event, so one host callback can be registered for several
        /// events, and each must be removed under its own name.
        /// </summary>
        [DispId(106)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// The DelphiObject given when registering is not passed here. The function pointer, the
        /// event name and the control are the only inputs to the removal.
        /// </summary>
        [DispId(107)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _RadioButton, FunctionPointer); }
        [DispId(108)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _RadioButton, DelphiObject, ADelegate); }
        [DispId(109)]
        public void Remove_MouseDoubleClick(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _RadioButton, ADelegate); }
        /// <summary>
        /// CheckedChanged is the event a host most often needs: Windows Forms raises it on both the
        /// button being checked and the one in the same group being cleared.
        /// </summary>
        [DispId(110)]
        public void Add_CheckedChanged(EventHandler Event) { if (Event != null) { _RadioButton.CheckedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckedChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// When checking one button clears another, handlers run on both of them. Reading Checked
        /// inside the handler tells the newly checked button from the cleared one.
        /// </summary>
        [DispId(111)]
        public void Remove_CheckedChanged(EventHandler Event) { if (Event != null) { _RadioButton.CheckedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckedChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Only siblings under one parent clear each other, so buttons placed under different
        /// parents raise independent CheckedChanged sequences.
        /// </summary>
        [DispId(112)]
        public void Add_CheckedChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(113)]
        public void Remove_CheckedChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _RadioButton, FunctionPointer); }
        /// <summary>
        /// The delegate form passes DelphiObject along with the delegate, as the function-pointer
        /// form does.
        /// </summary>
        [DispId(114)]
        public void Add_CheckedChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(115)]
        public void Remove_CheckedChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when AutoSize is written with a different value. Writing the value it already has
        /// raises nothing.
        /// </summary>
        [DispId(116)]
        public void Add_AutoSizeChanged(EventHandler Event) { if (Event != null) { _RadioButton.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(117)]
        public void Remove_AutoSizeChanged(EventHandler Event) { if (Event != null) { _RadioButton.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The wrapper keeps no list of callbacks of its own; registrations live in the registry
        /// under the event name and the native control, so every wrapper around this control sees
        /// the same registrations.
        /// </summary>
        [DispId(118)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(119)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _RadioButton, FunctionPointer); }
        [DispId(120)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(121)]
        public void Remove_AutoSizeChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when ImeMode changes, including when ResetImeMode restores a different value.
        /// </summary>
        [DispId(122)]
        public void Add_ImeModeChanged(EventHandler Event) { if (Event != null) { _RadioButton.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(123)]
        public void Remove_ImeModeChanged(EventHandler Event) { if (Event != null) { _RadioButton.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(124)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Removal uses the function pointer, the name ImeModeChanged and the control. The
        /// DelphiObject used at registration plays no part in this call.
        /// </summary>
        [DispId(125)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _RadioButton, FunctionPointer); }
        [DispId(126)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(127)]
        public void Remove_ImeModeChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Also raised when BackColor was never written and the parent's back colour changes, since
        /// the inherited value changes with it.
        /// </summary>
        [DispId(128)]
        public void Add_BackColorChanged(EventHandler Event) { if (Event != null) { _RadioButton.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// sender is passed through untouched, so the handler receives the native control rather
        /// than this wrapper. Converting it with the implicit operator gives a wrapper again.
        /// </summary>
        [DispId(129)]
        public void Remove_BackColorChanged(EventHandler Event) { if (Event != null) { _RadioButton.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(130)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(131)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _RadioButton, FunctionPointer); }
        [DispId(132)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(133)]
        public void Remove_BackColorChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a different image object is written, including null. Drawing into the same
        /// Image object does not raise it.
        /// </summary>
        [DispId(134)]
        public void Add_BackgroundImageChanged(EventHandler Event) { if (Event != null) { _RadioButton.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(135)]
        public void Remove_BackgroundImageChanged(EventHandler Event) { if (Event != null) { _RadioButton.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Each add registers one more callback. The methods here do not check whether the same
        /// pointer is already registered for this event and control.
        /// </summary>
        [DispId(136)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(137)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _RadioButton, FunctionPointer); }
        [DispId(138)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(139)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when BackgroundImageLayout is written with a new value, for example when Tile is
        /// changed to Zoom.
        /// </summary>
        [DispId(140)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event) { if (Event != null) { _RadioButton.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); ; } }
        [DispId(141)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event) { if (Event != null) { _RadioButton.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// As with every pointer-based add, the event name here must match the one in the matching
        /// removal, or that removal has nothing to find.
        /// </summary>
        [DispId(142)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(143)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _RadioButton, FunctionPointer); }
        [DispId(144)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(145)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Also raised when the control moves under a parent with a different context, since an
        /// unset BindingContext follows the parent.
        /// </summary>
        [DispId(146)]
        public void Add_BindingContextChanged(EventHandler Event) { if (Event != null) { _RadioButton.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(147)]
        public void Remove_BindingContextChanged(EventHandler Event) { if (Event != null) { _RadioButton.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(148)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// The add and removal forms come in matching kinds: a callback added by function pointer
        /// is removed through the function-pointer removal, not through the managed handler or
        /// delegate forms.
        /// </summary>
        [DispId(149)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _RadioButton, FunctionPointer); }
        [DispId(150)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(151)]
        public void Remove_BindingContextChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when CausesValidation is written with a different value.
        /// </summary>
        [DispId(152)]
        public void Add_CausesValidationChanged(EventHandler Event) { if (Event != null) { _RadioButton.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(153)]
        public void Remove_CausesValidationChanged(EventHandler Event) { if (Event != null) { _RadioButton.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(154)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(155)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _RadioButton, FunctionPointer); }
        /// <summary>
        /// A delegate registered here, with its DelphiObject, is removed by passing the same
        /// delegate to the removal at dispatch number 157.
        /// </summary>
        [DispId(156)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(157)]
        public void Remove_CausesValidationChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the width or height of the client area changes, for example through Size,
        /// Bounds or SetBounds.
        /// </summary>
        [DispId(158)]
        public void Add_ClientSizeChanged(EventHandler Event) { if (Event != null) { _RadioButton.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Like the other removals, this works through TakeHandler with the name ClientSizeChanged
        /// and the native control, and then detaches whatever delegate it returns.
        /// </summary>
        [DispId(159)]
        public void Remove_ClientSizeChanged(EventHandler Event) { if (Event != null) { _RadioButton.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(160)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(161)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _RadioButton, FunctionPointer); }
        [DispId(162)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(163)]
        public void Remove_ClientSizeChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a different ContextMenu is written, including null.
        /// </summary>
        [DispId(164)]
        public void Add_ContextMenuChanged(EventHandler Event) { if (Event != null) { _RadioButton.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(165)]
        public void Remove_ContextMenuChanged(EventHandler Event) { if (Event != null) { _RadioButton.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The name literal ContextMenuChanged must match the native event, because the registry
        /// looks the event up by name on the control.
        /// </summary>
        [DispId(166)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(167)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _RadioButton, FunctionPointer); }
        [DispId(168)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(169)]
        public void Remove_ContextMenuChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a different ContextMenuStrip is written, including null.
        /// </summary>
        [DispId(170)]
        public void Add_ContextMenuStripChanged(EventHandler Event) { if (Event != null) { _RadioButton.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Removing needs the same Event delegate the host added. The adapter lambda built here
        /// plays no part in choosing which handler is removed.
        /// </summary>
        [DispId(171)]
        public void Remove_ContextMenuStripChanged(EventHandler Event) { if (Event != null) { _RadioButton.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(172)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(173)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _RadioButton, FunctionPointer); }
        [DispId(174)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(175)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when Cursor is written with a different cursor, and also when an unset Cursor
        /// follows a change in the parent's cursor.
        /// </summary>
        [DispId(176)]
        public void Add_CursorChanged(EventHandler Event) { if (Event != null) { _RadioButton.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A null Event is ignored, so a host can always call this removal even when nothing was
        /// added.
        /// </summary>
        [DispId(177)]
        public void Remove_CursorChanged(EventHandler Event) { if (Event != null) { _RadioButton.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(178)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(179)]
        public void Remove_CursorChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _RadioButton, FunctionPointer); }
        [DispId(180)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(181)]
        public void Remove_CursorChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when Dock is written with a different value, for example when None changes to
        /// Fill.
        /// </summary>
        [DispId(182)]
        public void Add_DockChanged(EventHandler Event) { if (Event != null) { _RadioButton.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(183)]
        public void Remove_DockChanged(EventHandler Event) { if (Event != null) { _RadioButton.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(184)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Uses the pointer registered at dispatch number 184. A pointer that was never registered
        /// is passed to the registry just the same.
        /// </summary>
        [DispId(185)]
        public void Remove_DockChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _RadioButton, FunctionPointer); }
        [DispId(186)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(187)]
        public void Remove_DockChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Also raised when a parent's Enabled change alters this control's effective value, even
        /// though this control's own setting stayed the same.
        /// </summary>
        [DispId(188)]
        public void Add_EnabledChanged(EventHandler Event) { if (Event != null) { _RadioButton.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(189)]
        public void Remove_EnabledChanged(EventHandler Event) { if (Event != null) { _RadioButton.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Host callbacks registered for EnabledChanged run when the registry invokes them, which
        /// this wrapper does not control.
        /// </summary>
        [DispId(190)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(191)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _RadioButton, FunctionPointer); }
        [DispId(192)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(193)]
        public void Remove_EnabledChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Also raised when an unset Font follows the parent's font, so handlers may run although
        /// this control's Font was never written.
        /// </summary>
        [DispId(194)]
        public void Add_FontChanged(EventHandler Event) { if (Event != null) { _RadioButton.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(195)]
        public void Remove_FontChanged(EventHandler Event) { if (Event != null) { _RadioButton.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(196)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// The removal is keyed by the name FontChanged, the native control and the pointer, in the
        /// same order as the add.
        /// </summary>
        [DispId(197)]
        public void Remove_FontChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _RadioButton, FunctionPointer); }
        [DispId(198)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(199)]
        public void Remove_FontChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Also raised when an unset ForeColor follows the parent's colour.
        /// </summary>
        [DispId(200)]
        public void Add_ForeColorChanged(EventHandler Event) { if (Event != null) { _RadioButton.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(201)]
        public void Remove_ForeColorChanged(EventHandler Event) { if (Event != null) { _RadioButton.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// DelphiObject is passed along unchanged with the pointer; this wrapper does not read or
        /// keep it.
        /// </summary>
        [DispId(202)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(203)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _RadioButton, FunctionPointer); }
        [DispId(204)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(205)]
        public void Remove_ForeColorChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised whenever the position changes, whether through Left, Top, Location, Bounds or
        /// SetBounds. Move is raised for the same changes.
        /// </summary>
        [DispId(206)]
        public void Add_LocationChanged(EventHandler Event) { if (Event != null) { _RadioButton.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// sender in the adapter is the native control, so a handler that compares it with a
        /// wrapper should first convert one side to match the other.
        /// </summary>
        [DispId(207)]
        public void Remove_LocationChanged(EventHandler Event) { if (Event != null) { _RadioButton.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(208)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(209)]
        public void Remove_LocationChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _RadioButton, FunctionPointer); }
        [DispId(210)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(211)]
        public void Remove_LocationChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when Margin is written with different values. It affects layout only inside
        /// containers that honour margins.
        /// </summary>
        [DispId(212)]
        public void Add_MarginChanged(EventHandler Event) { if (Event != null) { _RadioButton.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A null Event skips both TakeHandler and the -=, so nothing happens in that case.
        /// </summary>
        [DispId(213)]
        public void Remove_MarginChanged(EventHandler Event) { if (Event != null) { _RadioButton.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(214)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(215)]
        public void Remove_MarginChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _RadioButton, FunctionPointer); }
        [DispId(216)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(217)]
        public void Remove_MarginChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when Region is written with a different region object, including null.
        /// </summary>
        [DispId(218)]
        public void Add_RegionChanged(EventHandler Event) { if (Event != null) { _RadioButton.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(219)]
        public void Remove_RegionChanged(EventHandler Event) { if (Event != null) { _RadioButton.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(220)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Unregisters by function pointer under RegionChanged for this native control.
        /// </summary>
        [DispId(221)]
        public void Remove_RegionChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _RadioButton, FunctionPointer); }
        [DispId(222)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(223)]
        public void Remove_RegionChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the effective right-to-left setting changes, including through a parent
        /// while this control's own value is Inherit.
        /// </summary>
        [DispId(224)]
        public void Add_RightToLeftChanged(EventHandler Event) { if (Event != null) { _RadioButton.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(225)]
        public void Remove_RightToLeftChanged(EventHandler Event) { if (Event != null) { _RadioButton.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(226)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// As in the other pointer removals, the DelphiObject from registration is not needed here.
        /// </summary>
        [DispId(227)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _RadioButton, FunctionPointer); }
        [DispId(228)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(229)]
        public void Remove_RightToLeftChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised together with Resize whenever the size changes; an adjustment made by AutoSize
        /// raises it too.
        /// </summary>
        [DispId(230)]
        public void Add_SizeChanged(EventHandler Event) { if (Event != null) { _RadioButton.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(231)]
        public void Remove_SizeChanged(EventHandler Event) { if (Event != null) { _RadioButton.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The registry receives SizeChanged and the native control. A callback registered through
        /// any wrapper of this control can be removed through any other.
        /// </summary>
        [DispId(232)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(233)]
        public void Remove_SizeChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _RadioButton, FunctionPointer); }
        [DispId(234)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(235)]
        public void Remove_SizeChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when TabIndex is written with a different value.
        /// </summary>
        [DispId(236)]
        public void Add_TabIndexChanged(EventHandler Event) { if (Event != null) { _RadioButton.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The adapter passes the host handler the same sender and converted arguments that the
        /// add's adapter would, so both directions agree on the handler's signature.
        /// </summary>
        [DispId(237)]
        public void Remove_TabIndexChanged(EventHandler Event) { if (Event != null) { _RadioButton.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(238)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(239)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _RadioButton, FunctionPointer); }
        [DispId(240)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(241)]
        public void Remove_TabIndexChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when TabStop is written with a different value.
        /// </summary>
        [DispId(242)]
        public void Add_TabStopChanged(EventHandler Event) { if (Event != null) { _RadioButton.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(243)]
        public void Remove_TabStopChanged(EventHandler Event) { if (Event != null) { _RadioButton.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(244)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Removal of a callback registered at dispatch number 244 by its pointer.
        /// </summary>
        [DispId(245)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _RadioButton, FunctionPointer); }
        [DispId(246)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(247)]
        public void Remove_TabStopChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised after Text changes, including through ResetText, so a handler reading Text sees
        /// the new value.
        /// </summary>
        [DispId(248)]
        public void Add_TextChanged(EventHandler Event) { if (Event != null) { _RadioButton.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(249)]
        public void Remove_TextChanged(EventHandler Event) { if (Event != null) { _RadioButton.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A host that sets Text from inside its own TextChanged callback will be called again,
        /// because the change raises the event anew.
        /// </summary>
        [DispId(250)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(251)]
        public void Remove_TextChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _RadioButton, FunctionPointer); }
        [DispId(252)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(253)]
        public void Remove_TextChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Also raised when a parent's visibility change alters this control's effective Visible
        /// value.
        /// </summary>
        [DispId(254)]
        public void Add_VisibleChanged(EventHandler Event) { if (Event != null) { _RadioButton.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(255)]
        public void Remove_VisibleChanged(EventHandler Event) { if (Event != null) { _RadioButton.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The event name literal VisibleChanged is passed straight to the registry; a misspelling
        /// would only surface at run time.
        /// </summary>
        [DispId(256)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(257)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _RadioButton, FunctionPointer); }
        [DispId(258)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(259)]
        public void Remove_VisibleChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised for mouse clicks, for keyboard activation such as the space bar, and by
        /// PerformClick. MouseClick, dispatch numbers 404 to 409, covers mouse clicks only.
        /// </summary>
        [DispId(260)]
        public void Add_Click(EventHandler Event) { if (Event != null) { _RadioButton.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(261)]
        public void Remove_Click(EventHandler Event) { if (Event != null) { _RadioButton.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A host callback registered here also runs when PerformClick at dispatch number 518 is
        /// called, since that raises the same native event.
        /// </summary>
        [DispId(262)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(263)]
        public void Remove_Click(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _RadioButton, FunctionPointer); }
        [DispId(264)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _RadioButton, DelphiObject, ADelegate); }
        [DispId(265)]
        public void Remove_Click(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _RadioButton, ADelegate); }
        /// <summary>
        /// The control-added and control-removed events give the host wrapped ControlEventArgs,
        /// converted on each call.
        /// </summary>
        [DispId(266)]
        public void Add_ControlAdded(ControlEventHandler Event) { if (Event != null) { _RadioButton.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _RadioButton, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => { Event.Invoke(sender, (ControlEventArgs)e); return; })); } }
        /// <summary>
        /// The removal builds its own adapter with the ControlEventArgs conversion, which matches
        /// the add's adapter in signature but not in instance.
        /// </summary>
        [DispId(267)]
        public void Remove_ControlAdded(ControlEventHandler Event) { if (Event != null) { _RadioButton.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _RadioButton, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => { Event.Invoke(sender, (ControlEventArgs)e); return; })); } }
        /// <summary>
        /// Raised only when a child is added to this control's own Controls collection, which is
        /// rare for an option button.
        /// </summary>
        [DispId(268)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(269)]
        public void Remove_ControlAdded(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _RadioButton, FunctionPointer); }
        [DispId(270)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _RadioButton, DelphiObject, ADelegate); }
        [DispId(271)]
        public void Remove_ControlAdded(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a child is removed from this control's Controls, including when a child
        /// moves to another parent.
        /// </summary>
        [DispId(272)]
        public void Add_ControlRemoved(ControlEventHandler Event) { if (Event != null) { _RadioButton.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _RadioButton, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => { Event.Invoke(sender, (ControlEventArgs)e); return; })); } }
        [DispId(273)]
        public void Remove_ControlRemoved(ControlEventHandler Event) { if (Event != null) { _RadioButton.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _RadioButton, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => { Event.Invoke(sender, (ControlEventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for ControlRemoved on this native control.
        /// </summary>
        [DispId(274)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(275)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _RadioButton, FunctionPointer); }
        [DispId(276)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _RadioButton, DelphiObject, ADelegate); }
        [DispId(277)]
        public void Remove_ControlRemoved(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _RadioButton, ADelegate); }
        /// <summary>
        /// The drag events use the wrapper's _Forms argument types, which the lambda converts from
        /// the native drag arguments before the host handler runs.
        /// </summary>
        [DispId(278)]
        public void Add_DragDrop(DragEventHandler_Forms Event) { if (Event != null) { _RadioButton.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _RadioButton, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event.Invoke(sender, (DragEventArgs_Forms)e); return; })); } }
        /// <summary>
        /// The handler receives the converted drag arguments, which carry the data, the allowed
        /// effects, and the pointer position in screen coordinates.
        /// </summary>
        [DispId(279)]
        public void Remove_DragDrop(DragEventHandler_Forms Event) { if (Event != null) { _RadioButton.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _RadioButton, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event.Invoke(sender, (DragEventArgs_Forms)e); return; })); } }
        /// <summary>
        /// Raised on this control as the drop target, and only while AllowDrop, dispatch number 27,
        /// is true.
        /// </summary>
        [DispId(280)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(281)]
        public void Remove_DragDrop(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _RadioButton, FunctionPointer); }
        [DispId(282)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _RadioButton, DelphiObject, ADelegate); }  
        [DispId(283)]
        public void Remove_DragDrop(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a drag first enters the control. On the native side, the Effect the handler
        /// chooses decides whether the pointer shows that a drop is allowed.
        /// </summary>
        [DispId(284)]
        public void Add_DragEnter(DragEventHandler_Forms Event) { if (Event != null) { _RadioButton.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _RadioButton, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event.Invoke(sender, (DragEventArgs_Forms)e); return; })); } }
        [DispId(285)]
        public void Remove_DragEnter(DragEventHandler_Forms Event) { if (Event != null) { _RadioButton.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _RadioButton, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event.Invoke(sender, (DragEventArgs_Forms)e); return; })); } }
        /// <summary>
        /// As with DragDrop, the callback runs only while AllowDrop is true.
        /// </summary>
        [DispId(286)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(287)]
        public void Remove_DragEnter(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _RadioButton, FunctionPointer); }
        [DispId(288)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _RadioButton, DelphiObject, ADelegate); }
        [DispId(289)]
        public void Remove_DragEnter(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised repeatedly while a drag moves over the control. The Effect chosen on the native
        /// side applies to the current position.
        /// </summary>
        [DispId(290)]
        public void Add_DragOver(DragEventHandler_Forms Event) { if (Event != null) { _RadioButton.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _RadioButton, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event.Invoke(sender, (DragEventArgs_Forms)e); return; })); } }
        [DispId(291)]
        public void Remove_DragOver(DragEventHandler_Forms Event) { if (Event != null) { _RadioButton.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _RadioButton, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event.Invoke(sender, (DragEventArgs_Forms)e); return; })); } }
        /// <summary>
        /// This callback can run many times per drag, once for each movement over the control.
        /// </summary>
        [DispId(292)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(293)]
        public void Remove_DragOver(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _RadioButton, FunctionPointer); }
        [DispId(294)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _RadioButton, DelphiObject, ADelegate); }
        [DispId(295)]
        public void Remove_DragOver(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a drag leaves the control without dropping. The handler gets plain
        /// EventArgs, so the drag data is not available here.
        /// </summary>
        [DispId(296)]
        public void Add_DragLeave(EventHandler Event) { if (Event != null) { _RadioButton.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(297)]
        public void Remove_DragLeave(EventHandler Event) { if (Event != null) { _RadioButton.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registered under DragLeave for this native control, independently of the other drag
        /// events.
        /// </summary>
        [DispId(298)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(299)]
        public void Remove_DragLeave(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _RadioButton, FunctionPointer); }
        [DispId(300)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _RadioButton, DelphiObject, ADelegate); }
        [DispId(301)]
        public void Remove_DragLeave(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised on the drag source, the control that called DoDragDrop, so the host can change
        /// the cursor during the drag.
        /// </summary>
        [DispId(302)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event) { if (Event != null) { _RadioButton.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _RadioButton, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => { Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e); return; })); } }
        /// <summary>
        /// The removal's adapter uses the GiveFeedbackEventArgs_Forms conversion, just as the add's
        /// adapter does.
        /// </summary>
        [DispId(303)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) { if (Event != null) { _RadioButton.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _RadioButton, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => { Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e); return; })); } }
        [DispId(304)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(305)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _RadioButton, FunctionPointer); }
        [DispId(306)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _RadioButton, DelphiObject, ADelegate); }       
        [DispId(307)]
        public void Remove_GiveFeedback(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised each time a window is created for the control, which can happen more than once
        /// when Windows Forms recreates the handle.
        /// </summary>
        [DispId(308)]
        public void Add_HandleCreated(EventHandler Event) { if (Event != null) { _RadioButton.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(309)]
        public void Remove_HandleCreated(EventHandler Event) { if (Event != null) { _RadioButton.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A callback registered here may run again whenever RecreatingHandle is true and a new
        /// window is made.
        /// </summary>
        [DispId(310)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(311)]
        public void Remove_HandleCreated(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _RadioButton, FunctionPointer); }
        [DispId(312)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _RadioButton, DelphiObject, ADelegate); }
        [DispId(313)]
        public void Remove_HandleCreated(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised before the window is destroyed, both during Dispose and during handle recreation,
        /// so the control is not necessarily being disposed.
        /// </summary>
        [DispId(314)]
        public void Add_HandleDestroyed(EventHandler Event) { if (Event != null) { _RadioButton.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(315)]
        public void Remove_HandleDestroyed(EventHandler Event) { if (Event != null) { _RadioButton.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registered under HandleDestroyed; compare with Disposed at dispatch numbers 512 to 517,
        /// which fires only on disposal.
        /// </summary>
        [DispId(316)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(317)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _RadioButton, FunctionPointer); }
        [DispId(318)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _RadioButton, DelphiObject, ADelegate); }
        [DispId(319)]
        public void Remove_HandleDestroyed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _RadioButton, ADelegate); }
        /// <summary>
        /// The native handler names its argument hlpevent. It is converted to the wrapper
        /// HelpEventArgs in the same way as the other events.
        /// </summary>
        [DispId(320)]
        public void Add_HelpRequested(HelpEventHandler Event) { if (Event != null) { _RadioButton.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _RadioButton, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => { Event.Invoke(sender, (HelpEventArgs)hlpevent); return; })); } }
        /// <summary>
        /// The removal's adapter uses the hlpevent parameter name and the HelpEventArgs conversion,
        /// as the add's does, so both adapters share one signature.
        /// </summary>
        [DispId(321)]
        public void Remove_HelpRequested(HelpEventHandler Event) { if (Event != null) { _RadioButton.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _RadioButton, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => { Event.Invoke(sender, (HelpEventArgs)hlpevent); return; })); } }
        /// <summary>
        /// Raised when the user asks for help, for example with F1 while the control has focus.
        /// </summary>
        [DispId(322)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(323)]
        public void Remove_HelpRequested(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _RadioButton, FunctionPointer); }
        [DispId(324)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _RadioButton, DelphiObject, ADelegate); }
        [DispId(325)]
        public void Remove_HelpRequested(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised after part of the control is marked for repaint. The arguments carry the
        /// invalidated rectangle in client coordinates.
        /// </summary>
        [DispId(326)]
        public void Add_Invalidated(InvalidateEventHandler Event) { if (Event != null) { _RadioButton.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _RadioButton, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => { Event.Invoke(sender, (InvalidateEventArgs)e); return; })); } }
        [DispId(327)]
        public void Remove_Invalidated(InvalidateEventHandler Event) { if (Event != null) { _RadioButton.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _RadioButton, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => { Event.Invoke(sender, (InvalidateEventArgs)e); return; })); } }
        /// <summary>
        /// Each call to any Invalidate overload, dispatch numbers 540 to 545, raises this, so
        /// callbacks can run often.
        /// </summary>
        [DispId(328)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(329)]
        public void Remove_Invalidated(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _RadioButton, FunctionPointer); }
        [DispId(330)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _RadioButton, DelphiObject, ADelegate); }
        [DispId(331)]
        public void Remove_Invalidated(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when Padding is written with different values, which can also change
        /// PreferredSize.
        /// </summary>
        [DispId(332)]
        public void Add_PaddingChanged(EventHandler Event) { if (Event != null) { _RadioButton.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(333)]
        public void Remove_PaddingChanged(EventHandler Event) { if (Event != null) { _RadioButton.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(334)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _RadioButton, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Removes a PaddingChanged callback by its pointer.
        /// </summary>
        [DispId(335)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _RadioButton, FunctionPointer); }
        [DispId(336)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(337)]
        public void Remove_PaddingChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised while the control paints. The Graphics in the arguments is valid only during the
        /// handler and is clipped to the area being repainted.
        /// </summary>
        [DispId(338)]
        public void Add_Paint(PaintEventHandler Event) { if (Event != null) { _RadioButton.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _RadioButton, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => { Event.Invoke(sender, (PaintEventArgs)e); return; })); } }
        [DispId(339)]
        public void Remove_Paint(PaintEventHandler Event) { if (Event != null) { _RadioButton.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _RadioButton, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => { Event.Invoke(sender, (PaintEventArgs)e); return; })); } }
        /// <summary>
        /// A host callback here runs on the window's thread during painting, so slow work in it
        /// delays every repaint.
        /// </summary>
        [DispId(340)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(341)]
        public void Remove_Paint(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _RadioButton, FunctionPointer); }
        [DispId(342)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _RadioButton, DelphiObject, ADelegate); }
        [DispId(343)]
        public void Remove_Paint(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised on the drag source during DoDragDrop so it can continue, drop or cancel, for
        /// example when Escape is pressed.
        /// </summary>
        [DispId(344)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) { if (Event != null) { _RadioButton.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _RadioButton, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => { Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e); return; })); } }
        [DispId(345)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) { if (Event != null) { _RadioButton.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _RadioButton, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => { Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e); return; })); } }
        /// <summary>
        /// Registered for QueryContinueDrag on this native control and raised only while this
        /// control is a drag source.
        /// </summary>
        [DispId(346)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(347)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _RadioButton, FunctionPointer); }
        [DispId(348)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _RadioButton, DelphiObject, ADelegate); }
        [DispId(349)]
        public void Remove_QueryContinueDrag(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when an accessibility client asks for help information about the control.
        /// </summary>
        [DispId(350)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) { if (Event != null) { _RadioButton.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _RadioButton, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler( (sender, e) => { Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e); return; } )); } }
        [DispId(351)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) { if (Event != null) { _RadioButton.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _RadioButton, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler( (sender, e) => { Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e); return; } )); } }
        /// <summary>
        /// Registration for QueryAccessibilityHelp on the native control, with DelphiObject passed
        /// along unchanged.
        /// </summary>
        [DispId(352)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(353)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _RadioButton, FunctionPointer); }
        [DispId(354)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _RadioButton, DelphiObject, ADelegate); }
        [DispId(355)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the control becomes the active control of its container. It comes before
        /// GotFocus in the focus sequence.
        /// </summary>
        [DispId(356)]
        public void Add_Enter(EventHandler Event) { if (Event != null) { _RadioButton.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(357)]
        public void Remove_Enter(EventHandler Event) { if (Event != null) { _RadioButton.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Enter and GotFocus are separate registrations; a callback registered here does not run
        /// for GotFocus.
        /// </summary>
        [DispId(358)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(359)]
        public void Remove_Enter(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _RadioButton, FunctionPointer); }
        [DispId(360)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _RadioButton, DelphiObject, ADelegate); }
        [DispId(361)]
        public void Remove_Enter(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _RadioButton, ADelegate); }
        /// <summary>
        /// The lower-level focus event, raised when the window receives keyboard focus. Enter and
        /// Leave are the events usually handled at form level.
        /// </summary>
        [DispId(362)]
        public void Add_GotFocus(EventHandler Event) { if (Event != null) { _RadioButton.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(363)]
        public void Remove_GotFocus(EventHandler Event) { if (Event != null) { _RadioButton.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registered under GotFocus for this native control.
        /// </summary>
        [DispId(364)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(365)]
        public void Remove_GotFocus(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _RadioButton, FunctionPointer); }
        [DispId(366)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _RadioButton, DelphiObject, ADelegate); }
        [DispId(367)]
        public void Remove_GotFocus(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a key goes down while the control has focus. The arguments give KeyCode, the
        /// modifier keys, and the Handled and SuppressKeyPress flags.
        /// </summary>
        [DispId(368)]
        public void Add_KeyDown(KeyEventHandler Event) { if (Event != null) { _RadioButton.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _RadioButton, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => { Event.Invoke(sender, (KeyEventArgs)e); return; })); } }
        [DispId(369)]
        public void Remove_KeyDown(KeyEventHandler Event) { if (Event != null) { _RadioButton.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _RadioButton, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => { Event.Invoke(sender, (KeyEventArgs)e); return; })); } }
        /// <summary>
        /// A callback for KeyDown runs again for each key repeat while the key is held.
        /// </summary>
        [DispId(370)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(371)]
        public void Remove_KeyDown(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _RadioButton, FunctionPointer); }
        [DispId(372)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _RadioButton, DelphiObject, ADelegate); }
        [DispId(373)]
        public void Remove_KeyDown(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised for keys that produce a character, after KeyDown; the arguments carry that
        /// character.
        /// </summary>
        [DispId(374)]
        public void Add_KeyPress(KeyPressEventHandler Event) { if (Event != null) { _RadioButton.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _RadioButton, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => { Event.Invoke(sender, (KeyPressEventArgs)e); return; })); } }
        [DispId(375)]
        public void Remove_KeyPress(KeyPressEventHandler Event) { if (Event != null) { _RadioButton.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _RadioButton, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => { Event.Invoke(sender, (KeyPressEventArgs)e); return; })); } }
        /// <summary>
        /// Registered under KeyPress; keys that produce no character, such as arrow keys, never
        /// reach this callback.
        /// </summary>
        [DispId(376)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(377)]
        public void Remove_KeyPress(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _RadioButton, FunctionPointer); }
        [DispId(378)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _RadioButton, DelphiObject, ADelegate); }
        [DispId(379)]
        public void Remove_KeyPress(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a key is released while the control has focus.
        /// </summary>
        [DispId(380)]
        public void Add_KeyUp(KeyEventHandler Event) { if (Event != null) { _RadioButton.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _RadioButton, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => { Event.Invoke(sender, (KeyEventArgs)e); return; })); } }
        [DispId(381)]
        public void Remove_KeyUp(KeyEventHandler Event) { if (Event != null) { _RadioButton.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _RadioButton, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => { Event.Invoke(sender, (KeyEventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for KeyUp on this native control.
        /// </summary>
        [DispId(382)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(383)]
        public void Remove_KeyUp(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _RadioButton, FunctionPointer); }
        [DispId(384)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _RadioButton, DelphiObject, ADelegate); }
        [DispId(385)]
        public void Remove_KeyUp(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised during each layout pass. The arguments name the affected control and property, as
        /// passed to PerformLayout at dispatch number 551.
        /// </summary>
        [DispId(386)]
        public void Add_Layout(LayoutEventHandler Event) { if (Event != null) { _RadioButton.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _RadioButton, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => { Event.Invoke(sender, (LayoutEventArgs)e); return; })); } }
        [DispId(387)]
        public void Remove_Layout(LayoutEventHandler Event) { if (Event != null) { _RadioButton.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _RadioButton, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => { Event.Invoke(sender, (LayoutEventArgs)e); return; })); } }
        /// <summary>
        /// Layout callbacks do not run while layout is suspended; they run when ResumeLayout
        /// performs the pending pass.
        /// </summary>
        [DispId(388)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(389)]
        public void Remove_Layout(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _RadioButton, FunctionPointer); }
        [DispId(390)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _RadioButton, DelphiObject, ADelegate); }
        [DispId(391)]
        public void Remove_Layout(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the control stops being the active control of its container, before
        /// validation of the control runs.
        /// </summary>
        [DispId(392)]
        public void Add_Leave(EventHandler Event) { if (Event != null) { _RadioButton.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(393)]
        public void Remove_Leave(EventHandler Event) { if (Event != null) { _RadioButton.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Leave is registered separately from LostFocus, which is raised at the window level.
        /// </summary>
        [DispId(394)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(395)]
        public void Remove_Leave(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _RadioButton, FunctionPointer); }
        [DispId(396)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _RadioButton, DelphiObject, ADelegate); }
        [DispId(397)]
        public void Remove_Leave(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _RadioButton, ADelegate); }
        /// <summary>
        /// The window-level counterpart of Leave, raised when the window loses keyboard focus.
        /// </summary>
        [DispId(398)]
        public void Add_LostFocus(EventHandler Event) { if (Event != null) { _RadioButton.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(399)]
        public void Remove_LostFocus(EventHandler Event) { if (Event != null) { _RadioButton.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for LostFocus on this native control.
        /// </summary>
        [DispId(400)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(401)]
        public void Remove_LostFocus(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _RadioButton, FunctionPointer); }
        [DispId(402)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _RadioButton, DelphiObject, ADelegate); }
        [DispId(403)]
        public void Remove_LostFocus(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised for clicks made with the mouse only. The arguments give the button and the
        /// position in client coordinates.
        /// </summary>
        [DispId(404)]
        public void Add_MouseClick(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        [DispId(405)]
        public void Remove_MouseClick(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// Unlike a Click callback, a MouseClick callback does not run for keyboard activation or
        /// PerformClick.
        /// </summary>
        [DispId(406)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(407)]
        public void Remove_MouseClick(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _RadioButton, FunctionPointer); }
        [DispId(408)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _RadioButton, DelphiObject, ADelegate); }
        [DispId(409)]
        public void Remove_MouseClick(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the control gains or loses mouse capture, for example when Capture is
        /// written.
        /// </summary>
        [DispId(410)]
        public void Add_MouseCaptureChanged(EventHandler Event) { if (Event != null) { _RadioButton.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(411)]
        public void Remove_MouseCaptureChanged(EventHandler Event) { if (Event != null) { _RadioButton.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for MouseCaptureChanged on this native control.
        /// </summary>
        [DispId(412)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(413)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _RadioButton, FunctionPointer); }
        [DispId(414)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(415)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a mouse button is pressed over the control. The arguments give the button
        /// and the position in client coordinates.
        /// </summary>
        [DispId(416)]
        public void Add_MouseDown(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        [DispId(417)]
        public void Remove_MouseDown(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// Host callback for MouseDown, which in a click runs before MouseUp and Click.
        /// </summary>
        [DispId(418)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(419)]
        public void Remove_MouseDown(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _RadioButton, FunctionPointer); }
        [DispId(420)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _RadioButton, DelphiObject, ADelegate); }
        [DispId(421)]
        public void Remove_MouseDown(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised once when the pointer enters the control's area; it is not raised again until
        /// after MouseLeave.
        /// </summary>
        [DispId(422)]
        public void Add_MouseEnter(EventHandler Event) { if (Event != null) { _RadioButton.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(423)]
        public void Remove_MouseEnter(EventHandler Event) { if (Event != null) { _RadioButton.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for MouseEnter.
        /// </summary>
        [DispId(424)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(425)]
        public void Remove_MouseEnter(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _RadioButton, FunctionPointer); }
        [DispId(426)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _RadioButton, DelphiObject, ADelegate); }
        [DispId(427)]
        public void Remove_MouseEnter(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the pointer leaves the control's area.
        /// </summary>
        [DispId(428)]
        public void Add_MouseLeave(EventHandler Event) { if (Event != null) { _RadioButton.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(429)]
        public void Remove_MouseLeave(EventHandler Event) { if (Event != null) { _RadioButton.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for MouseLeave.
        /// </summary>
        [DispId(430)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(431)]
        public void Remove_MouseLeave(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _RadioButton, FunctionPointer); }
        [DispId(432)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _RadioButton, DelphiObject, ADelegate); }
        [DispId(433)]
        public void Remove_MouseLeave(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised once per entry, after the pointer rests over the control for the system hover
        /// time.
        /// </summary>
        [DispId(434)]
        public void Add_MouseHover(EventHandler Event) { if (Event != null) { _RadioButton.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(435)]
        public void Remove_MouseHover(EventHandler Event) { if (Event != null) { _RadioButton.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A MouseHover callback does not run again until the pointer has left and re-entered the
        /// control.
        /// </summary>
        [DispId(436)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(437)]
        public void Remove_MouseHover(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _RadioButton, FunctionPointer); }
        [DispId(438)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _RadioButton, DelphiObject, ADelegate); }
        [DispId(439)]
        public void Remove_MouseHover(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised repeatedly as the pointer moves over the control, or anywhere while the control
        /// has capture.
        /// </summary>
        [DispId(440)]
        public void Add_MouseMove(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        [DispId(441)]
        public void Remove_MouseMove(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// This callback can run many times per second during mouse movement.
        /// </summary>
        [DispId(442)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(443)]
        public void Remove_MouseMove(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _RadioButton, FunctionPointer); }
        [DispId(444)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _RadioButton, DelphiObject, ADelegate); }
        [DispId(445)]
        public void Remove_MouseMove(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when a mouse button is released over the control, or anywhere while the control
        /// has capture.
        /// </summary>
        [DispId(446)]
        public void Add_MouseUp(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        [DispId(447)]
        public void Remove_MouseUp(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for MouseUp on this native control.
        /// </summary>
        [DispId(448)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(449)]
        public void Remove_MouseUp(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _RadioButton, FunctionPointer); }
        [DispId(450)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _RadioButton, DelphiObject, ADelegate); }
        [DispId(451)]
        public void Remove_MouseUp(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised for wheel movement while the control has focus. Delta is a multiple of 120 per
        /// notch, positive when the wheel is turned away from the user.
        /// </summary>
        [DispId(452)]
        public void Add_MouseWheel(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        [DispId(453)]
        public void Remove_MouseWheel(MouseEventHandler Event) { if (Event != null) { _RadioButton.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _RadioButton, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => { Event.Invoke(sender, (MouseEventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for MouseWheel.
        /// </summary>
        [DispId(454)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(455)]
        public void Remove_MouseWheel(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _RadioButton, FunctionPointer); }
        [DispId(456)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _RadioButton, DelphiObject, ADelegate); }
        [DispId(457)]
        public void Remove_MouseWheel(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the position changes, together with LocationChanged.
        /// </summary>
        [DispId(458)]
        public void Add_Move(EventHandler Event) { if (Event != null) { _RadioButton.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(459)]
        public void Remove_Move(EventHandler Event) { if (Event != null) { _RadioButton.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Move and LocationChanged are separate registrations, even though both are raised for the
        /// same change.
        /// </summary>
        [DispId(460)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(461)]
        public void Remove_Move(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _RadioButton, FunctionPointer); }
        [DispId(462)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _RadioButton, DelphiObject, ADelegate); }
        [DispId(463)]
        public void Remove_Move(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised before KeyDown. In the native arguments, setting IsInputKey to true makes a key
        /// such as an arrow reach KeyDown instead of being used for navigation.
        /// </summary>
        [DispId(464)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event) { if (Event != null) { _RadioButton.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _RadioButton, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => { Event.Invoke(sender, (PreviewKeyDownEventArgs)e); return; })); } }
        [DispId(465)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event) { if (Event != null) { _RadioButton.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _RadioButton, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => { Event.Invoke(sender, (PreviewKeyDownEventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for PreviewKeyDown on this native control.
        /// </summary>
        [DispId(466)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(467)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _RadioButton, FunctionPointer); }
        [DispId(468)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _RadioButton, DelphiObject, ADelegate); }
        [DispId(469)]
        public void Remove_PreviewKeyDown(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the size changes, together with SizeChanged.
        /// </summary>
        [DispId(470)]
        public void Add_Resize(EventHandler Event) { if (Event != null) { _RadioButton.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(471)]
        public void Remove_Resize(EventHandler Event) { if (Event != null) { _RadioButton.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Resize and SizeChanged are separate registrations, even though both are raised for the
        /// same change.
        /// </summary>
        [DispId(472)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(473)]
        public void Remove_Resize(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _RadioButton, FunctionPointer); }
        [DispId(474)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _RadioButton, DelphiObject, ADelegate); }
        [DispId(475)]
        public void Remove_Resize(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the focus rectangle or keyboard cue display changes, for example after the
        /// user presses Alt.
        /// </summary>
        [DispId(476)]
        public void Add_ChangeUICues(UICuesEventHandler Event) { if (Event != null) { _RadioButton.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _RadioButton, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => { Event.Invoke(sender, (UICuesEventArgs)e); return; })); } }
        [DispId(477)]
        public void Remove_ChangeUICues(UICuesEventHandler Event) { if (Event != null) { _RadioButton.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _RadioButton, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => { Event.Invoke(sender, (UICuesEventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for ChangeUICues.
        /// </summary>
        [DispId(478)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(479)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _RadioButton, FunctionPointer); }
        [DispId(480)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _RadioButton, DelphiObject, ADelegate); }
        [DispId(481)]
        public void Remove_ChangeUICues(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the control's style flags change.
        /// </summary>
        [DispId(482)]
        public void Add_StyleChanged(EventHandler Event) { if (Event != null) { _RadioButton.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(483)]
        public void Remove_StyleChanged(EventHandler Event) { if (Event != null) { _RadioButton.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for StyleChanged on this native control.
        /// </summary>
        [DispId(484)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(485)]
        public void Remove_StyleChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _RadioButton, FunctionPointer); }
        [DispId(486)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(487)]
        public void Remove_StyleChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when the system colour settings change, which can alter inherited default
        /// colours.
        /// </summary>
        [DispId(488)]
        public void Add_SystemColorsChanged(EventHandler Event) { if (Event != null) { _RadioButton.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(489)]
        public void Remove_SystemColorsChanged(EventHandler Event) { if (Event != null) { _RadioButton.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for SystemColorsChanged.
        /// </summary>
        [DispId(490)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(491)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _RadioButton, FunctionPointer); }
        [DispId(492)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(493)]
        public void Remove_SystemColorsChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Validating gives the host wrapped CancelEventArgs. Setting Cancel on them stops focus
        /// from moving only if the conversion writes the value back to the native arguments.
        /// </summary>
        [DispId(494)]
        public void Add_Validating(CancelEventHandler Event) { if (Event != null) { _RadioButton.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _RadioButton, Event, new System.ComponentModel.CancelEventHandler((sender, e) => { Event.Invoke(sender, (CancelEventArgs)e); return; })); } }
        /// <summary>
        /// The removal builds its adapter with the CancelEventArgs conversion from the
        /// System.ComponentModel handler type, matching the add.
        /// </summary>
        [DispId(495)]
        public void Remove_Validating(CancelEventHandler Event) { if (Event != null) { _RadioButton.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _RadioButton, Event, new System.ComponentModel.CancelEventHandler((sender, e) => { Event.Invoke(sender, (CancelEventArgs)e); return; })); } }
        /// <summary>
        /// Raised when focus is moving to a control whose CausesValidation is true. Setting Cancel
        /// in the native arguments keeps focus on this control.
        /// </summary>
        [DispId(496)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(497)]
        public void Remove_Validating(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _RadioButton, FunctionPointer); }
        [DispId(498)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _RadioButton, DelphiObject, ADelegate); }
        [DispId(499)]
        public void Remove_Validating(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised after Validating when it was not cancelled.
        /// </summary>
        [DispId(500)]
        public void Add_Validated(EventHandler Event) { if (Event != null) { _RadioButton.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(501)]
        public void Remove_Validated(EventHandler Event) { if (Event != null) { _RadioButton.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A Validated callback never runs for an attempt whose Validating was cancelled.
        /// </summary>
        [DispId(502)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(503)]
        public void Remove_Validated(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _RadioButton, FunctionPointer); }
        [DispId(504)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _RadioButton, DelphiObject, ADelegate); }
        [DispId(505)]
        public void Remove_Validated(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _RadioButton, ADelegate); }
        /// <summary>
        /// Raised when Parent changes, including when the control is detached by writing null.
        /// </summary>
        [DispId(506)]
        public void Add_ParentChanged(EventHandler Event) { if (Event != null) { _RadioButton.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        [DispId(507)]
        public void Remove_ParentChanged(EventHandler Event) { if (Event != null) { _RadioButton.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// Registers the host callback for ParentChanged on this native control.
        /// </summary>
        [DispId(508)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(509)]
        public void Remove_ParentChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _RadioButton, FunctionPointer); }
        [DispId(510)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _RadioButton, DelphiObject, ADelegate); }
        [DispId(511)]
        public void Remove_ParentChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _RadioButton, ADelegate); }
        /// <summary>
        /// Disposed fires once the native control has been disposed. A host handler must not use
        /// members of this wrapper after that.
        /// </summary>
        [DispId(512)]
        public void Add_Disposed(EventHandler Event) { if (Event != null) { _RadioButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// The removal matches the add at dispatch number 512 by event name, control and Event.
        /// After the control is disposed, the -= itself still runs on the disposed native object.
        /// </summary>
        [DispId(513)]
        public void Remove_Disposed(EventHandler Event) { if (Event != null) { _RadioButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _RadioButton, Event, new System.EventHandler((sender, e) => { Event.Invoke(sender, (EventArgs)e); return; })); } }
        /// <summary>
        /// A Disposed callback is the last one a control raises, so it suits clearing the host's
        /// own references to this wrapper.
        /// </summary>
        [DispId(514)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RadioButton, DelphiObject, FunctionPointer); }
        [DispId(515)]
        public void Remove_Disposed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RadioButton, FunctionPointer); }
        [DispId(516)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RadioButton, DelphiObject, ADelegate); }
        /// <summary>
        /// Removes a delegate registered for Disposed at dispatch number 516.
        /// </summary>
        [DispId(517)]
        public void Remove_Disposed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RadioButton, ADelegate); }
        #endregion

        #region Methods-------------------------------------------------------
        /// <summary>
        /// Raises Click on the native control as if the user had clicked it. When AutoCheck is on,
        /// this also checks the button.
        /// </summary>
        [DispId(518)]
        public void PerformClick()
        {
            // Goes through the native PerformClick, which raises Click only when the control can
            // be selected, so it does nothing while the button is hidden or disabled.
            _RadioButton.PerformClick();
        }
        /// <summary>
        /// Returns the wrapper's own default text (its type name), not the native control's
        /// description.
        /// </summary>
        [DispId(519)]
        public override string ToString()
        {
            // base is System.Object here, so the native control's own text, which includes its
            // Checked state, is not used.
            return base.ToString();
        }
        /// <summary>
        /// A proposed size of 0 by 0 means no constraint and gives the same result as
        /// PreferredSize. Any other proposed size converts to the native Size before the call.
        /// </summary>
        [DispId(520)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return _RadioButton.GetPreferredSize(proposedSize);
        }
        [DispId(521)]
        public void ResetBindings()
        {
            _RadioButton.ResetBindings();
        }
        /// <summary>
        /// The native IAsyncResult is wrapped before it is returned. The same wrapper must be
        /// passed to EndInvoke, which unwraps it again.
        /// </summary>
        [DispId(522)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // BeginInvoke posts the delegate to the window's thread and returns at once. It needs
            // this control or a parent to have a handle, or Windows Forms throws
            // InvalidOperationException.
            return ClrUtils.Wrap<IAsyncResult>(_RadioButton.BeginInvoke(method));
        }
        /// <summary>
        /// The ObjectArray argument is converted to the native parameter array expected by the
        /// delegate.
        /// </summary>
        [DispId(523)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // Like the single-argument form, this returns before the delegate has run, and its
            // result is read later through EndInvoke.
            return ClrUtils.Wrap<IAsyncResult>(_RadioButton.BeginInvoke(method, args));
        }
        /// <summary>
        /// Moves the control to the front of its parent's z-order, so it is drawn over overlapping
        /// siblings and its docking order changes.
        /// </summary>
        [DispId(524)]
        public void BringToFront()
        {
            _RadioButton.BringToFront();
        }
        /// <summary>
        /// True when ctl is a child, grandchild or deeper descendant of this control. A control
        /// does not contain itself, so passing this control's own wrapper gives false.
        /// </summary>
        [DispId(525)]
        public bool Contains(Control ctl)
        {
            return _RadioButton.Contains(ctl);
        }
        /// <summary>
        /// Each call makes a new native Graphics that draws on the control's window until something
        /// repaints that area. Calling it also forces the handle to exist.
        /// </summary>
        [DispId(526)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return _RadioButton.CreateGraphics();
        }
        /// <summary>
        /// Creates the handle for this control and its children only while Visible is true. For a
        /// hidden control nothing is created.
        /// </summary>
        [DispId(527)]
        public void CreateControl()
        {
            _RadioButton.CreateControl();
        }
        /// <summary>
        /// Accepts either a plain object or a host wrapper (see the overload below). In both cases
        /// the data is unwrapped so that drop targets receive the real object.
        /// </summary>
        [DispId(528)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The call blocks until the drag ends, then returns the effect the drop target chose,
            // or None when the drag was cancelled.
            return _RadioButton.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }
        /// <summary>
        /// Overload for the host wrapper form. Both overloads reach the same native call after
        /// unwrapping.
        /// </summary>
        [DispId(529)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _RadioButton.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }
        /// <summary>
        /// Renders the control into the bitmap at targetBounds, which is in bitmap coordinates, so
        /// 0, 0, Width, Height fills a bitmap the size of the control.
        /// </summary>
        [DispId(530)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            _RadioButton.DrawToBitmap(bitmap, targetBounds);
        }
        /// <summary>
        /// Unwraps the result handle made by BeginInvoke. Passing a handle that came from a
        /// different control's BeginInvoke makes Windows Forms throw.
        /// </summary>
        [DispId(531)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // Blocks until the delegate started by BeginInvoke has finished, and rethrows any
            // exception that delegate raised.
            return _RadioButton.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
        }
        /// <summary>
        /// Same as EndInvoke, but the delegate's return value is wrapped for the host. A null
        /// return becomes a null wrapper.
        /// </summary>
        [DispId(532)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return _RadioButton.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
        }
        /// <summary>
        /// Walks up through Parent until it finds a Form. Returns null when the control is not on
        /// any form.
        /// </summary>
        [DispId(533)]
        public Form FindForm()
        {
            return _RadioButton.FindForm();
        }
        /// <summary>
        /// Returns false when focus could not be given, for example before the handle exists or
        /// while the control is hidden.
        /// </summary>
        [DispId(534)]
        public bool Focus()
        {
            return _RadioButton.Focus();
        }
        /// <summary>
        /// pt is in this control's client coordinates. skipValue can exclude invisible, disabled or
        /// transparent children from the search.
        /// </summary>
        [DispId(535)]
        public Control GetChildAtPoint(Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return _RadioButton.GetChildAtPoint(pt, skipValue);
        }
        /// <summary>
        /// Same search as above, with no children skipped.
        /// </summary>
        [DispId(536)]
        public Control GetChildAtPoint(Point pt)
        {
            return _RadioButton.GetChildAtPoint(pt);
        }
        /// <summary>
        /// Returns the nearest container control, searching from this control upwards, wrapped for
        /// the host.
        /// </summary>
        [DispId(537)]
        public IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_RadioButton.GetContainerControl());
        }
        /// <summary>
        /// Steps through the tab order starting after ctl; forward false moves backwards. Returns
        /// null when there is no further control.
        /// </summary>
        [DispId(538)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return _RadioButton.GetNextControl(ctl, forward);
        }
        /// <summary>
        /// Same as writing false to Visible, and raises VisibleChanged when the value changes.
        /// </summary>
        [DispId(539)]
        public void Hide()
        {
            _RadioButton.Hide();
        }
        /// <summary>
        /// Marks only the given region for repaint. Painting happens later, when messages are
        /// processed, unless Update is called.
        /// </summary>
        [DispId(540)]
        public void Invalidate(Region region)
        {
            _RadioButton.Invalidate(region);
        }
        /// <summary>
        /// invalidateChildren true also marks the parts of children that overlap the region.
        /// </summary>
        [DispId(541)]
        public void Invalidate(Region region, bool invalidateChildren)
        {
            _RadioButton.Invalidate(region, invalidateChildren);
        }
        /// <summary>
        /// Marks the whole client area. Nothing is painted before the message loop runs or Update
        /// is called.
        /// </summary>
        [DispId(542)]
        public void Invalidate()
        {
            _RadioButton.Invalidate();
        }
        /// <summary>
        /// With true, child controls are marked along with this control's own client area.
        /// </summary>
        [DispId(543)]
        public void Invalidate(bool invalidateChildren)
        {
            _RadioButton.Invalidate(invalidateChildren);
        }
        /// <summary>
        /// rc is in client coordinates; a rectangle of 0, 0, 10, 10 marks only the top-left 10 by
        /// 10 pixels.
        /// </summary>
        [DispId(544)]
        public void Invalidate(Rectangle rc)
        {
            _RadioButton.Invalidate(rc);
        }
        /// <summary>
        /// Same rectangle rule as above, extended to overlapping children when invalidateChildren
        /// is true.
        /// </summary>
        [DispId(545)]
        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            _RadioButton.Invalidate(rc, invalidateChildren);
        }
        /// <summary>
        /// Runs the delegate synchronously on the thread that owns the control's window and returns
        /// its raw result. Invoke_ below returns that result wrapped instead.
        /// </summary>
        [DispId(546)]
        public object Invoke(Delegate method)
        {
            // Blocks the caller until the delegate finishes. When called from the window's own
            // thread, the delegate runs directly.
            return _RadioButton.Invoke(method);
        }
        /// <summary>
        /// Counterpart of Invoke that returns the result wrapped. The delegate runs once either
        /// way.
        /// </summary>
        [DispId(547)]
        public ClrObject Invoke_(Delegate method)
        {
            return _RadioButton.Invoke(method).AsClrObject();
        }
        /// <summary>
        /// args supplies the delegate's parameters in order. A wrong count or type makes the
        /// invocation throw.
        /// </summary>
        [DispId(548)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _RadioButton.Invoke(method, args);
        }
        /// <summary>
        /// Same call as above, with the result wrapped for the host.
        /// </summary>
        [DispId(549)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return _RadioButton.Invoke(method, args).AsClrObject();
        }
        /// <summary>
        /// Runs a layout pass and raises Layout, unless layout is suspended, in which case the pass
        /// waits until ResumeLayout.
        /// </summary>
        [DispId(550)]
        public void PerformLayout()
        {
            _RadioButton.PerformLayout();
        }
        /// <summary>
        /// affectedControl and affectedProperty are carried into the Layout arguments so handlers
        /// can see what changed.
        /// </summary>
        [DispId(551)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _RadioButton.PerformLayout(affectedControl, affectedProperty);
        }
        /// <summary>
        /// Converts screen coordinates to client coordinates: with the client origin at screen
        /// 100,50, the screen point 110,60 becomes 10,10.
        /// </summary>
        [DispId(552)]
        public Point PointToClient(Point p)
        {
            return _RadioButton.PointToClient(p);
        }
        /// <summary>
        /// The reverse of PointToClient: with the client origin at screen 100,50, the client point
        /// 10,10 becomes 110,60.
        /// </summary>
        [DispId(553)]
        public Point PointToScreen(Point p)
        {
            return _RadioButton.PointToScreen(p);
        }
        /// <summary>
        /// The ref argument cannot be passed straight through, because its type differs from the
        /// native Message. The method copies the message into a native one, lets the control
        /// process it, then copies the possibly changed message back to the caller.
        /// </summary>
        [DispId(554)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The explicit conversion builds a native Message value, and the control works on this
            // local copy.
            var message = (System.Windows.Forms.Message)msg;
            // The native result is true when the control consumed the message, for example a
            // dialog key it handled, in which case the caller should not dispatch it further.
            var rv = _RadioButton.PreProcessMessage(ref message);
            // Without this copy-back, any change the control makes to the message would be lost,
            // and the caller would see its original message unchanged.
            msg = (Message)message;
            // The result is returned after the copy-back, so the caller sees both the updated
            // message and the verdict.
            return rv;
        }
        /// <summary>
        /// Uses the same copy-in, copy-out pattern as PreProcessMessage, for the same reason.
        /// </summary>
        [DispId(555)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            var message = (System.Windows.Forms.Message)msg;
            // The result tells whether the message was already processed, is needed by the
            // control, or is not needed.
            var rv =  _RadioButton.PreProcessControlMessage(ref message);
            msg = (Message)message;
            return rv;
        }
        /// <summary>
        /// Clears the value written to BackColor, so the colour follows the parent again.
        /// </summary>
        [DispId(556)]
        public void ResetBackColor()
        {
            _RadioButton.ResetBackColor();
        }
        /// <summary>
        /// Clears the written Cursor, so the parent's cursor shows again.
        /// </summary>
        [DispId(557)]
        public void ResetCursor()
        {
            _RadioButton.ResetCursor();
        }
        /// <summary>
        /// Clears the written Font, so the control follows the parent's font and may raise
        /// FontChanged.
        /// </summary>
        [DispId(558)]
        public void ResetFont()
        {
            _RadioButton.ResetFont();
        }
        /// <summary>
        /// Clears the written ForeColor, so the colour follows the parent again.
        /// </summary>
        [DispId(559)]
        public void ResetForeColor()
        {
            _RadioButton.ResetForeColor();
        }
        /// <summary>
        /// Returns RightToLeft to Inherit, so the parent's setting applies.
        /// </summary>
        [DispId(560)]
        public void ResetRightToLeft()
        {
            _RadioButton.ResetRightToLeft();
        }
        /// <summary>
        /// Shifts the rectangle by the same offset as PointToClient, leaving its size unchanged.
        /// </summary>
        [DispId(561)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            return _RadioButton.RectangleToClient(r);
        }
        /// <summary>
        /// Shifts the rectangle by the same offset as PointToScreen, leaving its size unchanged.
        /// </summary>
        [DispId(562)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            return _RadioButton.RectangleToScreen(r);
        }
        /// <summary>
        /// Invalidates the control and its children and paints them at once, instead of waiting for
        /// the message loop.
        /// </summary>
        [DispId(563)]
        public void Refresh()
        {
            _RadioButton.Refresh();
        }
        /// <summary>
        /// Sets Text back to its default, which raises TextChanged when the text actually changes.
        /// </summary>
        [DispId(564)]
        public void ResetText()
        {
            _RadioButton.ResetText();
        }
        /// <summary>
        /// Must balance an earlier SuspendLayout. Layout stays suspended until each suspend has
        /// been matched by a resume.
        /// </summary>
        [DispId(565)]
        public void ResumeLayout()
        {
            // Equivalent to ResumeLayout(true): any pending layout runs once the last suspend is
            // balanced.
            _RadioButton.ResumeLayout();
        }
        /// <summary>
        /// false balances the suspend count without running the pending layout, leaving it for the
        /// next layout request.
        /// </summary>
        [DispId(566)]
        public void ResumeLayout(bool performLayout)
        {
            _RadioButton.ResumeLayout(performLayout);
        }
        /// <summary>
        /// Multiplies location and size by the factor, and children are scaled too: a factor of 1.5
        /// by 1 turns Width 100 into 150 and leaves Height as it was.
        /// </summary>
        [DispId(567)]
        public void Scale(SizeF factor)
        {
            _RadioButton.Scale(factor);
        }
        /// <summary>
        /// Activates the control within its container. Unlike Focus, it returns nothing.
        /// </summary>
        [DispId(568)]
        public void Select()
        {
            _RadioButton.Select();
        }
        /// <summary>
        /// Picks the next selectable control after ctl in tab order. wrap true returns to the first
        /// after the last, nested includes children of children, and tabStopOnly skips controls
        /// whose TabStop is false. Returns false when nothing was selected.
        /// </summary>
        [DispId(569)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _RadioButton.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        /// <summary>
        /// Moves the control to the back of its parent's z-order, behind overlapping siblings,
        /// which also changes docking order.
        /// </summary>
        [DispId(570)]
        public void SendToBack()
        {
            _RadioButton.SendToBack();
        }
        /// <summary>
        /// Sets all four values in one call; AutoSize and the size limits still apply afterwards.
        /// </summary>
        [DispId(571)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _RadioButton.SetBounds(x, y, width, height);
        }
        /// <summary>
        /// Only the parts named in specified change: with BoundsSpecified.Location, the width and
        /// height arguments are ignored and may be passed as 0.
        /// </summary>
        [DispId(572)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _RadioButton.SetBounds(x, y, width, height, specified);
        }
        /// <summary>
        /// Same as writing true to Visible. The control still does not appear while a parent is
        /// hidden.
        /// </summary>
        [DispId(573)]
        public void Show()
        {
            _RadioButton.Show();
        }
        /// <summary>
        /// Pairs with ResumeLayout. While layout is suspended, property changes do not trigger
        /// relayout.
        /// </summary>
        [DispId(574)]
        public void SuspendLayout()
        {
            // Calls nest: two SuspendLayout calls followed by a single ResumeLayout leave layout
            // suspended.
            _RadioButton.SuspendLayout();
        }
        /// <summary>
        /// Paints any area already marked invalid right away. It marks nothing itself, so pair it
        /// with Invalidate to force a repaint.
        /// </summary>
        [DispId(575)]
        public void Update()
        {
            _RadioButton.Update();
        }
        /// <summary>
        /// Restores the default ImeMode, raising ImeModeChanged when the value changes.
        /// </summary>
        [DispId(576)]
        public void ResetImeMode()
        {
            _RadioButton.ResetImeMode();
        }
        /// <summary>
        /// Disposes the native control. The wrapper keeps its reference, so later calls reach a
        /// disposed control and Windows Forms throws ObjectDisposedException from most members.
        /// </summary>
        [DispId(577)]
        public void Dispose()
        {
            // Native disposal also removes the control from its parent and destroys its window,
            // and Disposed fires during this call.
            _RadioButton.Dispose();
        }
        /// <summary>
        /// Returns the native control's remoting lifetime object unwrapped. The _ variant below
        /// returns it wrapped for the host.
        /// </summary>
        [DispId(578)]
        public object GetLifetimeService()
        {
            // The value comes from the native control's MarshalByRefObject base and is returned
            // without conversion.
            return _RadioButton.GetLifetimeService();
        }
        /// <summary>
        /// Same lifetime object as above, wrapped for the host.
        /// </summary>
        [DispId(579)]
        public ClrObject GetLifetimeService_()
        {
            return _RadioButton.GetLifetimeService().AsClrObject();
        }
        /// <summary>
        /// Also comes from the MarshalByRefObject base of the native control and is returned as it
        /// is.
        /// </summary>
        [DispId(580)]
        public object InitializeLifetimeService()
        {
            return _RadioButton.InitializeLifetimeService();
        }
        /// <summary>
        /// Same object as InitializeLifetimeService, wrapped for the host.
        /// </summary>
        [DispId(581)]
        public ClrObject InitializeLifetimeService_()
        {
            return _RadioButton.InitializeLifetimeService().AsClrObject();
        }
        /// <summary>
        /// The remoting reference is made from the native control for requestedType and converted
        /// to the VallaRel ObjRef type on return.
        /// </summary>
        [DispId(582)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _RadioButton.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Compares the native control with the unwrapped argument. Two distinct wrappers around
        /// one control are therefore equal, while a wrapper never equals an unrelated object.
        /// </summary>
        [DispId(583)]
        public override bool Equals(object obj)
        {
            return _RadioButton.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Overload for the host wrapper form. It unwraps before comparing, so it agrees with the
        /// object overload above.
        /// </summary>
        [DispId(584)]
        public bool Equals(ClrObject obj)
        {
            return _RadioButton.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Uses the native control's hash, so that wrappers judged equal by Equals also hash alike.
        /// </summary>
        [DispId(585)]
        public override int GetHashCode()
        {
            return _RadioButton.GetHashCode();
        }
        #endregion

        #region Wrappers------------------------------------------------------

        /// <summary>
        /// These As methods return the same native control seen through another wrapper type. No
        /// new control is created.
        /// </summary>
        [DispId(586)]
        public ButtonBase AsButtonBase() { return ClrUtils.Wrap<ButtonBase>(_RadioButton); }

        /// <summary>
        /// The native control seen as a component, the same object as behind every other As method.
        /// </summary>
        [DispId(587)]
        public IComponent AsIComponent() { return ClrUtils.Wrap<IComponent>(_RadioButton); }

        /// <summary>
        /// Calling Dispose through this view disposes the same native control as Dispose at
        /// dispatch number 577.
        /// </summary>
        [DispId(588)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_RadioButton); }

        /// <summary>
        /// The native control seen through its drop-target interface.
        /// </summary>
        [DispId(589)]
        public IDropTarget AsIDropTarget() { return ClrUtils.Wrap<IDropTarget>(_RadioButton); }

        /// <summary>
        /// The native control seen through ISynchronizeInvoke, which offers the same Invoke,
        /// BeginInvoke and InvokeRequired behaviour as the members above.
        /// </summary>
        [DispId(590)]
        public ISynchronizeInvoke AsISynchronizeInvoke() { return ClrUtils.Wrap<ISynchronizeInvoke>(_RadioButton); }

        /// <summary>
        /// The native control seen as a window owner, for use wherever a dialog needs an owner.
        /// </summary>
        [DispId(591)]
        public IWin32Window AsIWin32Window() { return ClrUtils.Wrap<IWin32Window>(_RadioButton); }

        /// <summary>
        /// The native control seen through its data-binding interface, giving the same DataBindings
        /// and BindingContext.
        /// </summary>
        [DispId(592)]
        public IBindableComponent AsIBindableComponent() { return ClrUtils.Wrap<IBindableComponent>(_RadioButton); }

        /// <summary>
        /// Hides the inherited GetType and reports the native control's type, which is what the
        /// host usually wants to inspect.
        /// </summary>
        [DispId(593)]
        public Type GetType() { return _RadioButton.GetType(); }

        /// <summary>
        /// Reports this wrapper class's own type, since GetType above has been redirected to the
        /// native control.
        /// </summary>
        [DispId(594)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the raw native control for hosts or helpers that need the unwrapped instance.
        /// </summary>
        [DispId(595)]
        public object Unwrap() { return _RadioButton; }

        /// <summary>
        /// The pointer form of the native control, made by the library's AsPointer extension. It
        /// refers to the control, not to this wrapper.
        /// </summary>
        [DispId(596)]
        public IntPtr AsPointer() { return _RadioButton.AsPointer(); }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, apart from the null check
        /// that operator performs.
        /// </summary>
        [DispId(597)]
        public ClrObject AsClrObject() { return _RadioButton.AsClrObject(); }
        #endregion
    }
}
