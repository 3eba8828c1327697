/*
 * Exposes one Windows Forms ToolStripLabel to native late-bound callers by holding it in a private
 * field and forwarding every property, method and event subscription to it. Values that cross the
 * boundary are converted on the way in and on the way out. Colors, images, fonts, sizes,
 * rectangles and paddings are cast to and from the VallaRel.Drawing and VallaRel.Windows.Forms
 * wrapper types, and object-typed values go through the ClrUtils wrap and unwrap helpers. Each
 * event can be subscribed in three ways: a managed handler kept and taken back through
 * ClrEventCallbacks by event name, an object pointer plus a function pointer, or an object pointer
 * plus a delegate. The implicit operators let code move between this wrapper, the framework label
 * and ClrObject, and each of them maps null to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Dynamic;
using System.Runtime;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one framework ToolStripLabel and forwards every member to it. The DispId values are
    /// the numbers late-bound native callers dispatch by, so adding members must not renumber
    /// existing ones.
    /// </summary>
    public class ToolStripLabel : IClrObject
    {
        /// <summary>
        /// The wrapped label. Every member reads or writes through it, and only the constructors
        /// assign it.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel _ToolStripLabel;

        /// <summary>
        /// Wraps an existing label without copying it, so changes made through this wrapper show on
        /// that same label.
        /// </summary>
        public ToolStripLabel(System.Windows.Forms.ToolStripLabel toolStripLabel)
        {
            // The reference is stored as given. A null argument is accepted here and only fails
            // later, with a NullReferenceException, when the first member dereferences the field.
            _ToolStripLabel = toolStripLabel;
        }

        /// <summary>
        /// Creates a fresh framework label with default settings. Nothing else refers to it until
        /// it is handed out through Unwrap, an implicit conversion or one of the As methods.
        /// </summary>
        public ToolStripLabel()
        {
            // Created here rather than passed in, so this wrapper is the only holder of the new
            // label at this point.
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
        }
        /// <summary>
        /// text becomes the label's Text, and every other setting keeps the framework default.
        /// </summary>
        public ToolStripLabel(string text)
        {
            // Passed through unchanged, so a null text is handled by the framework constructor,
            // not here.
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel(text);
        }

        /// <summary>
        /// The wrapper image goes through its cast to System.Drawing.Image before the framework
        /// constructor sees it.
        /// </summary>
        public ToolStripLabel(VallaRel.Drawing.Image image)
        {
            // The cast runs before the constructor call, so a failing image conversion means no
            // label is created.
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel((System.Drawing.Image)image);
        }

        /// <summary>
        /// Combines the text and image constructors. Both values are applied when the framework
        /// label is built, not set afterwards.
        /// </summary>
        public ToolStripLabel(string text, VallaRel.Drawing.Image image)
        {
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel(text, (System.Drawing.Image)image);
        }

        /// <summary>
        /// isLink is handed straight to the framework constructor, and IsLink (DispId 1) then
        /// reports that value.
        /// </summary>
        public ToolStripLabel(string text, VallaRel.Drawing.Image image, bool isLink)
        {
            // Text, image and link flag are all set in one framework constructor call, so no
            // change events fire for them from this wrapper.
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel(text, (System.Drawing.Image)image, isLink);
        }

        /// <summary>
        /// onClick must not be null: the lambda calls it when the label is clicked, and a null
        /// delegate would throw a NullReferenceException at that point rather than here.
        /// </summary>
        public ToolStripLabel(string text, VallaRel.Drawing.Image image, bool isLink, EventHandler onClick) 
        {
            // The framework's Click handler is adapted to the wrapper's EventHandler by casting
            // the framework EventArgs to the wrapper's EventArgs.
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel(text, (System.Drawing.Image)image, isLink, new System.EventHandler((object sender, System.EventArgs e) => onClick.Invoke(sender, (EventArgs)e)));
        }

        /// <summary>
        /// Same as the constructor above, plus a Name for the new label. onClick must still not be
        /// null.
        /// </summary>
        public ToolStripLabel(string text, VallaRel.Drawing.Image image, bool isLink, EventHandler onClick, string name)
        {
            // This Click subscription is a plain framework EventHandler built inline. It is not
            // registered with ClrEventCallbacks, unlike handlers added through Add_Click.
            _ToolStripLabel = new System.Windows.Forms.ToolStripLabel(text, (System.Drawing.Image)image, isLink, new System.EventHandler((object sender, System.EventArgs e) => onClick.Invoke(sender, (EventArgs)e)), name);
        }

        /// <summary>
        /// Unwraps the given item and wraps the framework ToolStripLabel inside it. The item has to
        /// hold a ToolStripLabel.
        /// </summary>
        public ToolStripLabel(ToolStripItem toolstripitem)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripLabel>(toolstripitem))
        {
        }

        /// <summary>
        /// Maps null to null, so a missing framework label never becomes a wrapper around nothing.
        /// </summary>
        public static implicit operator ToolStripLabel(System.Windows.Forms.ToolStripLabel toolStripLabel)
        {
            // Each call creates a new wrapper, so converting the same framework label twice gives
            // two distinct objects. == between them compares references and is false, while Equals
            // compares the wrapped labels.
            if (toolStripLabel != null)
                return new ToolStripLabel(toolStripLabel);
            else
                return null;
        }
        /// <summary>
        /// Returns the wrapped label itself, not a copy. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripLabel(ToolStripLabel toolStripLabel)
        {
            // Lets a wrapper be passed wherever the framework label is expected, for example to a
            // framework ToolStrip's item collection, without calling Unwrap.
            if (toolStripLabel != null)
                return toolStripLabel._ToolStripLabel;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast to ToolStripLabel, so a ClrObject holding any other type
        /// throws InvalidCastException. A null ClrObject gives null.
        /// </summary>
        public static implicit operator ToolStripLabel(ClrObject rObject)
        {
            // Only the ClrObject reference is checked for null. The object it unwraps to is cast
            // straight to the framework label type.
            if (rObject != null)
                return new ToolStripLabel((System.Windows.Forms.ToolStripLabel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// A null wrapper gives null. Otherwise the wrapped label, not this wrapper, is turned into
        /// a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ToolStripLabel toolStripLabel)
        {
            // Returns a ClrObject built from the framework label, so native code holding it sees
            // the label, not this wrapper.
            if (toolStripLabel != null)
                return VallaRel.Common.ClrUtils.AsClrObject(toolStripLabel._ToolStripLabel);
            else
                return null;
        }


        #region Properties

        /// <summary>
        /// Read-only: there is no setter, so native callers can ask whether the label can be
        /// selected but cannot change it.
        /// </summary>
        [DispId(0)]
        public bool CanSelect
        {
            get
            {
                return _ToolStripLabel.CanSelect;
            }
        }

        /// <summary>
        /// A plain bool forwarded both ways with no conversion. Changing it here changes the same
        /// flag that the isLink constructor argument sets.
        /// </summary>
        [DispId(1)]
        public bool IsLink
        {
            get
            {
                return _ToolStripLabel.IsLink;
            }

            set
            {
                _ToolStripLabel.IsLink = value;
            }
        }

        /// <summary>
        /// The getter converts the framework Color to the VallaRel.Drawing.Color wrapper and the
        /// setter converts back, so a read-then-write round trip passes through both casts.
        /// </summary>
        [DispId(2)]
        public VallaRel.Drawing.Color ActiveLinkColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ToolStripLabel.ActiveLinkColor;
            }

            set
            {
                _ToolStripLabel.ActiveLinkColor = (System.Drawing.Color)value;
            }
        }
        /// <summary>
        /// Typed with the framework's own LinkBehavior enum, so native callers must pass the
        /// framework's numeric enum values.
        /// </summary>
        [DispId(3)]
        public System.Windows.Forms.LinkBehavior LinkBehavior
        {
            get
            {
                return _ToolStripLabel.LinkBehavior;
            }

            set
            {
                _ToolStripLabel.LinkBehavior = value;
            }
        }

        /// <summary>
        /// Same two-way color conversion as ActiveLinkColor. Only the color stored on the wrapped
        /// label changes.
        /// </summary>
        [DispId(4)]
        public VallaRel.Drawing.Color LinkColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ToolStripLabel.LinkColor;
            }

            set
            {
                _ToolStripLabel.LinkColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// Forwarded directly, so setting it here marks the wrapped label's link as visited for
        /// every holder of that label.
        /// </summary>
        [DispId(5)]
        public bool LinkVisited
        {
            get
            {
                return _ToolStripLabel.LinkVisited;
            }

            set
            {
                _ToolStripLabel.LinkVisited = value;
            }
        }

        /// <summary>
        /// Converted in both directions like the other link colors.
        /// </summary>
        [DispId(6)]
        public VallaRel.Drawing.Color VisitedLinkColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ToolStripLabel.VisitedLinkColor;
            }

            set
            {
                _ToolStripLabel.VisitedLinkColor = (System.Drawing.Color)value;
            }
        }
        /// <summary>
        /// Read-only. The framework accessibility object is cast to the wrapper AccessibleObject on
        /// every read, so two reads may give two distinct wrapper objects.
        /// </summary>
        [DispId(7)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get
            {
                return (VallaRel.Windows.Forms.AccessibleObject)_ToolStripLabel.AccessibilityObject;
            }
        }

        /// <summary>
        /// Strings pass through unchanged in both directions, including null.
        /// </summary>
        [DispId(8)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return _ToolStripLabel.AccessibleDefaultActionDescription;
            }

            set
            {
                _ToolStripLabel.AccessibleDefaultActionDescription = value;
            }
        }

        /// <summary>
        /// Stored on the wrapped label, so it is shared with any other wrapper or framework code
        /// holding the same label.
        /// </summary>
        [DispId(9)]
        public string AccessibleDescription
        {
            get
            {
                return _ToolStripLabel.AccessibleDescription;
            }

            set
            {
                _ToolStripLabel.AccessibleDescription = value;
            }
        }

        /// <summary>
        /// Same direct string forwarding as the other accessibility strings.
        /// </summary>
        [DispId(10)]
        public string AccessibleName
        {
            get
            {
                return _ToolStripLabel.AccessibleName;
            }

            set
            {
                _ToolStripLabel.AccessibleName = value;
            }
        }

        /// <summary>
        /// Uses the framework AccessibleRole enum directly, so no conversion takes place and native
        /// callers use its numeric values.
        /// </summary>
        [DispId(11)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return _ToolStripLabel.AccessibleRole;
            }

            set
            {
                _ToolStripLabel.AccessibleRole = value;
            }
        }

        /// <summary>
        /// Framework ToolStripItemAlignment enum, passed through unchanged.
        /// </summary>
        [DispId(12)]
        public System.Windows.Forms.ToolStripItemAlignment Alignment
        {
            get
            {
                return _ToolStripLabel.Alignment;
            }

            set
            {
                _ToolStripLabel.Alignment = value;
            }
        }

        /// <summary>
        /// A bool forwarded both ways. The drag events further down relate to this setting on the
        /// framework side.
        /// </summary>
        [DispId(13)]
        public bool AllowDrop
        {
            get
            {
                return _ToolStripLabel.AllowDrop;
            }

            set
            {
                _ToolStripLabel.AllowDrop = value;
            }
        }

        /// <summary>
        /// Forwarded directly. Width, Height and Size set through this wrapper go to the same label
        /// whose AutoSize is set here.
        /// </summary>
        [DispId(14)]
        public bool AutoSize
        {
            get
            {
                return _ToolStripLabel.AutoSize;
            }

            set
            {
                _ToolStripLabel.AutoSize = value;
            }
        }

        /// <summary>
        /// Plain bool, forwarded without conversion.
        /// </summary>
        [DispId(15)]
        public bool AutoToolTip
        {
            get
            {
                return _ToolStripLabel.AutoToolTip;
            }

            set
            {
                _ToolStripLabel.AutoToolTip = value;
            }
        }

        /// <summary>
        /// Kept separate from Visible (DispId 60). Each reads and writes its own framework
        /// property, and this wrapper does not tie them together.
        /// </summary>
        [DispId(16)]
        public bool Available
        {
            get
            {
                return _ToolStripLabel.Available;
            }

            set
            {
                _ToolStripLabel.Available = value;
            }
        }

        /// <summary>
        /// The getter casts the framework Image to the wrapper Image and the setter casts back, so
        /// the conversion runs on every access.
        /// </summary>
        [DispId(17)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get
            {
                return (VallaRel.Drawing.Image)_ToolStripLabel.BackgroundImage;
            }

            set
            {
                _ToolStripLabel.BackgroundImage = (System.Drawing.Image)value;
            }
        }

        /// <summary>
        /// Framework ImageLayout enum, passed through unchanged.
        /// </summary>
        [DispId(18)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _ToolStripLabel.BackgroundImageLayout;
            }

            set
            {
                _ToolStripLabel.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Two-way color conversion, as with the link colors. ResetBackColor (DispId 234) resets
        /// the same framework property.
        /// </summary>
        [DispId(19)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ToolStripLabel.BackColor;
            }

            set
            {
                _ToolStripLabel.BackColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// Read-only: the framework Rectangle is cast to the wrapper Rectangle on each read, and
        /// there is no setter.
        /// </summary>
        [DispId(20)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)_ToolStripLabel.Bounds;
            }

        }
        /// <summary>
        /// Read-only, converted like Bounds. It is a separate framework value, not derived from
        /// Bounds here.
        /// </summary>
        [DispId(21)]
        public VallaRel.Drawing.Rectangle ContentRectangle
        {
            get
            {
                return (VallaRel.Drawing.Rectangle)_ToolStripLabel.ContentRectangle;
            }
        }

        /// <summary>
        /// Framework AnchorStyles flags enum, passed through, so combined flags keep their
        /// framework bit values.
        /// </summary>
        [DispId(22)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _ToolStripLabel.Anchor;
            }

            set
            {
                _ToolStripLabel.Anchor = value;
            }
        }

        /// <summary>
        /// Framework DockStyle enum, forwarded unchanged.
        /// </summary>
        [DispId(23)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return _ToolStripLabel.Dock;
            }

            set
            {
                _ToolStripLabel.Dock = value;
            }
        }

        /// <summary>
        /// Framework ToolStripItemDisplayStyle enum, forwarded unchanged. ResetDisplayStyle (DispId
        /// 235) resets it.
        /// </summary>
        [DispId(24)]
        public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
        {
            get
            {
                return _ToolStripLabel.DisplayStyle;
            }

            set
            {
                _ToolStripLabel.DisplayStyle = value;
            }
        }

        /// <summary>
        /// Plain bool forwarded. DoubleClick handlers (DispId 88 to 93) are attached separately and
        /// are not affected by this setter here.
        /// </summary>
        [DispId(25)]
        public bool DoubleClickEnabled
        {
            get
            {
                return _ToolStripLabel.DoubleClickEnabled;
            }

            set
            {
                _ToolStripLabel.DoubleClickEnabled = value;
            }
        }

        /// <summary>
        /// Forwarded directly. EnabledChanged subscribers (DispId 118 to 123) are attached to the
        /// same label.
        /// </summary>
        [DispId(26)]
        public bool Enabled
        {
            get
            {
                return _ToolStripLabel.Enabled;
            }

            set
            {
                _ToolStripLabel.Enabled = value;
            }
        }

        /// <summary>
        /// Two-way color conversion. ResetForeColor (DispId 236) resets the same value.
        /// </summary>
        [DispId(27)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ToolStripLabel.ForeColor;
            }

            set
            {
                _ToolStripLabel.ForeColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// The framework Font is cast to the wrapper Font on get and back on set. ResetFont (DispId
        /// 237) resets it.
        /// </summary>
        [DispId(28)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return (VallaRel.Drawing.Font)_ToolStripLabel.Font;
            }

            set
            {
                _ToolStripLabel.Font = (System.Drawing.Font)value;
            }
        }

        /// <summary>
        /// An int forwarded directly to the wrapped label's Height, the same value that Size
        /// (DispId 52) covers.
        /// </summary>
        [DispId(29)]
        public int Height
        {
            get
            {
                return _ToolStripLabel.Height;
            }

            set
            {
                _ToolStripLabel.Height = value;
            }
        }

        /// <summary>
        /// Typed with System.Drawing.ContentAlignment, not a wrapper type, so it passes through
        /// without conversion.
        /// </summary>
        [DispId(30)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            get
            {
                return _ToolStripLabel.ImageAlign;
            }

            set
            {
                _ToolStripLabel.ImageAlign = value;
            }
        }

        /// <summary>
        /// Converted in both directions like BackgroundImage. ResetImage (DispId 238) resets it.
        /// </summary>
        [DispId(31)]
        public VallaRel.Drawing.Image Image
        {
            get
            {
                return (VallaRel.Drawing.Image)_ToolStripLabel.Image;
            }

            set
            {
                _ToolStripLabel.Image = (System.Drawing.Image)value;
            }
        }

        /// <summary>
        /// Two-way color conversion of the image's transparent color.
        /// </summary>
        [DispId(32)]
        public VallaRel.Drawing.Color ImageTransparentColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ToolStripLabel.ImageTransparentColor;
            }

            set
            {
                _ToolStripLabel.ImageTransparentColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// An int passed through unchanged. The framework label decides how it relates to ImageKey.
        /// </summary>
        [DispId(33)]
        public int ImageIndex
        {
            get
            {
                return _ToolStripLabel.ImageIndex;
            }

            set
            {
                _ToolStripLabel.ImageIndex = value;
            }
        }

        /// <summary>
        /// A string passed through unchanged, as with ImageIndex.
        /// </summary>
        [DispId(34)]
        public string ImageKey
        {
            get
            {
                return _ToolStripLabel.ImageKey;
            }

            set
            {
                _ToolStripLabel.ImageKey = value;
            }
        }

        /// <summary>
        /// Framework ToolStripItemImageScaling enum, forwarded unchanged.
        /// </summary>
        [DispId(35)]
        public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
        {
            get
            {
                return _ToolStripLabel.ImageScaling;
            }

            set
            {
                _ToolStripLabel.ImageScaling = value;
            }
        }

        /// <summary>
        /// Read-only. It stays readable after Dispose (DispId 244) because the wrapper keeps its
        /// reference to the label.
        /// </summary>
        [DispId(36)]
        public bool IsDisposed
        {
            get
            {
                return _ToolStripLabel.IsDisposed;
            }

        }

        /// <summary>
        /// Read-only state reported by the framework label.
        /// </summary>
        [DispId(37)]
        public bool IsOnDropDown
        {
            get
            {
                return _ToolStripLabel.IsOnDropDown;
            }

        }
        /// <summary>
        /// Read-only state reported by the framework label, with no setter.
        /// </summary>
        [DispId(38)]
        public bool IsOnOverflow
        {
            get
            {
                return _ToolStripLabel.IsOnOverflow;
            }

        }

        /// <summary>
        /// The framework Padding struct is cast to the wrapper Padding on get and back on set.
        /// ResetMargin (DispId 239) resets it.
        /// </summary>
        [DispId(39)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get
            {
                return (VallaRel.Windows.Forms.Padding)_ToolStripLabel.Margin;
            }

            set
            {
                _ToolStripLabel.Margin = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// Framework MergeAction enum, forwarded unchanged, and used together with MergeIndex.
        /// </summary>
        [DispId(40)]
        public System.Windows.Forms.MergeAction MergeAction
        {
            get
            {
                return _ToolStripLabel.MergeAction;
            }

            set
            {
                _ToolStripLabel.MergeAction = value;
            }
        }

        /// <summary>
        /// An int passed through unchanged.
        /// </summary>
        [DispId(41)]
        public int MergeIndex
        {
            get
            {
                return _ToolStripLabel.MergeIndex;
            }

            set
            {
                _ToolStripLabel.MergeIndex = value;
            }
        }

        /// <summary>
        /// The same Name that the five-argument constructor sets.
        /// </summary>
        [DispId(42)]
        public string Name
        {
            get
            {
                return _ToolStripLabel.Name;
            }

            set
            {
                _ToolStripLabel.Name = value;
            }
        }

        /// <summary>
        /// The getter casts the framework ToolStrip to the wrapper ToolStrip. The setter casts a
        /// wrapper back, so assigning a wrapper here moves the underlying label to that strip.
        /// </summary>
        [DispId(43)]
        public VallaRel.Windows.Forms.ToolStrip Owner
        {
            get
            {
                return (VallaRel.Windows.Forms.ToolStrip)_ToolStripLabel.Owner;
            }

            set
            {
                _ToolStripLabel.Owner = (System.Windows.Forms.ToolStrip)value;
            }
        }

        /// <summary>
        /// Read-only, cast to the wrapper ToolStripItem on each read.
        /// </summary>
        [DispId(44)]
        public VallaRel.Windows.Forms.ToolStripItem OwnerItem
        {
            get
            {
                return (VallaRel.Windows.Forms.ToolStripItem)_ToolStripLabel.OwnerItem;
            }

        }

        /// <summary>
        /// Framework ToolStripItemOverflow enum, forwarded unchanged.
        /// </summary>
        [DispId(45)]
        public System.Windows.Forms.ToolStripItemOverflow Overflow
        {
            get
            {
                return _ToolStripLabel.Overflow;
            }

            set
            {
                _ToolStripLabel.Overflow = value;
            }
        }

        /// <summary>
        /// Converted like Margin. ResetPadding (DispId 240) resets it.
        /// </summary>
        [DispId(46)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get
            {
                return (VallaRel.Windows.Forms.Padding)_ToolStripLabel.Padding;
            }

            set
            {
                _ToolStripLabel.Padding = (System.Windows.Forms.Padding)value;
            }
        }

        /// <summary>
        /// Read-only framework enum reporting where the label is currently placed.
        /// </summary>
        [DispId(47)]
        public System.Windows.Forms.ToolStripItemPlacement Placement
        {
            get
            {
                return _ToolStripLabel.Placement;
            }

        }

        /// <summary>
        /// Read-only, with no setter.
        /// </summary>
        [DispId(48)]
        public bool Pressed
        {
            get
            {
                return _ToolStripLabel.Pressed;
            }

        }

        /// <summary>
        /// Framework RightToLeft enum. ResetRightToLeft (DispId 241) resets it, and
        /// RightToLeftChanged (DispId 202 to 207) reports changes.
        /// </summary>
        [DispId(49)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return _ToolStripLabel.RightToLeft;
            }

            set
            {
                _ToolStripLabel.RightToLeft = value;
            }
        }

        /// <summary>
        /// Plain bool forwarded without conversion.
        /// </summary>
        [DispId(50)]
        public bool RightToLeftAutoMirrorImage
        {
            get
            {
                return _ToolStripLabel.RightToLeftAutoMirrorImage;
            }

            set
            {
                _ToolStripLabel.RightToLeftAutoMirrorImage = value;
            }
        }

        /// <summary>
        /// Read-only. Select (DispId 233) is the way to change it through this wrapper.
        /// </summary>
        [DispId(51)]
        public bool Selected
        {
            get
            {
                return _ToolStripLabel.Selected;
            }

        }

        /// <summary>
        /// The wrapper Size is cast to and from the framework Size. It covers the same label
        /// dimensions as Width and Height.
        /// </summary>
        [DispId(52)]
        public VallaRel.Drawing.Size Size
        {
            get
            {
                return (VallaRel.Drawing.Size)_ToolStripLabel.Size;
            }

            set
            {
                _ToolStripLabel.Size = (System.Drawing.Size)value;
            }
        }

        /// <summary>
        /// The raw managed value is stored and returned with no wrapping, which suits managed
        /// callers.
        /// </summary>
        [DispId(53)]
        public object Tag
        {
            get
            {
                return _ToolStripLabel.Tag;
            }

            set
            {
                _ToolStripLabel.Tag = value;
            }
        }

        /// <summary>
        /// Counterpart of Tag for native callers. It unwraps on set and wraps on get, so both
        /// properties share one stored value.
        /// </summary>
        [DispId(54)]
        public ClrObject Tag_
        {
            // Wraps whatever Tag holds on each read, so a value stored through Tag shows up here
            // as a ClrObject.
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripLabel.Tag);
            }

            // Unwraps the ClrObject first, so Tag then returns the underlying object rather than
            // the ClrObject.
            set
            {
                _ToolStripLabel.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// String forwarded both ways. TextChanged subscribers (DispId 208 to 213) are attached to
        /// the same label.
        /// </summary>
        [DispId(55)]
        public string Text
        {
            get
            {
                return _ToolStripLabel.Text;
            }

            set
            {
                _ToolStripLabel.Text = value;
            }
        }

        /// <summary>
        /// System.Drawing.ContentAlignment, passed through without conversion like ImageAlign.
        /// </summary>
        [DispId(56)]
        public System.Drawing.ContentAlignment TextAlign
        {
            get
            {
                return _ToolStripLabel.TextAlign;
            }

            set
            {
                _ToolStripLabel.TextAlign = value;
            }
        }

        /// <summary>
        /// Framework ToolStripTextDirection enum. ResetTextDirection (DispId 242) resets it.
        /// </summary>
        [DispId(57)]
        public System.Windows.Forms.ToolStripTextDirection TextDirection
        {
            get
            {
                return _ToolStripLabel.TextDirection;
            }

            set
            {
                _ToolStripLabel.TextDirection = value;
            }
        }

        /// <summary>
        /// Framework TextImageRelation enum, forwarded unchanged.
        /// </summary>
        [DispId(58)]
        public System.Windows.Forms.TextImageRelation TextImageRelation
        {
            get
            {
                return _ToolStripLabel.TextImageRelation;
            }

            set
            {
                _ToolStripLabel.TextImageRelation = value;
            }
        }

        /// <summary>
        /// Plain string forwarding.
        /// </summary>
        [DispId(59)]
        public string ToolTipText
        {
            get
            {
                return _ToolStripLabel.ToolTipText;
            }

            set
            {
                _ToolStripLabel.ToolTipText = value;
            }
        }

        /// <summary>
        /// Forwarded on its own, separately from Available.
        /// </summary>
        [DispId(60)]
        public bool Visible
        {
            get
            {
                return _ToolStripLabel.Visible;
            }

            set
            {
                _ToolStripLabel.Visible = value;
            }
        }

        /// <summary>
        /// An int forwarded to the framework Width, one part of Size.
        /// </summary>
        [DispId(61)]
        public int Width
        {
            get
            {
                return _ToolStripLabel.Width;
            }

            set
            {
                _ToolStripLabel.Width = value;
            }
        }

        /// <summary>
        /// Wraps the framework site for native callers on get, and unwraps the wrapper's site
        /// before storing it on set.
        /// </summary>
        [DispId(62)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // The framework site is wrapped on every read.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripLabel.Site);
            }

            set
            {
                // The wrapper site is unwrapped before it is stored, so the label holds the
                // framework ISite, not the wrapper.
                _ToolStripLabel.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// Read-only: the container is wrapped on each read and there is no setter.
        /// </summary>
        [DispId(63)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripLabel.Container);
            }

        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Each Add_ call subscribes a new lambda, so adding the same handler twice makes it run
        /// twice per event.
        /// </summary>
        [DispId(64)]
        public void Add_AvailableChanged(EventHandler Event)
        {
            // A null handler is skipped silently, so nothing is subscribed and no exception is
            // raised.
            if (Event != null)
                _ToolStripLabel.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The lambda built here is a new closure over Event and never equals the one made in Add_,
        /// so -= can detach the earlier subscription only through the delegate TakeHandler returns
        /// for the same event name, label and Event.
        /// </summary>
        [DispId(65)]
        public void Remove_AvailableChanged(EventHandler Event)
        {
            // A null handler makes this a silent no-op.
            if (Event != null)
                _ToolStripLabel.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The event name string selects which event on the wrapped label the native callback is
        /// attached to. It must match the event name and the string used in the matching Remove_
        /// call.
        /// </summary>
        [DispId(66)]
        public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // There is no null check on either pointer. Registration is keyed by the event name
            // string, the wrapped label and the two pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed here, so it has to be the same pointer that was
        /// given to the matching Add_ call.
        /// </summary>
        [DispId(67)]
        public void Remove_AvailableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Overload for callers that pass a managed delegate instead of a raw function pointer. It
        /// is removed by passing the same delegate.
        /// </summary>
        [DispId(68)]
        public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate is passed on as is, with no check, to the same registry as the pointer
            // form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate passed here has to be the same one given to the matching delegate form of
        /// Add_, and the event name must match.
        /// </summary>
        [DispId(69)]
        public void Remove_AvailableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Same KeepHandler pattern as AvailableChanged. The event name string, here
        /// "BackColorChanged", must match between this call and its Remove_ partner.
        /// </summary>
        [DispId(70)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Removal needs the same handler instance and the same name string as the Add_ call,
        /// because the new lambda on its own would not match.
        /// </summary>
        [DispId(71)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The overloads share a method name but each has its own DispId, so native callers choose
        /// the pointer form by number, not by name.
        /// </summary>
        [DispId(72)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes no object pointer, only the function pointer that was registered.
        /// </summary>
        [DispId(73)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Registers under "BackColorChanged" with the same registry as the other forms.
        /// </summary>
        [DispId(74)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Detaches only a delegate registered under "BackColorChanged" on this label.
        /// </summary>
        [DispId(75)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Click is also raised by PerformClick (DispId 232) on the wrapped label, so handlers
        /// added here run for both real and programmatic clicks.
        /// </summary>
        [DispId(76)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The same handler instance as in Add_Click is needed. A handler attached by the onClick
        /// constructors is not reached by this call.
        /// </summary>
        [DispId(77)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The pointer form registers under "Click" for this label only, so other labels keep their
        /// own registrations.
        /// </summary>
        [DispId(78)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer under "Click".
        /// </summary>
        [DispId(79)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the Click registration.
        /// </summary>
        [DispId(80)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes a delegate registered under "Click".
        /// </summary>
        [DispId(81)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised when DisplayStyle (DispId 24) or ResetDisplayStyle changes the style on the
        /// wrapped label.
        /// </summary>
        [DispId(82)]
        public void Add_DisplayStyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Name string and handler must match the Add_DisplayStyleChanged call.
        /// </summary>
        [DispId(83)]
        public void Remove_DisplayStyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration keyed by "DisplayStyleChanged".
        /// </summary>
        [DispId(84)]
        public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer must be the one registered under "DisplayStyleChanged".
        /// </summary>
        [DispId(85)]
        public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration keyed by "DisplayStyleChanged".
        /// </summary>
        [DispId(86)]
        public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the matching delegate under "DisplayStyleChanged".
        /// </summary>
        [DispId(87)]
        public void Remove_DisplayStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Whether DoubleClick is raised follows DoubleClickEnabled (DispId 25) on the framework
        /// side. Subscribing here does not change that setting.
        /// </summary>
        [DispId(88)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// A null handler is ignored, and a non-null one must be the instance given to
        /// Add_DoubleClick.
        /// </summary>
        [DispId(89)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "DoubleClick".
        /// </summary>
        [DispId(90)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "DoubleClick".
        /// </summary>
        [DispId(91)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "DoubleClick".
        /// </summary>
        [DispId(92)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "DoubleClick".
        /// </summary>
        [DispId(93)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Drag events cast the framework DragEventArgs to the wrapper's DragEventArgs_Forms before
        /// invoking the handler.
        /// </summary>
        [DispId(94)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // Uses the framework DragEventHandler type for the kept handler, because the event
            // signature differs from the plain EventHandler events.
            if (Event != null)
                _ToolStripLabel.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e));
        }

        /// <summary>
        /// The type argument to TakeHandler must be the same DragEventHandler as in Add_DragDrop,
        /// together with the same name and handler.
        /// </summary>
        [DispId(95)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e));
        }


        /// <summary>
        /// The pointer form carries no argument type. The conversion of the drag arguments for
        /// native code happens in ClrEventCallbacks.
        /// </summary>
        [DispId(96)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "DragDrop".
        /// </summary>
        [DispId(97)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "DragDrop".
        /// </summary>
        [DispId(98)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "DragDrop".
        /// </summary>
        [DispId(99)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Same drag argument cast as DragDrop, under the name "DragEnter".
        /// </summary>
        [DispId(100)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e));
        }

        /// <summary>
        /// The handler, the name "DragEnter" and the DragEventHandler type must all match the Add_
        /// call.
        /// </summary>
        [DispId(101)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e));
        }


        /// <summary>
        /// Pointer registration under "DragEnter".
        /// </summary>
        [DispId(102)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "DragEnter".
        /// </summary>
        [DispId(103)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "DragEnter".
        /// </summary>
        [DispId(104)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "DragEnter".
        /// </summary>
        [DispId(105)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Same drag argument cast, under "DragOver". DragOver can fire many times during one drag,
        /// once per framework notification.
        /// </summary>
        [DispId(106)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e));
        }

        /// <summary>
        /// Must match the Add_DragOver handler and name.
        /// </summary>
        [DispId(107)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e));
        }


        /// <summary>
        /// Pointer registration under "DragOver".
        /// </summary>
        [DispId(108)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "DragOver".
        /// </summary>
        [DispId(109)]
        public void Remove_DragOver( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "DragOver".
        /// </summary>
        [DispId(110)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "DragOver".
        /// </summary>
        [DispId(111)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// DragLeave uses the plain EventHandler shape, unlike the other drag events, so its
        /// arguments are cast to the wrapper EventArgs.
        /// </summary>
        [DispId(112)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_DragLeave.
        /// </summary>
        [DispId(113)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "DragLeave".
        /// </summary>
        [DispId(114)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "DragLeave".
        /// </summary>
        [DispId(115)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "DragLeave".
        /// </summary>
        [DispId(116)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "DragLeave".
        /// </summary>
        [DispId(117)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised by the wrapped label when Enabled (DispId 26) changes.
        /// </summary>
        [DispId(118)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_EnabledChanged.
        /// </summary>
        [DispId(119)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "EnabledChanged".
        /// </summary>
        [DispId(120)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "EnabledChanged".
        /// </summary>
        [DispId(121)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "EnabledChanged".
        /// </summary>
        [DispId(122)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "EnabledChanged".
        /// </summary>
        [DispId(123)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised by the wrapped label when ForeColor changes, including through ResetForeColor.
        /// </summary>
        [DispId(124)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_ForeColorChanged.
        /// </summary>
        [DispId(125)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "ForeColorChanged".
        /// </summary>
        [DispId(126)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "ForeColorChanged".
        /// </summary>
        [DispId(127)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "ForeColorChanged".
        /// </summary>
        [DispId(128)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "ForeColorChanged".
        /// </summary>
        [DispId(129)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// The framework GiveFeedbackEventArgs is cast to the wrapper GiveFeedbackEventArgs_Forms
        /// before the handler runs.
        /// </summary>
        [DispId(130)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e));
        }

        /// <summary>
        /// The TakeHandler type argument, the name and the handler must match Add_GiveFeedback.
        /// </summary>
        [DispId(131)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e));
        }


        /// <summary>
        /// Pointer registration under "GiveFeedback".
        /// </summary>
        [DispId(132)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "GiveFeedback".
        /// </summary>
        [DispId(133)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "GiveFeedback".
        /// </summary>
        [DispId(134)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "GiveFeedback".
        /// </summary>
        [DispId(135)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler shape, with its arguments cast to the wrapper EventArgs.
        /// </summary>
        [DispId(136)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_LocationChanged.
        /// </summary>
        [DispId(137)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "LocationChanged".
        /// </summary>
        [DispId(138)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "LocationChanged".
        /// </summary>
        [DispId(139)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "LocationChanged".
        /// </summary>
        [DispId(140)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "LocationChanged".
        /// </summary>
        [DispId(141)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Mouse events cast the framework MouseEventArgs to the wrapper's MouseEventArgs.
        /// </summary>
        [DispId(142)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e));
        }

        /// <summary>
        /// The MouseEventHandler type argument, the name and the handler must match Add_MouseDown.
        /// </summary>
        [DispId(143)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e));
        }


        /// <summary>
        /// Pointer registration under "MouseDown".
        /// </summary>
        [DispId(144)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "MouseDown".
        /// </summary>
        [DispId(145)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "MouseDown".
        /// </summary>
        [DispId(146)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "MouseDown".
        /// </summary>
        [DispId(147)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// MouseEnter carries no mouse data, so it uses the plain EventHandler shape rather than
        /// MouseEventHandler.
        /// </summary>
        [DispId(148)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_MouseEnter.
        /// </summary>
        [DispId(149)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "MouseEnter".
        /// </summary>
        [DispId(150)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "MouseEnter".
        /// </summary>
        [DispId(151)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "MouseEnter".
        /// </summary>
        [DispId(152)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "MouseEnter".
        /// </summary>
        [DispId(153)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler shape, like MouseEnter.
        /// </summary>
        [DispId(154)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_MouseLeave.
        /// </summary>
        [DispId(155)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "MouseLeave".
        /// </summary>
        [DispId(156)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "MouseLeave".
        /// </summary>
        [DispId(157)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "MouseLeave".
        /// </summary>
        [DispId(158)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "MouseLeave".
        /// </summary>
        [DispId(159)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler shape, like MouseEnter and MouseLeave.
        /// </summary>
        [DispId(160)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_MouseHover.
        /// </summary>
        [DispId(161)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "MouseHover".
        /// </summary>
        [DispId(162)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "MouseHover".
        /// </summary>
        [DispId(163)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "MouseHover".
        /// </summary>
        [DispId(164)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "MouseHover".
        /// </summary>
        [DispId(165)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Uses MouseEventHandler and the wrapper MouseEventArgs cast, like MouseDown. It can fire
        /// often, once per framework notification.
        /// </summary>
        [DispId(166)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e));
        }

        /// <summary>
        /// The handler, the type argument and the name must match Add_MouseMove.
        /// </summary>
        [DispId(167)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "MouseMove".
        /// </summary>
        [DispId(168)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "MouseMove".
        /// </summary>
        [DispId(169)]
        public void Remove_MouseMove( IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "MouseMove".
        /// </summary>
        [DispId(170)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "MouseMove".
        /// </summary>
        [DispId(171)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// The same MouseEventArgs cast as MouseDown, under "MouseUp".
        /// </summary>
        [DispId(172)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e));
        }

        /// <summary>
        /// The handler, the type argument and the name must match Add_MouseUp.
        /// </summary>
        [DispId(173)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "MouseUp".
        /// </summary>
        [DispId(174)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "MouseUp".
        /// </summary>
        [DispId(175)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "MouseUp".
        /// </summary>
        [DispId(176)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "MouseUp".
        /// </summary>
        [DispId(177)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised by the wrapped label when its owning ToolStrip changes, for example through the
        /// Owner setter (DispId 43).
        /// </summary>
        [DispId(178)]
        public void Add_OwnerChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_OwnerChanged.
        /// </summary>
        [DispId(179)]
        public void Remove_OwnerChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "OwnerChanged".
        /// </summary>
        [DispId(180)]
        public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "OwnerChanged".
        /// </summary>
        [DispId(181)]
        public void Remove_OwnerChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "OwnerChanged".
        /// </summary>
        [DispId(182)]
        public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "OwnerChanged".
        /// </summary>
        [DispId(183)]
        public void Remove_OwnerChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// The handler receives the wrapper's PaintEventArgs, cast from the framework's.
        /// </summary>
        [DispId(184)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.PaintEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.PaintEventArgs)e));
        }

        /// <summary>
        /// The PaintEventHandler type argument, the name and the handler must match Add_Paint.
        /// </summary>
        [DispId(185)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.PaintEventArgs e) => Event.Invoke(sender, (VallaRel.Windows.Forms.PaintEventArgs)e));
        }


        /// <summary>
        /// Pointer registration under "Paint". Paint can fire on every redraw, for example after
        /// Invalidate (DispId 230 and 231).
        /// </summary>
        [DispId(186)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "Paint".
        /// </summary>
        [DispId(187)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "Paint".
        /// </summary>
        [DispId(188)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "Paint".
        /// </summary>
        [DispId(189)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// The framework QueryContinueDragEventArgs is cast to the wrapper
        /// QueryContinueDragEventArgs_Forms before the handler runs.
        /// </summary>
        [DispId(190)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e));
        }

        /// <summary>
        /// The type argument, the name and the handler must match Add_QueryContinueDrag.
        /// </summary>
        [DispId(191)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripLabel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e));
        }


        /// <summary>
        /// Pointer registration under "QueryContinueDrag".
        /// </summary>
        [DispId(192)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "QueryContinueDrag".
        /// </summary>
        [DispId(193)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "QueryContinueDrag".
        /// </summary>
        [DispId(194)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "QueryContinueDrag".
        /// </summary>
        [DispId(195)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// The framework QueryAccessibilityHelpEventArgs is cast to the wrapper
        /// QueryAccessibilityHelpEventArgs.
        /// </summary>
        [DispId(196)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e));
        }

        /// <summary>
        /// The type argument, the name and the handler must match Add_QueryAccessibilityHelp.
        /// </summary>
        [DispId(197)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripLabel, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e));
        }


        /// <summary>
        /// Pointer registration under "QueryAccessibilityHelp".
        /// </summary>
        [DispId(198)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "QueryAccessibilityHelp".
        /// </summary>
        [DispId(199)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "QueryAccessibilityHelp".
        /// </summary>
        [DispId(200)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "QueryAccessibilityHelp".
        /// </summary>
        [DispId(201)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised by the wrapped label when RightToLeft changes, including through
        /// ResetRightToLeft.
        /// </summary>
        [DispId(202)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_RightToLeftChanged.
        /// </summary>
        [DispId(203)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "RightToLeftChanged".
        /// </summary>
        [DispId(204)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "RightToLeftChanged".
        /// </summary>
        [DispId(205)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "RightToLeftChanged".
        /// </summary>
        [DispId(206)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "RightToLeftChanged".
        /// </summary>
        [DispId(207)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised by the wrapped label when Text (DispId 55) changes.
        /// </summary>
        [DispId(208)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_TextChanged.
        /// </summary>
        [DispId(209)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "TextChanged".
        /// </summary>
        [DispId(210)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "TextChanged".
        /// </summary>
        [DispId(211)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "TextChanged".
        /// </summary>
        [DispId(212)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "TextChanged".
        /// </summary>
        [DispId(213)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Raised by the wrapped label when its visibility changes.
        /// </summary>
        [DispId(214)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_VisibleChanged.
        /// </summary>
        [DispId(215)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "VisibleChanged".
        /// </summary>
        [DispId(216)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "VisibleChanged".
        /// </summary>
        [DispId(217)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "VisibleChanged".
        /// </summary>
        [DispId(218)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "VisibleChanged".
        /// </summary>
        [DispId(219)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripLabel, ADelegate);
        }

        /// <summary>
        /// Disposed is raised by the wrapped label. This wrapper keeps forwarding to that label
        /// after it has been disposed.
        /// </summary>
        [DispId(220)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The handler and name must match Add_Disposed. Removing it after disposal still reaches
        /// the same label, since the field is never cleared.
        /// </summary>
        [DispId(221)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripLabel.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripLabel, Event, (System.Object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Pointer registration under "Disposed". It is made on the wrapped label, so it fires when
        /// Dispose (DispId 244) runs.
        /// </summary>
        [DispId(222)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the pointer under "Disposed".
        /// </summary>
        [DispId(223)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "Disposed".
        /// </summary>
        [DispId(224)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate under "Disposed".
        /// </summary>
        [DispId(225)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripLabel, ADelegate);
        }
        #endregion

        #region Methods
        /// <summary>
        /// data is unwrapped first, so a wrapper object passed in here is handed on as the
        /// framework object it wraps.
        /// </summary>
        [DispId(226)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ToolStripLabel.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Same as the object overload, for native callers that hold a ClrObject.
        /// </summary>
        [DispId(227)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // A ClrObject argument picks this overload at compile time. Both overloads then pass
            // the unwrapped value to the framework call.
            return _ToolStripLabel.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// The framework parent ToolStrip is cast to the wrapper ToolStrip, so the caller gets a
        /// wrapper, not the framework strip.
        /// </summary>
        [DispId(228)]
        public VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
        {
            return (VallaRel.Windows.Forms.ToolStrip)_ToolStripLabel.GetCurrentParent();
        }

        /// <summary>
        /// The constraint is converted to the framework Size, and the framework result is converted
        /// back to the wrapper Size.
        /// </summary>
        [DispId(229)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
        {
            return (VallaRel.Drawing.Size)_ToolStripLabel.GetPreferredSize((System.Drawing.Size)constrainingSize);
        }

        /// <summary>
        /// Invalidates the whole label. The Rectangle overload limits this to one area.
        /// </summary>
        [DispId(230)]
        public void Invalidate()
        {
            _ToolStripLabel.Invalidate();
        }

        /// <summary>
        /// The wrapper Rectangle is cast to the framework Rectangle before it is handed on.
        /// </summary>
        [DispId(231)]
        public void Invalidate(VallaRel.Drawing.Rectangle r)
        {
            _ToolStripLabel.Invalidate((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Raises Click on the wrapped label, which reaches both kept handlers and any onClick
        /// handler given to a constructor.
        /// </summary>
        [DispId(232)]
        public void PerformClick()
        {
            _ToolStripLabel.PerformClick();
        }

        /// <summary>
        /// Forwarded. Selected (DispId 51) then reports the framework's result.
        /// </summary>
        [DispId(233)]
        public void Select()
        {
            _ToolStripLabel.Select();
        }

        /// <summary>
        /// Each Reset method forwards to the framework, which restores its default for that one
        /// property.
        /// </summary>
        [DispId(234)]
        public void ResetBackColor()
        {
            _ToolStripLabel.ResetBackColor();
        }

        /// <summary>
        /// Restores the framework default DisplayStyle, which may raise DisplayStyleChanged.
        /// </summary>
        [DispId(235)]
        public void ResetDisplayStyle()
        {
            _ToolStripLabel.ResetDisplayStyle();
        }

        /// <summary>
        /// Restores the framework default ForeColor.
        /// </summary>
        [DispId(236)]
        public void ResetForeColor()
        {
            _ToolStripLabel.ResetForeColor();
        }

        /// <summary>
        /// Restores the framework default Font.
        /// </summary>
        [DispId(237)]
        public void ResetFont()
        {
            _ToolStripLabel.ResetFont();
        }

        /// <summary>
        /// Restores the framework default Image.
        /// </summary>
        [DispId(238)]
        public void ResetImage()
        {
            _ToolStripLabel.ResetImage();
        }

        /// <summary>
        /// Restores the framework default Margin.
        /// </summary>
        [DispId(239)]
        public void ResetMargin()
        {
            _ToolStripLabel.ResetMargin();
        }

        /// <summary>
        /// Restores the framework default Padding.
        /// </summary>
        [DispId(240)]
        public void ResetPadding()
        {
            _ToolStripLabel.ResetPadding();
        }

        /// <summary>
        /// Restores the framework default RightToLeft.
        /// </summary>
        [DispId(241)]
        public void ResetRightToLeft()
        {
            _ToolStripLabel.ResetRightToLeft();
        }

        /// <summary>
        /// Restores the framework default TextDirection.
        /// </summary>
        [DispId(242)]
        public void ResetTextDirection()
        {
             _ToolStripLabel.ResetTextDirection();
        }

        /// <summary>
        /// Calls object.ToString, so the result is this wrapper class's full type name rather than
        /// anything taken from the wrapped label.
        /// </summary>
        [DispId(243)]
        public  override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Disposes the wrapped label. The wrapper still refers to it afterwards, and IsDisposed
        /// reports the state.
        /// </summary>
        [DispId(244)]
        public  void Dispose()
        {
            _ToolStripLabel.Dispose();
        }
        #endregion
        #region Methods-IClrInterface-v.4
        /// <summary>
        /// The plain form returns the framework lifetime object typed as object, for managed
        /// callers.
        /// </summary>
        [DispId(245)]
        public object GetLifetimeService()
        {
            return _ToolStripLabel.GetLifetimeService();
        }

        /// <summary>
        /// Same framework call as GetLifetimeService, with the result wrapped as a ClrObject for
        /// native callers.
        /// </summary>
        [DispId(246)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripLabel.GetLifetimeService());
        }

        /// <summary>
        /// Returns the framework result typed as object.
        /// </summary>
        [DispId(247)]
        public object InitializeLifetimeService()
        {
            return _ToolStripLabel.InitializeLifetimeService();
        }

        /// <summary>
        /// Same framework call as InitializeLifetimeService, wrapped as a ClrObject.
        /// </summary>
        [DispId(248)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripLabel.InitializeLifetimeService());
        }

        /// <summary>
        /// The argument is cast to System.Type on the way in, and the framework ObjRef is cast to
        /// the wrapper ObjRef on the way out.
        /// </summary>
        [DispId(249)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_ToolStripLabel.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// obj is unwrapped before the comparison, so the wrapped label is compared against the
        /// framework object behind the argument.
        /// </summary>
        [DispId(250)]
        public override bool Equals(object obj)
        {
            return _ToolStripLabel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same unwrap-then-compare as the object overload. A ClrObject argument picks this
        /// overload at compile time.
        /// </summary>
        [DispId(251)]
        public bool Equals(ClrObject obj)
        {
            return _ToolStripLabel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped label, to match Equals, which also compares by the wrapped label.
        /// </summary>
        [DispId(252)]
        public override int GetHashCode()
        {
            return _ToolStripLabel.GetHashCode();
        }

        /// <summary>
        /// Exposes the same label through the ToolStripItem wrapper. No new framework object is
        /// created.
        /// </summary>
        [DispId(253)]
        public ToolStripItem AsToolStripItem()
        {
            return VallaRel.Common.ClrUtils.Wrap<ToolStripItem>(_ToolStripLabel);
        }

        /// <summary>
        /// Gives the same label under the IComponent wrapper interface, so native callers can use
        /// its component members.
        /// </summary>
        [DispId(254)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripLabel);
        }

        /// <summary>
        /// Gives the same label under the IDisposable wrapper, whose Dispose disposes the shared
        /// label.
        /// </summary>
        [DispId(255)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ToolStripLabel);
        }

        /// <summary>
        /// Gives the same label under the IDropTarget wrapper.
        /// </summary>
        [DispId(256)]
        public IDropTarget AsIDropTarget()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_ToolStripLabel);
        }

        /// <summary>
        /// Returns the type of the wrapped framework label, not of this wrapper.
        /// </summary>
        [DispId(257)]
        public Type GetType()
        {
            // Declared without override or new, so it hides object.GetType. Code calling GetType
            // through an object or base-typed reference gets the wrapper's type instead.
            return (Type)_ToolStripLabel.GetType();
        }
        #endregion

        #region Methods-IClrObject
        [DispId(258)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework label itself, so changes made to it are seen through this wrapper.
        /// </summary>
        [DispId(259)]
        public object Unwrap()
        {
            return _ToolStripLabel;
        }

        /// <summary>
        /// Returns a pointer to the wrapped label, not to this wrapper.
        /// </summary>
        [DispId(260)]
        public IntPtr AsPointer()
        {
            // Built by ClrUtils from the field, so two wrappers over the same label give the
            // pointer for that one label.
            return VallaRel.Common.ClrUtils.AsPointer(_ToolStripLabel);
        }

        [DispId(261)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripLabel);
        }
        #endregion
    }
}
