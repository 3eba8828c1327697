/*
 * Makes one Windows Forms status-strip label usable from a late-bound host. Almost every member
 * forwards to a single label held in one field, and reads cast platform colors, sizes, images and
 * paddings to host-side types. Writes convert them back implicitly, so the wrapper caches no state
 * of its own. Each event can be attached in three ways, all through the shared ClrEventCallbacks
 * registry and keyed by the event's name string and the label: as a host handler adapted through
 * KeepHandler and TakeHandler, as a function pointer with a host object pointer, or as a delegate.
 * Implicit conversions, the As methods and Unwrap move the same label between this wrapper,
 * ClrObject and other wrapper types, so code on either side of the boundary reaches one underlying
 * label.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one System.Windows.Forms.ToolStripStatusLabel so a COM host can drive it through
    /// dispatch ids. Every member forwards to the wrapped label, so state lives only in the label
    /// and two wrappers over the same label see the same values.
    /// </summary>
    public class ToolStripStatusLabel:
        IClrObject
    {
        #region Implements "System.Windows.Forms.ToolStripStatusLabel"
        

        /// <summary>
        /// The wrapped label. Every constructor sets it, and nothing in this class reassigns it
        /// afterwards.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel;

        /// <summary>
        /// Wraps an existing label without copying it. A null argument is stored as is, and any
        /// later member call then fails on the null field.
        /// </summary>
        public ToolStripStatusLabel(System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel)
        {
            _ToolStripStatusLabel = toolStripStatusLabel;
        }
        
        /// <summary>
        /// Creates a new label with platform defaults and no owning strip. It stays off-screen
        /// until a host sets Owner or adds it to a strip's items.
        /// </summary>
        public ToolStripStatusLabel()
        {
            _ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        }

        /// <summary>
        /// The text goes unchanged to the platform constructor and becomes the label's Text, the
        /// same value the Text property reads and TextChanged reports on.
        /// </summary>
        public ToolStripStatusLabel(string text)
        {
            _ToolStripStatusLabel = new
                System.Windows.Forms.ToolStripStatusLabel(text);
        }

        /// <summary>
        /// Passing the host image to the platform constructor converts it implicitly, and the label
        /// stores whatever platform image that conversion yields. The Image property later casts it
        /// back to a host image on each read.
        /// </summary>
        public ToolStripStatusLabel(VallaRel.Drawing.Image image)
        {
            _ToolStripStatusLabel =
                new System.Windows.Forms.ToolStripStatusLabel(image);
        }

        /// <summary>
        /// Combines the text and image forms. Both arguments go through the same conversions as in
        /// the single-argument constructors.
        /// </summary>
        public ToolStripStatusLabel(string text, VallaRel.Drawing.Image image)
        {
            _ToolStripStatusLabel = new
                System.Windows.Forms.ToolStripStatusLabel(text, image);
        }

        /// <summary>
        /// The click handler is captured in a lambda rather than passed directly, because the host
        /// delegate type is not System.EventHandler. If onClick is null, construction still
        /// succeeds, and the NullReferenceException is thrown only when the label is clicked.
        /// </summary>
        public ToolStripStatusLabel(string text, VallaRel.Drawing.Image image,
            VallaRel.EventHandler onClick)
        {
            // The lambda closes over onClick, so the host handler stays reachable for as long as
            // the label's Click list holds the lambda. It is attached directly rather than through
            // KeepHandler, so it sits outside the bookkeeping that the Add_Click and Remove_Click
            // pairs use.
            _ToolStripStatusLabel = new
                System.Windows.Forms.ToolStripStatusLabel
                (text, image, (sender, e) =>
                    onClick.Invoke(sender, e));
        }

        /// <summary>
        /// Same as the three-argument form, and also sets the label's Name. A null onClick fails at
        /// click time in the same way.
        /// </summary>
        public ToolStripStatusLabel(string text, VallaRel.Drawing.Image image,
            VallaRel.EventHandler onClick, string name)
        {
            // name is the fourth platform argument and becomes the label's Name, which is the
            // value the Name property reads and writes.
            _ToolStripStatusLabel = new
                System.Windows.Forms.ToolStripStatusLabel(text,
                    image, (sender, e) => onClick.Invoke(sender, e), name);
        }

        /// <summary>
        /// The ToolStripLabel wrapper must hold a ToolStripStatusLabel. UnWrap is asked for that
        /// exact type before the main constructor stores it.
        /// </summary>
        public ToolStripStatusLabel(ToolStripLabel toolstriplabel)
            :this(toolstriplabel.UnWrap<System.Windows.Forms.ToolStripStatusLabel>())
        {
            
        }
        

        /// <summary>
        /// A null label converts to a null wrapper rather than to a wrapper around null. Each call
        /// creates a new wrapper, so reference equality between wrappers says nothing about the
        /// label.
        /// </summary>
        public static implicit operator 
            ToolStripStatusLabel(
            System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel)
        {
            // This conversion lets a platform label be assigned wherever the wrapper type is
            // expected. The null test stops a null label from reaching the main constructor, which
            // would otherwise store null and fail on first use.
            if (toolStripStatusLabel != null)
                return new ToolStripStatusLabel(toolStripStatusLabel);
            else
                return null;
        }

        /// <summary>
        /// Returns the label the wrapper holds, so both directions of conversion round-trip to the
        /// same label object.
        /// </summary>
        public static implicit operator
            System.Windows.Forms.ToolStripStatusLabel(
            ToolStripStatusLabel toolStripStatusLabel)
        {
            // The null branch makes a null wrapper convert to a null label instead of throwing on
            // the field access.
            if (toolStripStatusLabel != null)
                return toolStripStatusLabel._ToolStripStatusLabel;
            else
                return null;
        }

        /// <summary>
        /// The cast is explicit, so an unwrapped object that is not a ToolStripStatusLabel throws
        /// InvalidCastException here instead of failing later.
        /// </summary>
        public static implicit operator 
            ToolStripStatusLabel(ClrObject rObject)
        {
            // A null ClrObject short-circuits to a null wrapper before UnwrapObject is reached.
            // Otherwise the managed object behind the ClrObject is cast and then wrapped by the
            // main constructor.
            if (rObject != null)
                return new 
                    ToolStripStatusLabel((System.Windows.Forms.
                    ToolStripStatusLabel)rObject.UnwrapObject());
            else
                return null;
        }

        /// <summary>
        /// Null maps to null, which matches the other conversions.
        /// </summary>
        public static implicit 
            operator ClrObject(
            ToolStripStatusLabel toolStripStatusLabel)
        {
            // AsClrObject is called on the label rather than on this wrapper, so the ClrObject
            // refers to the label. This gives the same result as the AsClrObject method near the
            // end of the class.
            if (toolStripStatusLabel
                != null)
                return toolStripStatusLabel._ToolStripStatusLabel.AsClrObject();
            else
                return null;
        }


        /// <summary>
        /// Dispatch ids are what a late-bound host binds to. Renumbering or reordering them breaks
        /// compiled callers even though the member names stay the same.
        /// </summary>
        [DispId(0)]
        public
        System.Windows.Forms.ToolStripItemAlignment
           Alignment
        {
            // ToolStripItemAlignment picks which end of the owning strip the label is laid out
            // from. The enum passes through with no conversion, unlike the color and size
            // properties.
            get
            {
                return
                _ToolStripStatusLabel.
                Alignment;
            }
            set
            {
                _ToolStripStatusLabel.
                Alignment = value;
            }
        }

        /// <summary>
        /// Border3DStyle sets how the border looks, while BorderSides below picks which edges are
        /// drawn. Both are plain enum pass-throughs.
        /// </summary>
        [DispId(1)]
        public
        System.Windows.Forms.Border3DStyle
           BorderStyle
        {
            get
            {
                return
                _ToolStripStatusLabel.
                BorderStyle;
            }
            set
            {
                _ToolStripStatusLabel.
                BorderStyle = value;
            }
        }

        /// <summary>
        /// BorderSides is a flags enum, so values combine. For example, Left | Right draws two
        /// edges, and None leaves BorderStyle with no edge to draw on.
        /// </summary>
        [DispId(2)]
        public
        System.Windows.Forms.
        ToolStripStatusLabelBorderSides
           BorderSides
        {
            get
            {
                return
                _ToolStripStatusLabel.
                BorderSides;
            }
            set
            {
                _ToolStripStatusLabel.
                BorderSides = value;
            }
        }

        /// <summary>
        /// When true, the label takes up the space left over in a StatusStrip, which overrides the
        /// width it would otherwise size to.
        /// </summary>
        [DispId(3)]
        public
        bool
           Spring
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Spring;
            }
            set
            {
                _ToolStripStatusLabel.
                Spring = value;
            }
        }

        /// <summary>
        /// Read only, with no setter, because the platform property has none. Hosts can read it but
        /// cannot force selectability.
        /// </summary>
        [DispId(4)]
        public
        bool
           CanSelect
        {
            get
            {
                return
                _ToolStripStatusLabel.
                CanSelect;
            }
        }

        /// <summary>
        /// Turns the label into a hyperlink. The link colors, LinkBehavior and LinkVisited below
        /// affect drawing only while this is true.
        /// </summary>
        [DispId(5)]
        public
        bool
           IsLink
        {
            get
            {
                return
                _ToolStripStatusLabel.
                IsLink;
            }
            set
            {
                _ToolStripStatusLabel.
                IsLink = value;
            }
        }

        /// <summary>
        /// Color used while the link is being pressed. It only shows when IsLink is true.
        /// </summary>
        [DispId(6)]
        public
        VallaRel.Drawing.Color
           ActiveLinkColor
        {
            get
            {
                // Colour values cross between the platform type and the host-side Color through
                // the explicit cast and the implicit setter conversion. No value is stored in the
                // wrapper.
                return
                (VallaRel.Drawing.Color)
                _ToolStripStatusLabel.
                ActiveLinkColor;
            }
            set
            {
                _ToolStripStatusLabel.
                ActiveLinkColor = value;
            }
        }

        /// <summary>
        /// Controls when the link is underlined, for example always or only on hover. It is a plain
        /// enum pass-through.
        /// </summary>
        [DispId(7)]
        public
        System.Windows.Forms.LinkBehavior
           LinkBehavior
        {
            get
            {
                return
                _ToolStripStatusLabel.
                LinkBehavior;
            }
            set
            {
                _ToolStripStatusLabel.
                LinkBehavior = value;
            }
        }

        /// <summary>
        /// Color of a link that has not been visited. The getter cast and the setter conversion
        /// work as they do for ActiveLinkColor.
        /// </summary>
        [DispId(8)]
        public
        VallaRel.Drawing.Color
           LinkColor
        {
            get
            {
                return
                (VallaRel.Drawing.Color)
                _ToolStripStatusLabel.
                LinkColor;
            }
            set
            {
                _ToolStripStatusLabel.
                LinkColor = value;
            }
        }

        /// <summary>
        /// Chooses between LinkColor and VisitedLinkColor when drawing a link. It is a plain bool
        /// pass-through.
        /// </summary>
        [DispId(9)]
        public
        bool
           LinkVisited
        {
            get
            {
                return
                _ToolStripStatusLabel.
                LinkVisited;
            }
            set
            {
                _ToolStripStatusLabel.
                LinkVisited = value;
            }
        }

        /// <summary>
        /// Used instead of LinkColor once LinkVisited is true, with the same color conversion in
        /// both directions.
        /// </summary>
        [DispId(10)]
        public
        VallaRel.Drawing.Color
           VisitedLinkColor
        {
            get
            {
                return
                (VallaRel.Drawing.Color)
                _ToolStripStatusLabel.
                VisitedLinkColor;
            }
            set
            {
                _ToolStripStatusLabel.
                VisitedLinkColor = value;
            }
        }

        /// <summary>
        /// Read only. The accessible object is converted to the host-side type on every read.
        /// </summary>
        [DispId(11)]
        public
        VallaRel.Windows.Forms.AccessibleObject
           AccessibilityObject
        {
            // There is no setter because the label creates and holds its accessible object itself.
            get
            {
                return
                (VallaRel.Windows.Forms.AccessibleObject)
                _ToolStripStatusLabel.
                AccessibilityObject;
            }
        }

        /// <summary>
        /// Accessibility strings pass through as is. Null is handed to the platform setter with no
        /// check in this wrapper.
        /// </summary>
        [DispId(12)]
        public
        string
           AccessibleDefaultActionDescription
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AccessibleDefaultActionDescription;
            }
            set
            {
                _ToolStripStatusLabel.
                AccessibleDefaultActionDescription = value;
            }
        }

        /// <summary>
        /// Longer description offered to assistive tools. Like the other accessibility strings, it
        /// is forwarded unchanged.
        /// </summary>
        [DispId(13)]
        public
        string
           AccessibleDescription
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AccessibleDescription;
            }
            set
            {
                _ToolStripStatusLabel.
                AccessibleDescription = value;
            }
        }

        /// <summary>
        /// Name that assistive tools announce for the label. It is separate from Name, which
        /// identifies the component, and from Text.
        /// </summary>
        [DispId(14)]
        public
        string
           AccessibleName
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AccessibleName;
            }
            set
            {
                _ToolStripStatusLabel.
                AccessibleName = value;
            }
        }

        /// <summary>
        /// Role reported to assistive tools. It is a plain enum pass-through.
        /// </summary>
        [DispId(15)]
        public
        System.Windows.Forms.AccessibleRole
           AccessibleRole
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AccessibleRole;
            }
            set
            {
                _ToolStripStatusLabel.
                AccessibleRole = value;
            }
        }

        /// <summary>
        /// Must be true for the DragEnter, DragOver and DragDrop subscriptions below to receive
        /// anything, because the platform only raises drop events on items that accept drops.
        /// </summary>
        [DispId(16)]
        public
        bool
           AllowDrop
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AllowDrop;
            }
            set
            {
                _ToolStripStatusLabel.
                AllowDrop = value;
            }
        }

        /// <summary>
        /// When true, the label sizes itself to its content, so writes to Size, Width or Height can
        /// be replaced at the next layout.
        /// </summary>
        [DispId(17)]
        public
        bool
           AutoSize
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AutoSize;
            }
            set
            {
                _ToolStripStatusLabel.
                AutoSize = value;
            }
        }

        /// <summary>
        /// When true, the platform shows the label's Text as its tooltip rather than relying only
        /// on ToolTipText.
        /// </summary>
        [DispId(18)]
        public
        bool
           AutoToolTip
        {
            get
            {
                return
                _ToolStripStatusLabel.
                AutoToolTip;
            }
            set
            {
                _ToolStripStatusLabel.
                AutoToolTip = value;
            }
        }

        /// <summary>
        /// This reads the label's own visibility setting. Unlike the Visible getter, it does not
        /// turn false just because the owning strip is hidden.
        /// </summary>
        [DispId(19)]
        public
        bool
           Available
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Available;
            }
            set
            {
                _ToolStripStatusLabel.
                Available = value;
            }
        }

        /// <summary>
        /// Converted to the host Image on every read and back to the platform image on every write.
        /// Assigning null clears the background image.
        /// </summary>
        [DispId(20)]
        public
        VallaRel.Drawing.Image
           BackgroundImage
        {
            get
            {
                return
                (VallaRel.Drawing.Image)
                _ToolStripStatusLabel.
                BackgroundImage;
            }
            set
            {
                _ToolStripStatusLabel.
                BackgroundImage = value;
            }
        }

        /// <summary>
        /// Only matters while BackgroundImage is set. It is a plain enum pass-through.
        /// </summary>
        [DispId(21)]
        public
        System.Windows.Forms.ImageLayout
           BackgroundImageLayout
        {
            get
            {
                return
                _ToolStripStatusLabel.
                BackgroundImageLayout;
            }
            set
            {
                _ToolStripStatusLabel.
                BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Writes that change the color raise BackColorChanged. ResetBackColor further down
        /// restores the platform default.
        /// </summary>
        [DispId(22)]
        public
        VallaRel.Drawing.Color
           BackColor
        {
            get
            {
                return
                (VallaRel.Drawing.Color)
                _ToolStripStatusLabel.
                BackColor;
            }
            set
            {
                _ToolStripStatusLabel.
                BackColor = value;
            }
        }

        /// <summary>
        /// Read only. The owning strip's layout sets it, so the value changes after a layout pass
        /// rather than on any write here.
        /// </summary>
        [DispId(23)]
        public
        VallaRel.Drawing.Rectangle
           Bounds
        {
            get
            {
                return
                (VallaRel.Drawing.Rectangle)
                _ToolStripStatusLabel.
                Bounds;
            }
        }

        /// <summary>
        /// The area inside the border and padding where text and image are drawn. It is read only
        /// like Bounds, and cast to the host Rectangle on each read.
        /// </summary>
        [DispId(24)]
        public
        VallaRel.Drawing.Rectangle
           ContentRectangle
        {
            get
            {
                return
                (VallaRel.Drawing.Rectangle)
                _ToolStripStatusLabel.
                ContentRectangle;
            }
        }

        /// <summary>
        /// Anchor and Dock only take effect when the owning strip uses a layout that honors them.
        /// Here they are plain enum pass-throughs.
        /// </summary>
        [DispId(25)]
        public
        System.Windows.Forms.AnchorStyles
           Anchor
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Anchor;
            }
            set
            {
                _ToolStripStatusLabel.
                Anchor = value;
            }
        }

        /// <summary>
        /// Docking setting used by layouts that support it. It is forwarded with no conversion.
        /// </summary>
        [DispId(26)]
        public
        System.Windows.Forms.DockStyle
           Dock
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Dock;
            }
            set
            {
                _ToolStripStatusLabel.
                Dock = value;
            }
        }

        /// <summary>
        /// Chooses whether text, image, both or neither are drawn. Changes raise
        /// DisplayStyleChanged, and ResetDisplayStyle restores the default.
        /// </summary>
        [DispId(27)]
        public
        System.Windows.Forms.
        ToolStripItemDisplayStyle
           DisplayStyle
        {
            get
            {
                return
                _ToolStripStatusLabel.
                DisplayStyle;
            }
            set
            {
                _ToolStripStatusLabel.
                DisplayStyle = value;
            }
        }

        /// <summary>
        /// The DoubleClick subscriptions below only fire while this is true.
        /// </summary>
        [DispId(28)]
        public
        bool
           DoubleClickEnabled
        {
            get
            {
                return
                _ToolStripStatusLabel.
                DoubleClickEnabled;
            }
            set
            {
                _ToolStripStatusLabel.
                DoubleClickEnabled = value;
            }
        }

        /// <summary>
        /// A disabled label is drawn greyed out. Changes raise EnabledChanged, which the
        /// subscriptions further down expose.
        /// </summary>
        [DispId(29)]
        public
        bool
           Enabled
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Enabled;
            }
            set
            {
                _ToolStripStatusLabel.
                Enabled = value;
            }
        }

        /// <summary>
        /// Follows the same conversion pattern as BackColor. ResetForeColor and ForeColorChanged
        /// pair with it.
        /// </summary>
        [DispId(30)]
        public
        VallaRel.Drawing.Color
           ForeColor
        {
            get
            {
                return
                (VallaRel.Drawing.Color)
                _ToolStripStatusLabel.
                ForeColor;
            }
            set
            {
                _ToolStripStatusLabel.
                ForeColor = value;
            }
        }

        /// <summary>
        /// The host Font converts to the platform font on write and back by cast on read. ResetFont
        /// restores the inherited font.
        /// </summary>
        [DispId(31)]
        public
        VallaRel.Drawing.Font
           Font
        {
            get
            {
                return
                (VallaRel.Drawing.Font)
                _ToolStripStatusLabel.
                Font;
            }
            set
            {
                _ToolStripStatusLabel.
                Font = value;
            }
        }

        /// <summary>
        /// Height is one dimension of Size, so writing it keeps the current width. AutoSize can
        /// undo the write at the next layout.
        /// </summary>
        [DispId(32)]
        public
        int
           Height
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Height;
            }
            set
            {
                _ToolStripStatusLabel.
                Height = value;
            }
        }

        /// <summary>
        /// ContentAlignment here is the System.Drawing enum and is passed with no host conversion,
        /// unlike the image itself.
        /// </summary>
        [DispId(33)]
        public
        System.Drawing.ContentAlignment
           ImageAlign
        {
            get
            {
                return
                _ToolStripStatusLabel.
                ImageAlign;
            }
            set
            {
                _ToolStripStatusLabel.
                ImageAlign = value;
            }
        }

        /// <summary>
        /// Converted in both directions like BackgroundImage. ResetImage restores the default, and
        /// null removes the image.
        /// </summary>
        [DispId(34)]
        public
        VallaRel.Drawing.Image
           Image
        {
            get
            {
                return
                (VallaRel.Drawing.Image)
                _ToolStripStatusLabel.
                Image;
            }
            set
            {
                _ToolStripStatusLabel.
                Image = value;
            }
        }

        /// <summary>
        /// Pixels of this color in Image are drawn transparent. It uses the same color conversion
        /// as the link colors.
        /// </summary>
        [DispId(35)]
        public
        VallaRel.Drawing.Color
           ImageTransparentColor
        {
            get
            {
                return
                (VallaRel.Drawing.Color)
                _ToolStripStatusLabel.
                ImageTransparentColor;
            }
            set
            {
                _ToolStripStatusLabel.
                ImageTransparentColor = value;
            }
        }

        /// <summary>
        /// Picks an image from the owning strip's image list by position. ImageIndex and ImageKey
        /// select the same image slot, so setting one replaces the other.
        /// </summary>
        [DispId(36)]
        public
        int
           ImageIndex
        {
            get
            {
                return
                _ToolStripStatusLabel.
                ImageIndex;
            }
            set
            {
                _ToolStripStatusLabel.
                ImageIndex = value;
            }
        }

        /// <summary>
        /// Picks an image from the owning strip's image list by key instead of by position. It is
        /// the alternative to ImageIndex above.
        /// </summary>
        [DispId(37)]
        public
        string
           ImageKey
        {
            get
            {
                return
                _ToolStripStatusLabel.
                ImageKey;
            }
            set
            {
                _ToolStripStatusLabel.
                ImageKey = value;
            }
        }

        /// <summary>
        /// Decides whether the image is scaled to the strip's image size or drawn at its own size.
        /// </summary>
        [DispId(38)]
        public
        System.Windows.Forms.
        ToolStripItemImageScaling
           ImageScaling
        {
            get
            {
                return
                _ToolStripStatusLabel.
                ImageScaling;
            }
            set
            {
                _ToolStripStatusLabel.
                ImageScaling = value;
            }
        }

        /// <summary>
        /// The flag lives on the label, so it reflects disposal through any wrapper, including the
        /// Dispose method near the end of this class.
        /// </summary>
        [DispId(39)]
        public
        bool
           IsDisposed
        {
            get
            {
                return
                _ToolStripStatusLabel.
                IsDisposed;
            }
        }

        /// <summary>
        /// Read-only layout fact computed by the platform: true when the label is shown on a
        /// drop-down rather than a top-level strip.
        /// </summary>
        [DispId(40)]
        public
        bool
           IsOnDropDown
        {
            get
            {
                return
                _ToolStripStatusLabel.
                IsOnDropDown;
            }
        }

        /// <summary>
        /// True when overflow handling has moved the label off the main strip. Overflow below
        /// controls whether that may happen, and Placement reports the same outcome as an enum.
        /// </summary>
        [DispId(41)]
        public
        bool
           IsOnOverflow
        {
            get
            {
                return
                _ToolStripStatusLabel.
                IsOnOverflow;
            }
        }

        /// <summary>
        /// Padding values cross through the host Padding type. Margin is the space outside the
        /// label and Padding the space inside, and ResetMargin and ResetPadding restore each one.
        /// </summary>
        [DispId(42)]
        public
        VallaRel.Windows.Forms.Padding
           Margin
        {
            get
            {
                return
                (VallaRel.Windows.Forms.Padding)
                _ToolStripStatusLabel.
                Margin;
            }
            set
            {
                _ToolStripStatusLabel.
                Margin = value;
            }
        }

        /// <summary>
        /// Used only when two strips are merged. MergeAction says what the label does to its match
        /// in the target strip.
        /// </summary>
        [DispId(43)]
        public
        System.Windows.Forms.MergeAction
           MergeAction
        {
            get
            {
                return
                _ToolStripStatusLabel.
                MergeAction;
            }
            set
            {
                _ToolStripStatusLabel.
                MergeAction = value;
            }
        }

        /// <summary>
        /// Target position for merge actions that insert. It is forwarded unchanged.
        /// </summary>
        [DispId(44)]
        public
        int
           MergeIndex
        {
            get
            {
                return
                _ToolStripStatusLabel.
                MergeIndex;
            }
            set
            {
                _ToolStripStatusLabel.
                MergeIndex = value;
            }
        }

        /// <summary>
        /// This is the same value the four-argument constructor sets, and it is independent of
        /// Text.
        /// </summary>
        [DispId(45)]
        public
        string
           Name
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Name;
            }
            set
            {
                _ToolStripStatusLabel.
                Name = value;
            }
        }

        /// <summary>
        /// A read casts the platform strip to the host ToolStrip. A write converts a host strip to
        /// the platform one, which places the label on that strip and raises OwnerChanged.
        /// </summary>
        [DispId(46)]
        public
        VallaRel.Windows.Forms.ToolStrip
           Owner
        {
            get
            {
                return
                (VallaRel.Windows.Forms.ToolStrip)
                _ToolStripStatusLabel.
                Owner;
            }
            set
            {
                _ToolStripStatusLabel.
                Owner = value;
            }
        }

        /// <summary>
        /// Read only. It is the item that owns the drop-down the label sits on, cast to the host
        /// ToolStripItem.
        /// </summary>
        [DispId(47)]
        public
        VallaRel.Windows.Forms.ToolStripItem
           OwnerItem
        {
            get
            {
                return
                (VallaRel.Windows.Forms.ToolStripItem)
                _ToolStripStatusLabel.
                OwnerItem;
            }
        }

        /// <summary>
        /// Controls whether the label may move to the overflow area. IsOnOverflow and Placement
        /// report the result after layout.
        /// </summary>
        [DispId(48)]
        public
        System.Windows.Forms.ToolStripItemOverflow
           Overflow
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Overflow;
            }
            set
            {
                _ToolStripStatusLabel.
                Overflow = value;
            }
        }

        [DispId(49)]
        public
        VallaRel.Windows.Forms.Padding
           Padding
        {
            get
            {
                return
                (VallaRel.Windows.Forms.Padding)
                _ToolStripStatusLabel.
                Padding;
            }
            set
            {
                _ToolStripStatusLabel.
                Padding = value;
            }
        }

        /// <summary>
        /// Read only. Where the label actually ended up after layout: on the main strip, on the
        /// overflow, or nowhere.
        /// </summary>
        [DispId(50)]
        public
        System.Windows.Forms.ToolStripItemPlacement
           Placement
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Placement;
            }
        }

        /// <summary>
        /// Read-only state set by the platform while the mouse button is held on the label.
        /// </summary>
        [DispId(51)]
        public
        bool
           Pressed
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Pressed;
            }
        }

        /// <summary>
        /// Right-to-left layout for the label's text and image. ResetRightToLeft restores the
        /// inherited value.
        /// </summary>
        [DispId(52)]
        public
        System.Windows.Forms.RightToLeft
           RightToLeft
        {
            get
            {
                return
                _ToolStripStatusLabel.
                RightToLeft;
            }
            set
            {
                _ToolStripStatusLabel.
                RightToLeft = value;
            }
        }

        /// <summary>
        /// When true and right-to-left layout is active, the image is drawn mirrored.
        /// </summary>
        [DispId(53)]
        public
        bool
           RightToLeftAutoMirrorImage
        {
            get
            {
                return
                _ToolStripStatusLabel.
                RightToLeftAutoMirrorImage;
            }
            set
            {
                _ToolStripStatusLabel.
                RightToLeftAutoMirrorImage = value;
            }
        }

        /// <summary>
        /// Read-only state. Select further down requests selection, and this property reports
        /// whether the label actually became selected.
        /// </summary>
        [DispId(54)]
        public
        bool
           Selected
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Selected;
            }
        }

        /// <summary>
        /// Cast to the host Size on read and converted back on write. With AutoSize on, layout can
        /// override what is written.
        /// </summary>
        [DispId(55)]
        public
        VallaRel.Drawing.Size
           Size
        {
            get
            {
                return
                (VallaRel.Drawing.Size)
                _ToolStripStatusLabel.
                Size;
            }
            set
            {
                _ToolStripStatusLabel.
                Size = value;
            }
        }

        /// <summary>
        /// The object is stored exactly as given, so a host wrapper written here stays a wrapper.
        /// Tag_ below instead unwraps on write and wraps on read.
        /// </summary>
        [DispId(56)]
        public
        System.Object
           Tag
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Tag;
            }
            set
            {
                _ToolStripStatusLabel.
                Tag = value;
            }
        }

        /// <summary>
        /// Tag exposed as a ClrObject for hosts that cannot take System.Object. It writes to the
        /// same Tag slot as the plain Tag property, so setting either one replaces the other.
        /// </summary>
        [DispId(57)]
        public
        VallaRel.ClrObject
           Tag_
        {
            // AsClrObject runs on the raw Tag, so a value set through the plain Tag property is
            // wrapped here too.
            get
            {
                return
                _ToolStripStatusLabel.
                Tag.
                AsClrObject();
            }
            // UnwrapObject runs on the incoming ClrObject, so the label stores the managed object
            // behind it rather than the ClrObject itself.
            set
            {
                _ToolStripStatusLabel.
                Tag = value.UnwrapObject();
            }
        }

        /// <summary>
        /// Writes that change the text raise TextChanged. With AutoToolTip on, the text also serves
        /// as the tooltip.
        /// </summary>
        [DispId(58)]
        public
        string
           Text
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Text;
            }
            set
            {
                _ToolStripStatusLabel.
                Text = value;
            }
        }

        /// <summary>
        /// Position of the text within ContentRectangle. It is the System.Drawing enum, passed with
        /// no conversion.
        /// </summary>
        [DispId(59)]
        public
        System.Drawing.ContentAlignment
           TextAlign
        {
            get
            {
                return
                _ToolStripStatusLabel.
                TextAlign;
            }
            set
            {
                _ToolStripStatusLabel.
                TextAlign = value;
            }
        }

        /// <summary>
        /// Horizontal or vertical text drawing. ResetTextDirection restores the inherited
        /// direction.
        /// </summary>
        [DispId(60)]
        public
        System.Windows.Forms.
        ToolStripTextDirection
           TextDirection
        {
            get
            {
                return
                _ToolStripStatusLabel.
                TextDirection;
            }
            set
            {
                _ToolStripStatusLabel.
                TextDirection = value;
            }
        }

        /// <summary>
        /// Places the image relative to the text, for example ImageBeforeText, when DisplayStyle
        /// draws both.
        /// </summary>
        [DispId(61)]
        public
        System.Windows.Forms.TextImageRelation
           TextImageRelation
        {
            get
            {
                return
                _ToolStripStatusLabel.
                TextImageRelation;
            }
            set
            {
                _ToolStripStatusLabel.
                TextImageRelation = value;
            }
        }

        /// <summary>
        /// Tooltip shown for the label, subject to AutoToolTip.
        /// </summary>
        [DispId(62)]
        public
        string
           ToolTipText
        {
            get
            {
                return
                _ToolStripStatusLabel.
                ToolTipText;
            }
            set
            {
                _ToolStripStatusLabel.
                ToolTipText = value;
            }
        }

        /// <summary>
        /// The getter reports whether the label is actually shown, which is false while the owning
        /// strip is hidden even when the label's own setting is true. Available reports the setting
        /// itself.
        /// </summary>
        [DispId(63)]
        public
        bool
           Visible
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Visible;
            }
            set
            {
                _ToolStripStatusLabel.
                Visible = value;
            }
        }

        /// <summary>
        /// Width is the other dimension of Size, so writing it keeps the current height. Like
        /// Height, it can be replaced by AutoSize layout.
        /// </summary>
        [DispId(64)]
        public
        int
           Width
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Width;
            }
            set
            {
                _ToolStripStatusLabel.
                Width = value;
            }
        }

        /// <summary>
        /// The site is cast to the platform ISite before wrapping, so the wrapper type is chosen
        /// from the interface rather than from the concrete site class.
        /// </summary>
        [DispId(65)]
        public
        VallaRel.ComponentModel.ISite
           Site
        {
            get
            {
                return
                ((System.ComponentModel.ISite)
                _ToolStripStatusLabel.
                Site).Wrap<VallaRel.ComponentModel.ISite>();
            }
            // UnWrap asks for the platform ISite, which is the reverse of the Wrap call in the
            // getter.
            set
            {
                _ToolStripStatusLabel.
                Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        /// <summary>
        /// Read only. The container comes from the label's site, so a label that was never sited
        /// has no container behind it.
        /// </summary>
        [DispId(66)]
        public
        VallaRel.ComponentModel.
        IContainer
           Container
        {
            get
            {
                return
                _ToolStripStatusLabel.
                Container.
                Wrap<VallaRel.ComponentModel.IContainer>();
            }
        }

        /// <summary>
        /// A null handler attaches nothing. A non-null handler is wrapped in a new lambda on each
        /// call, so adding the same handler twice makes it run twice.
        /// </summary>
        [DispId(67)]
        public
        void Add_AvailableChanged
        (VallaRel.EventHandler Event)
        {
            // KeepHandler is given the platform EventHandler type, so the delegate it returns can
            // be added to AvailableChanged directly. The name, the label, the host handler and a
            // fresh adapter lambda are all passed to it.
            if (Event != null)
                _ToolStripStatusLabel.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// The adapter lambda built here is a new delegate instance, so unsubscribing it directly
        /// could never match the one added. The code instead unsubscribes whatever TakeHandler
        /// returns for the same name, label and host handler. A null handler does nothing.
        /// </summary>
        [DispId(68)]
        public
        void Remove_AvailableChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Registers a native callback through the shared ClrEventCallbacks registry. The string
        /// must match the label's event name exactly, because the registry receives the event only
        /// by that name.
        /// </summary>
        [DispId(69)]
        public
        void Add_AvailableChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The first pointer identifies the host object and the second the function to call.
            // Neither is checked for zero here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer alone, so the host must pass the same pointer it
        /// registered.
        /// </summary>
        [DispId(70)]
        public
        void Remove_AvailableChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("AvailableChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based registration for hosts that hold a managed delegate. The name must match
        /// the label's event name as in the pointer form.
        /// </summary>
        [DispId(71)]
        public
        void Add_AvailableChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal is looked up by the delegate instance, so the host must pass the same delegate
        /// it registered.
        /// </summary>
        [DispId(72)]
        public
        void Remove_AvailableChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("AvailableChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when BackColor changes, including through ResetBackColor. The host handler
        /// reaches the platform event only through the delegate KeepHandler returns.
        /// </summary>
        [DispId(73)]
        public
        void Add_BackColorChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Follows the same removal rule as the other handler-based Remove methods: the TakeHandler
        /// result is what gets unsubscribed, and null is ignored.
        /// </summary>
        [DispId(74)]
        public
        void Remove_BackColorChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// The name string must stay the same as the one in the handler-based pair above, since all
        /// of the BackColorChanged members identify the event only by that text.
        /// </summary>
        [DispId(75)]
        public
        void Add_BackColorChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by the pointer that was registered, so passing a different pointer
        /// leaves the callback in place.
        /// </summary>
        [DispId(76)]
        public
        void Remove_BackColorChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("BackColorChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the BackColorChanged registration, using the same name string as the
        /// other forms.
        /// </summary>
        [DispId(77)]
        public
        void Add_BackColorChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate must be the instance registered through the delegate form of
        /// Add_BackColorChanged.
        /// </summary>
        [DispId(78)]
        public
        void Remove_BackColorChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("BackColorChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Click is raised by a mouse click and by PerformClick further down. Handlers added here
        /// run alongside the onClick lambda given to the constructors, if any.
        /// </summary>
        [DispId(79)]
        public
        void Add_Click
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Only handlers added through Add_Click with this same host handler can be matched here.
        /// The constructor's onClick lambda is never passed to KeepHandler.
        /// </summary>
        [DispId(80)]
        public
        void Remove_Click
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer registration for Click. The callback fires for both real clicks and
        /// PerformClick.
        /// </summary>
        [DispId(81)]
        public
        void Add_Click
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The function pointer must match the one given to the pointer form of Add_Click.
        /// </summary>
        [DispId(82)]
        public
        void Remove_Click
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("Click",
            _ToolStripStatusLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the Click registration. The name string is the same as in the pointer
        /// form.
        /// </summary>
        [DispId(83)]
        public
        void Add_Click(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate must be the instance passed to the delegate form of Add_Click.
        /// </summary>
        [DispId(84)]
        public
        void Remove_Click(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("Click",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when DisplayStyle changes, whether by a write to the property or by
        /// ResetDisplayStyle.
        /// </summary>
        [DispId(85)]
        public
        void Add_DisplayStyleChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Uses the same TakeHandler lookup as the other handler removals. Null is ignored.
        /// </summary>
        [DispId(86)]
        public
        void Remove_DisplayStyleChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer registration under the DisplayStyleChanged name.
        /// </summary>
        [DispId(87)]
        public
        void Add_DisplayStyleChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(88)]
        public
        void Remove_DisplayStyleChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("DisplayStyleChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under the same DisplayStyleChanged name.
        /// </summary>
        [DispId(89)]
        public
        void Add_DisplayStyleChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(90)]
        public
        void Remove_DisplayStyleChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("DisplayStyleChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Only raised while DoubleClickEnabled is true, so subscribing here alone is not enough to
        /// receive double-clicks.
        /// </summary>
        [DispId(91)]
        public
        void Add_DoubleClick
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// The host handler must be the one given to Add_DoubleClick for TakeHandler to match it.
        /// </summary>
        [DispId(92)]
        public
        void Remove_DoubleClick
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer registration for DoubleClick. Like the handler form, it depends on
        /// DoubleClickEnabled.
        /// </summary>
        [DispId(93)]
        public
        void Add_DoubleClick
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(94)]
        public
        void Remove_DoubleClick
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("DoubleClick",
            _ToolStripStatusLabel, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DoubleClick, under the same name string.
        /// </summary>
        [DispId(95)]
        public
        void Add_DoubleClick(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(96)]
        public
        void Remove_DoubleClick(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("DoubleClick",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Drag events pass through the host delegate type ending in _Forms, as do GiveFeedback and
        /// QueryContinueDrag.
        /// </summary>
        [DispId(97)]
        public
        void Add_DragDrop
        (VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // The type argument is the platform DragEventHandler because the delegate is added to
            // DragDrop. The lambda passes sender and e on unchanged to the host delegate, and the
            // event only fires while AllowDrop is true.
            if (Event != null)
                _ToolStripStatusLabel.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(98)]
        public
        void Remove_DragDrop
        (VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // Uses the same drag delegate type as the add, so the lookup matches the delegate that
            // was subscribed.
            if (Event != null)
                _ToolStripStatusLabel.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(99)]
        public
        void Add_DragDrop
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for the drop event. It receives nothing unless AllowDrop is
            // true.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(100)]
        public
        void Remove_DragDrop
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("DragDrop",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(101)]
        public
        void Add_DragDrop(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for DragDrop, under the same name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(102)]
        public
        void Remove_DragDrop(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("DragDrop",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when a drag first enters the label while AllowDrop is true. Handlers usually set
        /// e.Effect here to accept or refuse the data.
        /// </summary>
        [DispId(103)]
        public
        void Add_DragEnter
        (VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(104)]
        public
        void Remove_DragEnter
        (VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // The host drag delegate must be the same one given to Add_DragEnter.
            if (Event != null)
                _ToolStripStatusLabel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(105)]
        public
        void Add_DragEnter
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for DragEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(106)]
        public
        void Remove_DragEnter
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("DragEnter",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(107)]
        public
        void Add_DragEnter(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for DragEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(108)]
        public
        void Remove_DragEnter(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("DragEnter",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised repeatedly while a drag moves over the label, so handlers here run often and can
        /// update e.Effect as the pointer moves.
        /// </summary>
        [DispId(109)]
        public
        void Add_DragOver
        (VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(110)]
        public
        void Remove_DragOver
        (VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // Removal matches the DragOver handler through TakeHandler, as for the other drag
            // events.
            if (Event != null)
                _ToolStripStatusLabel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(111)]
        public
        void Add_DragOver
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for DragOver. The callback runs at the same high frequency as
            // the managed handlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(112)]
        public
        void Remove_DragOver
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("DragOver",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(113)]
        public
        void Add_DragOver(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for DragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(114)]
        public
        void Remove_DragOver(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("DragOver",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// DragLeave carries plain EventArgs, so it takes a VallaRel.EventHandler and the platform
        /// EventHandler type rather than the drag delegate types.
        /// </summary>
        [DispId(115)]
        public
        void Add_DragLeave
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(116)]
        public
        void Remove_DragLeave
        (VallaRel.EventHandler Event)
        {
            // Same TakeHandler-based removal as the other plain EventHandler events.
            if (Event != null)
                _ToolStripStatusLabel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(117)]
        public
        void Add_DragLeave
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(118)]
        public
        void Remove_DragLeave
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("DragLeave",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(119)]
        public
        void Add_DragLeave(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(120)]
        public
        void Remove_DragLeave(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("DragLeave",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when Enabled changes, which also changes whether the label is drawn greyed out.
        /// </summary>
        [DispId(121)]
        public
        void Add_EnabledChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(122)]
        public
        void Remove_EnabledChanged
        (VallaRel.EventHandler Event)
        {
            // The host handler must match the one given to Add_EnabledChanged.
            if (Event != null)
                _ToolStripStatusLabel.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(123)]
        public
        void Add_EnabledChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for EnabledChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(124)]
        public
        void Remove_EnabledChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("EnabledChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(125)]
        public
        void Add_EnabledChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for EnabledChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(126)]
        public
        void Remove_EnabledChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("EnabledChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when ForeColor changes, including through ResetForeColor.
        /// </summary>
        [DispId(127)]
        public
        void Add_ForeColorChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(128)]
        public
        void Remove_ForeColorChanged
        (VallaRel.EventHandler Event)
        {
            // Removal goes through TakeHandler with the ForeColorChanged name. Null is ignored.
            if (Event != null)
                _ToolStripStatusLabel.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(129)]
        public
        void Add_ForeColorChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for ForeColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(130)]
        public
        void Remove_ForeColorChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("ForeColorChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(131)]
        public
        void Add_ForeColorChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for ForeColorChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(132)]
        public
        void Remove_ForeColorChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("ForeColorChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised on the drag source while a drag runs, so it matters for drags this label starts
        /// through the DoDragDrop methods below. The handler can choose the cursor shown for the
        /// current effect.
        /// </summary>
        [DispId(133)]
        public
        void Add_GiveFeedback
        (VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(134)]
        public
        void Remove_GiveFeedback
        (VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            // Uses the platform GiveFeedbackEventHandler type, the same as the add, so the lookup
            // matches.
            if (Event != null)
                _ToolStripStatusLabel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(135)]
        public
        void Add_GiveFeedback
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for GiveFeedback. The callback runs during a DoDragDrop call
            // that has not yet returned.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(136)]
        public
        void Remove_GiveFeedback
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("GiveFeedback",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(137)]
        public
        void Add_GiveFeedback(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for GiveFeedback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(138)]
        public
        void Remove_GiveFeedback(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("GiveFeedback",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when layout moves the label's position within its strip, for example after a
        /// neighbor changes size.
        /// </summary>
        [DispId(139)]
        public
        void Add_LocationChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(140)]
        public
        void Remove_LocationChanged
        (VallaRel.EventHandler Event)
        {
            // The host handler must be the one given to Add_LocationChanged.
            if (Event != null)
                _ToolStripStatusLabel.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(141)]
        public
        void Add_LocationChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for LocationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(142)]
        public
        void Remove_LocationChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("LocationChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(143)]
        public
        void Add_LocationChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for LocationChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(144)]
        public
        void Remove_LocationChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("LocationChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// The parameter is the host MouseEventHandler. KeepHandler is given the platform
        /// MouseEventHandler type so the delegate it returns fits MouseDown.
        /// </summary>
        [DispId(145)]
        public
        void Add_MouseDown
        (VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(146)]
        public
        void Remove_MouseDown
        (VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Uses the same platform mouse delegate type as the add, so TakeHandler can return the
            // delegate that was subscribed.
            if (Event != null)
                _ToolStripStatusLabel.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(147)]
        public
        void Add_MouseDown
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(148)]
        public
        void Remove_MouseDown
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("MouseDown",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(149)]
        public
        void Add_MouseDown(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(150)]
        public
        void Remove_MouseDown(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("MouseDown",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer enters the label's bounds. It carries plain EventArgs, so it
        /// uses the plain EventHandler types.
        /// </summary>
        [DispId(151)]
        public
        void Add_MouseEnter
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(152)]
        public
        void Remove_MouseEnter
        (VallaRel.EventHandler Event)
        {
            // The host handler must match the one given to Add_MouseEnter.
            if (Event != null)
                _ToolStripStatusLabel.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(153)]
        public
        void Add_MouseEnter
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(154)]
        public
        void Remove_MouseEnter
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("MouseEnter",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(155)]
        public
        void Add_MouseEnter(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for MouseEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(156)]
        public
        void Remove_MouseEnter(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("MouseEnter",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer leaves the label's bounds, the counterpart of MouseEnter.
        /// </summary>
        [DispId(157)]
        public
        void Add_MouseLeave
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(158)]
        public
        void Remove_MouseLeave
        (VallaRel.EventHandler Event)
        {
            // Removal for MouseLeave through TakeHandler. Null is ignored.
            if (Event != null)
                _ToolStripStatusLabel.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(159)]
        public
        void Add_MouseLeave
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(160)]
        public
        void Remove_MouseLeave
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("MouseLeave",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(161)]
        public
        void Add_MouseLeave(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for MouseLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(162)]
        public
        void Remove_MouseLeave(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("MouseLeave",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when the pointer rests on the label for a moment. It carries plain EventArgs.
        /// </summary>
        [DispId(163)]
        public
        void Add_MouseHover
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(164)]
        public
        void Remove_MouseHover
        (VallaRel.EventHandler Event)
        {
            // The host handler must be the one given to Add_MouseHover.
            if (Event != null)
                _ToolStripStatusLabel.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(165)]
        public
        void Add_MouseHover
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseHover.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(166)]
        public
        void Remove_MouseHover
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("MouseHover",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(167)]
        public
        void Add_MouseHover(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for MouseHover.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(168)]
        public
        void Remove_MouseHover(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("MouseHover",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised on each pointer movement over the label, so the adapter lambda runs often. It
        /// uses the same mouse delegate types as MouseDown.
        /// </summary>
        [DispId(169)]
        public
        void Add_MouseMove
        (VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(170)]
        public
        void Remove_MouseMove
        (VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Removal for MouseMove with the platform mouse delegate type.
            if (Event != null)
                _ToolStripStatusLabel.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(171)]
        public
        void Add_MouseMove
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(172)]
        public
        void Remove_MouseMove
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("MouseMove",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(173)]
        public
        void Add_MouseMove(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for MouseMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(174)]
        public
        void Remove_MouseMove(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("MouseMove",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when a mouse button is released over the label. It uses the same mouse delegate
        /// types as MouseDown.
        /// </summary>
        [DispId(175)]
        public
        void Add_MouseUp
        (VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(176)]
        public
        void Remove_MouseUp
        (VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // The host handler must match the one given to Add_MouseUp.
            if (Event != null)
                _ToolStripStatusLabel.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(177)]
        public
        void Add_MouseUp
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(178)]
        public
        void Remove_MouseUp
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("MouseUp",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(179)]
        public
        void Add_MouseUp(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(180)]
        public
        void Remove_MouseUp(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("MouseUp",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when the label's owning strip changes, for example after a write to the Owner
        /// property above.
        /// </summary>
        [DispId(181)]
        public
        void Add_OwnerChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(182)]
        public
        void Remove_OwnerChanged
        (VallaRel.EventHandler Event)
        {
            // Removal for OwnerChanged through TakeHandler. Null is ignored.
            if (Event != null)
                _ToolStripStatusLabel.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(183)]
        public
        void Add_OwnerChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for OwnerChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(184)]
        public
        void Remove_OwnerChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("OwnerChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(185)]
        public
        void Add_OwnerChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for OwnerChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(186)]
        public
        void Remove_OwnerChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("OwnerChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when the label paints, for example after Invalidate. The Graphics in the event
        /// args belongs to that paint pass and should be used only during the handler.
        /// </summary>
        [DispId(187)]
        public
        void Add_Paint
        (VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(188)]
        public
        void Remove_Paint
        (VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            // Uses the platform PaintEventHandler type, the same as the add.
            if (Event != null)
                _ToolStripStatusLabel.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(189)]
        public
        void Add_Paint
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for Paint. The callback runs on every repaint of the label.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(190)]
        public
        void Remove_Paint
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("Paint",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(191)]
        public
        void Add_Paint(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(192)]
        public
        void Remove_Paint(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("Paint",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised on the drag source during a DoDragDrop started from this label. A handler can
        /// cancel or finish the drag through the event's Action.
        /// </summary>
        [DispId(193)]
        public
        void Add_QueryContinueDrag
        (VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(194)]
        public
        void Remove_QueryContinueDrag
        (VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            // The host delegate must be the same one given to Add_QueryContinueDrag.
            if (Event != null)
                _ToolStripStatusLabel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(195)]
        public
        void Add_QueryContinueDrag
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for QueryContinueDrag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(196)]
        public
        void Remove_QueryContinueDrag
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("QueryContinueDrag",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(197)]
        public
        void Add_QueryContinueDrag(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for QueryContinueDrag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(198)]
        public
        void Remove_QueryContinueDrag(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("QueryContinueDrag",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when an accessibility client asks for help on the label. Unlike the drag events,
        /// its host delegate type has no _Forms suffix.
        /// </summary>
        [DispId(199)]
        public
        void Add_QueryAccessibilityHelp
        (VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(200)]
        public
        void Remove_QueryAccessibilityHelp
        (VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            // Removal uses the platform QueryAccessibilityHelpEventHandler type, as the add does.
            if (Event != null)
                _ToolStripStatusLabel.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(201)]
        public
        void Add_QueryAccessibilityHelp
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(202)]
        public
        void Remove_QueryAccessibilityHelp
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("QueryAccessibilityHelp",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(203)]
        public
        void Add_QueryAccessibilityHelp(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(204)]
        public
        void Remove_QueryAccessibilityHelp(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("QueryAccessibilityHelp",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when RightToLeft changes, including through ResetRightToLeft.
        /// </summary>
        [DispId(205)]
        public
        void Add_RightToLeftChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(206)]
        public
        void Remove_RightToLeftChanged
        (VallaRel.EventHandler Event)
        {
            // The host handler must match the one given to Add_RightToLeftChanged.
            if (Event != null)
                _ToolStripStatusLabel.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(207)]
        public
        void Add_RightToLeftChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for RightToLeftChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(208)]
        public
        void Remove_RightToLeftChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("RightToLeftChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(209)]
        public
        void Add_RightToLeftChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for RightToLeftChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(210)]
        public
        void Remove_RightToLeftChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("RightToLeftChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when Text changes, whether written through the Text property or by platform code.
        /// </summary>
        [DispId(211)]
        public
        void Add_TextChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(212)]
        public
        void Remove_TextChanged
        (VallaRel.EventHandler Event)
        {
            // Removal for TextChanged through TakeHandler. Null is ignored.
            if (Event != null)
                _ToolStripStatusLabel.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(213)]
        public
        void Add_TextChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for TextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(214)]
        public
        void Remove_TextChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("TextChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(215)]
        public
        void Add_TextChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for TextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(216)]
        public
        void Remove_TextChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("TextChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when visibility changes, including a change of the owning strip that alters what
        /// the Visible getter reports.
        /// </summary>
        [DispId(217)]
        public
        void Add_VisibleChanged
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(218)]
        public
        void Remove_VisibleChanged
        (VallaRel.EventHandler Event)
        {
            // The host handler must be the one given to Add_VisibleChanged.
            if (Event != null)
                _ToolStripStatusLabel.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(219)]
        public
        void Add_VisibleChanged
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for VisibleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(220)]
        public
        void Remove_VisibleChanged
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("VisibleChanged",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(221)]
        public
        void Add_VisibleChanged(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for VisibleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(222)]
        public
        void Remove_VisibleChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("VisibleChanged",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// Raised when the label is disposed, including through the Dispose method below. After
        /// that, IsDisposed reads true through any wrapper of the label.
        /// </summary>
        [DispId(223)]
        public
        void Add_Disposed
        (VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ToolStripStatusLabel.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(224)]
        public
        void Remove_Disposed
        (VallaRel.EventHandler Event)
        {
            // Removal for Disposed through TakeHandler. Null is ignored.
            if (Event != null)
                _ToolStripStatusLabel.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripStatusLabel, Event, (sender, e) =>
            Event.Invoke(sender, e));
        }

        [DispId(225)]
        public
        void Add_Disposed
        (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for Disposed. The callback runs during the Dispose call itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",
                _ToolStripStatusLabel, DelphiObject, FunctionPointer);
        }

        [DispId(226)]
        public
        void Remove_Disposed
        (System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.
            UnRegisterEventCallBack("Disposed",
            _ToolStripStatusLabel, FunctionPointer);
        }

        [DispId(227)]
        public
        void Add_Disposed(
            System.IntPtr DelphiObject,
            Delegate ADelegate)
        {
            // Delegate registration for Disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",
                _ToolStripStatusLabel, DelphiObject, ADelegate);
        }

        [DispId(228)]
        public
        void Remove_Disposed(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.
                UnRegisterEventCallBack("Disposed",
                _ToolStripStatusLabel, ADelegate);
        }

        /// <summary>
        /// The size is converted on the way in and cast back on the way out. The wrapper does no
        /// clamping of its own.
        /// </summary>
        [DispId(229)]
        public
        VallaRel.Drawing.Size
        GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
        {
            return
            (VallaRel.Drawing.Size)
            _ToolStripStatusLabel.GetPreferredSize(constrainingSize);
        }

        /// <summary>
        /// The data is unwrapped first so that the platform drag code receives the underlying
        /// object and not a host wrapper.
        /// </summary>
        [DispId(230)]
        public
        System.Windows.Forms.DragDropEffects DoDragDrop
        (System.Object data,
        System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // DoDragDrop blocks until the drag ends and returns the effect the drop target chose,
            // for example Copy, or None if the drag was cancelled.
            return
            _ToolStripStatusLabel.DoDragDrop
            (data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// ClrObject overload of DoDragDrop with its own dispatch id, because dispatch callers
        /// cannot choose between overloads by parameter type.
        /// </summary>
        [DispId(231)]
        public
        System.Windows.Forms.DragDropEffects DoDragDrop
        (VallaRel.ClrObject data,
        System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return
            _ToolStripStatusLabel.DoDragDrop
            (data.UnwrapObject(), allowedEffects);
        }

        /// <summary>
        /// Returns the strip currently displaying the label, which can be the overflow or a
        /// drop-down rather than Owner. The result is cast to the host ToolStrip.
        /// </summary>
        [DispId(232)]
        public
        VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
        {
            return
            (VallaRel.Windows.Forms.ToolStrip)
            _ToolStripStatusLabel.GetCurrentParent();
        }

        /// <summary>
        /// Marks the whole label for repainting, which later raises Paint.
        /// </summary>
        [DispId(233)]
        public
        void Invalidate()
        {
            _ToolStripStatusLabel.Invalidate();
        }

        /// <summary>
        /// Only the given area is marked for repainting. r converts implicitly to the platform
        /// Rectangle.
        /// </summary>
        [DispId(234)]
        public
        void Invalidate(VallaRel.Drawing.Rectangle r)
        {
            _ToolStripStatusLabel.Invalidate(r);
        }

        /// <summary>
        /// Raises Click as if the label had been clicked. Handlers from Add_Click, from the pointer
        /// and delegate forms, and from the constructor's onClick lambda are all on that event.
        /// </summary>
        [DispId(235)]
        public
        void PerformClick()
        {
            _ToolStripStatusLabel.PerformClick();
        }

        /// <summary>
        /// Asks the platform to select the label. The read-only Selected property reports whether
        /// that took effect.
        /// </summary>
        [DispId(236)]
        public
        void Select()
        {
            _ToolStripStatusLabel.Select();
        }

        /// <summary>
        /// Restores the default background color, so a later read returns the default or inherited
        /// value, and BackColorChanged fires if the color changes.
        /// </summary>
        [DispId(237)]
        public
        void ResetBackColor()
        {
            _ToolStripStatusLabel.ResetBackColor();
        }

        /// <summary>
        /// Restores the default DisplayStyle and can raise DisplayStyleChanged.
        /// </summary>
        [DispId(238)]
        public
        void ResetDisplayStyle()
        {
            _ToolStripStatusLabel.ResetDisplayStyle();
        }

        /// <summary>
        /// Restores the default foreground color and can raise ForeColorChanged.
        /// </summary>
        [DispId(239)]
        public
        void ResetForeColor()
        {
            _ToolStripStatusLabel.ResetForeColor();
        }

        /// <summary>
        /// Restores the inherited font, so Font then reads whatever the strip supplies.
        /// </summary>
        [DispId(240)]
        public
        void ResetFont()
        {
            _ToolStripStatusLabel.ResetFont();
        }

        /// <summary>
        /// Restores the default image, clearing any image set through the Image property.
        /// </summary>
        [DispId(241)]
        public
        void ResetImage()
        {
            _ToolStripStatusLabel.ResetImage();
        }

        /// <summary>
        /// Restores the default outer spacing read through Margin.
        /// </summary>
        [DispId(242)]
        public
        void ResetMargin()
        {
            _ToolStripStatusLabel.ResetMargin();
        }

        /// <summary>
        /// Restores the default inner spacing read through Padding.
        /// </summary>
        [DispId(243)]
        public
        void ResetPadding()
        {
            _ToolStripStatusLabel.ResetPadding();
        }

        /// <summary>
        /// Restores the inherited right-to-left setting and can raise RightToLeftChanged.
        /// </summary>
        [DispId(244)]
        public
        void ResetRightToLeft()
        {
            _ToolStripStatusLabel.ResetRightToLeft();
        }

        /// <summary>
        /// Restores the inherited text direction read through TextDirection.
        /// </summary>
        [DispId(245)]
        public
        void ResetTextDirection()
        {
            _ToolStripStatusLabel.ResetTextDirection();
        }

        /// <summary>
        /// base here is System.Object, so this returns the wrapper's type name rather than the
        /// label's text or the label's own string.
        /// </summary>
        [DispId(246)]
        public override string
        ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Disposes the wrapped label itself, so every other wrapper around the same label sees
        /// IsDisposed as true.
        /// </summary>
        [DispId(247)]
        public
        void Dispose()
        {
            _ToolStripStatusLabel.Dispose();
        }

        /// <summary>
        /// Comes from the label's remoting base class. The variant with an underscore below wraps
        /// the same result as a ClrObject for hosts that cannot receive System.Object, as Tag_ does
        /// for Tag.
        /// </summary>
        [DispId(248)]
        public System.Object
        GetLifetimeService()
        {
            return _ToolStripStatusLabel.GetLifetimeService();
        }

        /// <summary>
        /// Same call as GetLifetimeService, with the result wrapped by AsClrObject.
        /// </summary>
        [DispId(249)]
        public VallaRel.ClrObject
        GetLifetimeService_()
        {
            return _ToolStripStatusLabel.GetLifetimeService().AsClrObject();
        }

        /// <summary>
        /// Forwards to the label's remoting base, like GetLifetimeService.
        /// </summary>
        [DispId(250)]
        public System.Object
        InitializeLifetimeService()
        {
            return _ToolStripStatusLabel.InitializeLifetimeService();
        }

        /// <summary>
        /// Same call as InitializeLifetimeService, with the result wrapped as a ClrObject.
        /// </summary>
        [DispId(251)]
        public VallaRel.ClrObject
        InitializeLifetimeService_()
        {
            return _ToolStripStatusLabel.InitializeLifetimeService().AsClrObject();
        }

        /// <summary>
        /// requestedType is cast to System.Type for the platform call, and the platform result is
        /// cast to the host ObjRef.
        /// </summary>
        [DispId(252)]
        public
        VallaRel.Runtime.Remoting.
        ObjRef CreateObjRef(Type requestedType)
        {
            return
            (VallaRel.Runtime.Remoting.ObjRef)
            _ToolStripStatusLabel.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Compares against the unwrapped argument, so a wrapper and the raw label it holds can
        /// compare equal.
        /// </summary>
        [DispId(253)]
        public override bool
        Equals(System.Object obj)
        {
            return _ToolStripStatusLabel.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Separate dispatch id for the ClrObject form. It unwraps the argument the same way as the
        /// object overload, so both give the same answer for the same underlying value.
        /// </summary>
        [DispId(254)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _ToolStripStatusLabel.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the label's hash so that it stays consistent with Equals, which also delegates to
        /// the label.
        /// </summary>
        [DispId(255)]
        public override int
        GetHashCode()
        {
            return _ToolStripStatusLabel.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same label as a ToolStripLabel wrapper. No new label is created.
        /// </summary>
        [DispId(256)]
        public ToolStripLabel 
            AsToolStripLabel()
        {
            return
                _ToolStripStatusLabel.Wrap<ToolStripLabel>();
        }

        /// <summary>
        /// Re-wraps the same label behind the host IComponent interface, so calls through the
        /// result reach this label.
        /// </summary>
        [DispId(257)]
        public
        VallaRel.ComponentModel.
        IComponent 
            AsIComponent()
        {
            return
                _ToolStripStatusLabel.
                Wrap<VallaRel.ComponentModel.IComponent>();
        }

        /// <summary>
        /// Same re-wrapping for IDisposable. Disposing through the result disposes this label.
        /// </summary>
        [DispId(258)]
        public
        IDisposable AsIDisposable()
        {
            return
                _ToolStripStatusLabel.
                Wrap<IDisposable>();
        }

        /// <summary>
        /// Same re-wrapping for the host IDropTarget interface.
        /// </summary>
        [DispId(259)]
        public
        VallaRel.Windows.Forms.
        IDropTarget AsIDropTarget()
        {
            return
                _ToolStripStatusLabel.
                Wrap<IDropTarget>();
        }

        /// <summary>
        /// Returns the label's runtime type, not the wrapper's, cast to the host Type.
        /// GetWrappedType below returns the other one.
        /// </summary>
        [DispId(260)]
        public Type
        GetType()
        {
            return (Type)_ToolStripStatusLabel.GetType();
        }

        /// <summary>
        /// base.GetType is the wrapper class's own type, so this returns the wrapper type even
        /// though GetType above returns the label's.
        /// </summary>
        [DispId(261)]
        public Type
        GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw label for managed code, which is the opposite of the wrapping
        /// conversions.
        /// </summary>
        [DispId(262)]
        public object
        Unwrap()
        {
            return _ToolStripStatusLabel;
        }

        /// <summary>
        /// The pointer comes from the label, not from this wrapper, so it identifies the underlying
        /// object.
        /// </summary>
        [DispId(263)]
        public VallaRel.IntPtr
        AsPointer()
        {
            return _ToolStripStatusLabel.AsPointer();
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion for a non-null wrapper, since
        /// both call AsClrObject on the label.
        /// </summary>
        [DispId(264)]
        public
        VallaRel.ClrObject AsClrObject()
        {
            return _ToolStripStatusLabel.AsClrObject();
        }
        
        #endregion
    }
}
