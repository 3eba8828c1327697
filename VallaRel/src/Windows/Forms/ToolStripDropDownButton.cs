/*
 * Lets a late-binding host drive one Windows Forms drop-down button. Every instance member reads
 * from, writes to or calls the framework button held in one private field. Implicit conversion
 * operators move between that button, this wrapper and a ClrObject handle. Where a member's type
 * is a VallaRel type, the value is converted to or from the matching framework type as it passes.
 * Each of the button's events gets six members: a managed add and remove that attach through
 * KeepHandler and TakeHandler, plus a function-pointer pair and a delegate pair that go to the
 * ClrEventCallbacks registry with the event name and the button. Every wrapper made over the same
 * button shares its state.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Web.Services;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one Windows Forms drop-down button so a native host can drive it through late binding;
    /// every member forwards to that single instance.
    /// </summary>
    public class ToolStripDropDownButton : IClrObject
    {

        /// <summary>
        /// Every member dereferences this field without a check, so it must hold a button before
        /// any member is used.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton _ToolStripDropDownButton = null;

      
        /// <summary>
        /// Stores the given button as it is rather than building a new one, so the wrapper and any
        /// other holder of that button see and change the same state.
        /// </summary>
        public ToolStripDropDownButton(System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton) 
        {
            // A null argument is stored as it is, so the first member used fails. The implicit
            // conversion from a framework button returns null before it reaches this constructor,
            // so that conversion never builds a wrapper around null.
            _ToolStripDropDownButton = toolStripDropDownButton;
        }

        /// <summary>Initializes a new instance of the ToolStripDropDownButton class.</summary>
        public ToolStripDropDownButton() 
        {
            // Builds a new framework button with the framework's own defaults. Until a conversion
            // or AsClrObject hands it out, this wrapper is its only holder.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
        }
        /// <summary>Initializes a new instance of the ToolStripDropDownButton class with a specified text.</summary>
        /// <param name="text">The text displayed on the button. </param>
        public ToolStripDropDownButton(string text) 
        {
            // The text goes to the framework constructor unchanged and becomes the button's first
            // Text value. The Text property and TextChanged then work with it as with any later
            // value.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton(text);
        }
        /// <summary>Initializes a new instance of the ToolStripDropDownButton class with a specified image.</summary>
        /// <param name="image">The image displayed on the button. </param>
        public ToolStripDropDownButton(VallaRel.Drawing.Image image) 
        {
            // The image reaches the framework constructor through the conversion from the VallaRel
            // image type to System.Drawing.Image. Every image parameter and image property in this
            // class takes the same route.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton(image);
        }
        /// <summary>Initializes a new instance of the ToolStripDropDownButton class with a specified text and image.</summary>
        /// <param name="text">The text displayed on the button. </param>
        /// <param name="image">The image displayed on the button. </param>
        public ToolStripDropDownButton(string text, VallaRel.Drawing.Image image) 
        {
            // Combines the text and image overloads in one framework call. Both values are in
            // place before any handler can be attached, so TextChanged is not raised for them.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton(text, image);
        }
        /// <summary>Initializes a new instance of the ToolStripDropDownButton class with a specified text, image, and specified click event handler.</summary>
        /// <param name="text">The text displayed on the button. </param>
        /// <param name="image">The image displayed on the button. </param>
        /// <param name="onClick">The handler for the Click event. </param>
        public ToolStripDropDownButton(string text, VallaRel.Drawing.Image image, EventHandler onClick) 
        {
            // The lambda adapts onClick to the Windows Forms handler shape and calls it on every
            // click; onClick is not checked for null here.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton(text, image,
                (System.Object sender, System.EventArgs e) =>
                    {
                    // sender is handed on exactly as the framework raised it, so the handler
                    // receives the framework button and not this wrapper. Only the event arguments
                    // go through the cast to the handler's argument type.
                    onClick(sender, (EventArgs)e);
                    }
            );
        }
        /// <summary>Initializes a new instance of the ToolStripDropDownButton class with a specified text, image, and specified click event handler and a specified name.</summary>
        /// <param name="text">The text displayed on the button. </param>
        /// <param name="image">The image displayed on the button. </param>
        /// <param name="onClick">The handler for the Click event. </param>
        /// <param name="name">The name of the ToolStripDropDownButton instance.</param>
        public ToolStripDropDownButton(string text, VallaRel.Drawing.Image image, EventHandler onClick, string name) 
        {
            // Same adaptation as the three-argument form, with the name applied to the new button
            // as well.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton(text, image,
                ( System.Object sender, System.EventArgs e) =>
                  {
                      // The lambda captures onClick, so the caller's handler stays reachable for
                      // as long as the button's Click list holds the lambda. The name given here
                      // is the value the Name property later reads.
                      onClick(sender, (EventArgs)e);
                  }, name);
        }
        /// <summary>Initializes a new instance of the ToolStripDropDownButton class with a specified text, image, and specified items.</summary>
        /// <param name="text">The text displayed on the button. </param>
        /// <param name="image">The image displayed on the button. </param>
        /// <param name="dropDownItems">An array of items to add to the <see cref="P:System.Windows.Forms.ToolStripDropDownButton.DropDownItems" />.</param>
        public ToolStripDropDownButton(string text, VallaRel.Drawing.Image image, ToolStripItemArray dropDownItems) 
        {
            // dropDownItems is converted to the framework item array before the call. Those items
            // go into this button's drop-down, the same collection that DropDownItems returns and
            // that HasDropDownItems reports on.
            _ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton(text, image, dropDownItems);
        }
        /// <summary>
        /// Unwraps the drop-down item to its underlying button and hands it to the wrapping
        /// constructor, so the new wrapper shares that button and does not copy it.
        /// </summary>
        public ToolStripDropDownButton(ToolStripDropDownItem toolstripdropdownitem)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripDropDownButton>(toolstripdropdownitem))
        {
        }

        /// <summary>
        /// A null button converts to a null wrapper. Each conversion builds a new wrapper, so two
        /// wrappers can share one button; compare them with Equals, not by reference.
        /// </summary>
        public static implicit operator ToolStripDropDownButton(System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton)
        {
            // Example: with w1 and w2 both made from button b, setting w1.Text to "Save" makes
            // w2.Text read "Save", because both forward to b. ReferenceEquals(w1, w2) is still
            // false.
            return toolStripDropDownButton == null ? null : new ToolStripDropDownButton(toolStripDropDownButton);
        }

        /// <summary>
        /// A null wrapper converts to null; otherwise the held button is returned as it is.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripDropDownButton(ToolStripDropDownButton toolStripDropDownButton)
        {
            // The conversion is implicit, so a wrapper can be passed wherever a framework button
            // is expected. The caller then gets the live button, and changes made to it directly
            // show up in every wrapper over it.
            return toolStripDropDownButton == null ? null :  toolStripDropDownButton._ToolStripDropDownButton;
        }

        /// <summary>
        /// A null handle converts to a null wrapper.
        /// </summary>
        public static implicit operator ToolStripDropDownButton(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a Windows Forms
            // ToolStripDropDownButton.
            return rObject == null ? null : new ToolStripDropDownButton((System.Windows.Forms.ToolStripDropDownButton)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// A null wrapper converts to a null handle; otherwise the handle refers to the held
        /// button, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ToolStripDropDownButton toolStripDropDownButton)
        {
            // For a non-null wrapper this gives the same result as calling AsClrObject, because
            // both pass the held button to ClrUtils.AsClrObject.
            return toolStripDropDownButton == null ? null : ClrUtils.AsClrObject(toolStripDropDownButton._ToolStripDropDownButton);
        }



        /// <summary>
        /// These attributes fix each member's dispatch id, not the order of declaration. A host
        /// that looks members up by id keeps working only while each id stays with its member. COM
        /// reserves id zero for an object's default member, so AutoToolTip fills that role.
        /// </summary>
        [DispId(0x0)]
        public bool AutoToolTip {
            get {
                return _ToolStripDropDownButton.AutoToolTip;
            }
            set {
                _ToolStripDropDownButton.AutoToolTip = value;
            }
        }


        /// <summary>
        /// Like every property here, both accessors go to the button at the moment of use and
        /// nothing is cached in the wrapper. A value set on the framework button elsewhere reads
        /// back here at once.
        /// </summary>
        [DispId(0x1)]
        public bool ShowDropDownArrow {
            get {
                return _ToolStripDropDownButton.ShowDropDownArrow;
            }
            set {
                _ToolStripDropDownButton.ShowDropDownArrow = value;
            }
        }

        /// <summary>
        /// The getter and setter rely on the implicit conversions between the wrapper and Windows
        /// Forms drop-down types.
        /// </summary>
        [DispId(0x2)]
        public VallaRel.Windows.Forms.ToolStripDropDown DropDown {
            get {
                return _ToolStripDropDownButton.DropDown;
            }
            set {
                // Assigning a drop-down replaces the one that every wrapper over this button
                // shows. DropDownItems then returns the items of the drop-down assigned here.
                _ToolStripDropDownButton.DropDown = value;
            }
        }


        /// <summary>
        /// Framework enum types such as this one pass through without any conversion. Only the
        /// VallaRel types in member signatures are converted.
        /// </summary>
        [DispId(0x3)]
        public System.Windows.Forms.ToolStripDropDownDirection DropDownDirection {
            get {
                return _ToolStripDropDownButton.DropDownDirection;
            }
            set {
                _ToolStripDropDownButton.DropDownDirection = value;
            }
        }


        /// <summary>
        /// Read-only, but the returned collection is the button's live item list, so changes made
        /// through it alter the drop-down.
        /// </summary>
        [DispId(0x4)]
        public VallaRel.Windows.Forms.ToolStripItemCollection DropDownItems {
            get {
                return _ToolStripDropDownButton.DropDownItems;
            }
        }


        /// <summary>
        /// Read-only. The framework button answers it, so it reflects items added through any
        /// wrapper, through DropDown or directly on the framework button.
        /// </summary>
        [DispId(0x5)]
        public bool HasDropDownItems {
            get {
                return _ToolStripDropDownButton.HasDropDownItems;
            }
        }


        [DispId(0x6)]
        public bool HasDropDown {
            get {
                return _ToolStripDropDownButton.HasDropDown;
            }
        }


        /// <summary>
        /// Read-only. A host cannot press the button through it; it opens the drop-down with
        /// ShowDropDown or raises Click with PerformClick.
        /// </summary>
        [DispId(0x7)]
        public bool Pressed {
            get {
                return _ToolStripDropDownButton.Pressed;
            }
        }

        /// <summary>
        /// Read-only. The framework accessible object is converted to the VallaRel accessible type
        /// on every read, so two reads need not return the same wrapper instance.
        /// </summary>
        [DispId(0x8)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject {
            get {
                return _ToolStripDropDownButton.AccessibilityObject;
            }
        }


        /// <summary>
        /// The accessible strings below are stored on the button and read back as set. The value is
        /// handed to the framework without any check, null included.
        /// </summary>
        [DispId(0x9)]
        public string AccessibleDefaultActionDescription {
            get {
                return _ToolStripDropDownButton.AccessibleDefaultActionDescription;
            }
            set {
                _ToolStripDropDownButton.AccessibleDefaultActionDescription = value;
            }
        }


        [DispId(0xA)]
        public string AccessibleDescription {
            get {
                return _ToolStripDropDownButton.AccessibleDescription;
            }
            set {
                _ToolStripDropDownButton.AccessibleDescription = value;
            }
        }


        [DispId(0xB)]
        public string AccessibleName {
            get {
                return _ToolStripDropDownButton.AccessibleName;
            }
            set {
                _ToolStripDropDownButton.AccessibleName = value;
            }
        }


        /// <summary>
        /// AccessibleRole is a framework enum and passes through unchanged, unlike the string
        /// properties around it, which take no conversion either.
        /// </summary>
        [DispId(0xC)]
        public System.Windows.Forms.AccessibleRole AccessibleRole {
            get {
                return _ToolStripDropDownButton.AccessibleRole;
            }
            set {
                _ToolStripDropDownButton.AccessibleRole = value;
            }
        }


        /// <summary>
        /// Alignment is a framework enum passed through unchanged. The owning strip reads it during
        /// layout, which can move the button and raise LocationChanged.
        /// </summary>
        [DispId(0xD)]
        public System.Windows.Forms.ToolStripItemAlignment Alignment {
            get {
                return _ToolStripDropDownButton.Alignment;
            }
            set {
                _ToolStripDropDownButton.Alignment = value;
            }
        }


        /// <summary>
        /// The DragDrop, DragEnter, DragOver and DragLeave events further down are raised for this
        /// button only while this is true.
        /// </summary>
        [DispId(0xE)]
        public bool AllowDrop {
            get {
                return _ToolStripDropDownButton.AllowDrop;
            }
            set {
                _ToolStripDropDownButton.AllowDrop = value;
            }
        }


        /// <summary>
        /// While this is true, the framework sizes the button from its content. Values written
        /// through Size, Width or Height can then be replaced at the next layout.
        /// </summary>
        [DispId(0xF)]
        public bool AutoSize {
            get {
                return _ToolStripDropDownButton.AutoSize;
            }
            set {
                _ToolStripDropDownButton.AutoSize = value;
            }
        }


        /// <summary>
        /// Available holds the button's own setting. Visible also depends on whether the parent is
        /// shown. AvailableChanged and VisibleChanged report the two separately.
        /// </summary>
        [DispId(0x10)]
        public bool Available {
            get {
                return _ToolStripDropDownButton.Available;
            }
            set {
                _ToolStripDropDownButton.Available = value;
            }
        }


        /// <summary>
        /// Read and written through the image conversion, like Image. BackgroundImageLayout decides
        /// how the framework draws it.
        /// </summary>
        [DispId(0x11)]
        public VallaRel.Drawing.Image BackgroundImage {
            get {
                return _ToolStripDropDownButton.BackgroundImage;
            }
            set {
                _ToolStripDropDownButton.BackgroundImage = value;
            }
        }


        [DispId(0x12)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout {
            get {
                return _ToolStripDropDownButton.BackgroundImageLayout;
            }
            set {
                _ToolStripDropDownButton.BackgroundImageLayout = value;
            }
        }


        /// <summary>
        /// System.Drawing.Color is a value type, so the getter yields a copy. Changing the returned
        /// value leaves the button alone; a new colour takes effect only when assigned back.
        /// ResetBackColor restores the default.
        /// </summary>
        [DispId(0x13)]
        public VallaRel.Drawing.Color BackColor {
            get {
                return _ToolStripDropDownButton.BackColor;
            }
            set {
                _ToolStripDropDownButton.BackColor = value;
            }
        }


        /// <summary>
        /// Read-only, and a copy of a framework value type, so it is a snapshot taken when read. To
        /// resize, write Size, Width or Height.
        /// </summary>
        [DispId(0x14)]
        public VallaRel.Drawing.Rectangle Bounds {
            get {
                return _ToolStripDropDownButton.Bounds;
            }
        }


        /// <summary>
        /// Also a value-type snapshot. It lies within Bounds and marks the area where text and
        /// image are placed.
        /// </summary>
        [DispId(0x15)]
        public VallaRel.Drawing.Rectangle ContentRectangle {
            get {
                return _ToolStripDropDownButton.ContentRectangle;
            }
        }


        /// <summary>
        /// Read-only. The framework works it out from the button's current state, so it can change
        /// when Enabled or Available change.
        /// </summary>
        [DispId(0x16)]
        public bool CanSelect {
            get {
                return _ToolStripDropDownButton.CanSelect;
            }
        }


        /// <summary>
        /// Anchor and Dock are framework enums passed through unchanged. Both are stored on the
        /// button, which keeps them across wrappers.
        /// </summary>
        [DispId(0x17)]
        public System.Windows.Forms.AnchorStyles Anchor {
            get {
                return _ToolStripDropDownButton.Anchor;
            }
            set {
                _ToolStripDropDownButton.Anchor = value;
            }
        }


        [DispId(0x18)]
        public System.Windows.Forms.DockStyle Dock {
            get {
                return _ToolStripDropDownButton.Dock;
            }
            set {
                _ToolStripDropDownButton.Dock = value;
            }
        }


        /// <summary>
        /// A change to this raises DisplayStyleChanged, which the Add_DisplayStyleChanged forms
        /// further down observe.
        /// </summary>
        [DispId(0x19)]
        public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle {
            get {
                return _ToolStripDropDownButton.DisplayStyle;
            }
            set {
                _ToolStripDropDownButton.DisplayStyle = value;
            }
        }


        /// <summary>
        /// DoubleClick is raised only while this is true. The Add_DoubleClick forms need it set
        /// before they receive anything.
        /// </summary>
        [DispId(0x1A)]
        public bool DoubleClickEnabled {
            get {
                return _ToolStripDropDownButton.DoubleClickEnabled;
            }
            set {
                _ToolStripDropDownButton.DoubleClickEnabled = value;
            }
        }


        /// <summary>
        /// A change to this raises EnabledChanged. Other wrappers over the same button see the new
        /// value at once.
        /// </summary>
        [DispId(0x1B)]
        public bool Enabled {
            get {
                return _ToolStripDropDownButton.Enabled;
            }
            set {
                _ToolStripDropDownButton.Enabled = value;
            }
        }


        /// <summary>
        /// A copy of a value type, like BackColor. The returned colour has no link back to the
        /// button; only assigning a colour changes it.
        /// </summary>
        [DispId(0x1C)]
        public VallaRel.Drawing.Color ForeColor {
            get {
                return _ToolStripDropDownButton.ForeColor;
            }
            set {
                _ToolStripDropDownButton.ForeColor = value;
            }
        }


        /// <summary>
        /// Converted in both directions like the other VallaRel drawing types. ResetFont returns
        /// the button to its default font.
        /// </summary>
        [DispId(0x1D)]
        public VallaRel.Drawing.Font Font {
            get {
                return _ToolStripDropDownButton.Font;
            }
            set {
                _ToolStripDropDownButton.Font = value;
            }
        }


        /// <summary>
        /// Height and Width each change one dimension of Size. Example: with Size at 80 by 25,
        /// setting Height to 30 gives 80 by 30, and Width still reads 80.
        /// </summary>
        [DispId(0x1E)]
        public int Height {
            get {
                return _ToolStripDropDownButton.Height;
            }
            set {
                _ToolStripDropDownButton.Height = value;
            }
        }


        [DispId(0x1F)]
        public System.Drawing.ContentAlignment ImageAlign {
            get {
                return _ToolStripDropDownButton.ImageAlign;
            }
            set {
                _ToolStripDropDownButton.ImageAlign = value;
            }
        }


        /// <summary>
        /// Converted in both directions. The image constructors and ResetImage also act on this
        /// same value.
        /// </summary>
        [DispId(0x20)]
        public VallaRel.Drawing.Image Image {
            get {
                return _ToolStripDropDownButton.Image;
            }
            set {
                _ToolStripDropDownButton.Image = value;
            }
        }


        /// <summary>
        /// The colour treated as transparent when the image is drawn. It is a value-type copy, like
        /// the other colour properties.
        /// </summary>
        [DispId(0x21)]
        public VallaRel.Drawing.Color ImageTransparentColor {
            get {
                return _ToolStripDropDownButton.ImageTransparentColor;
            }
            set {
                _ToolStripDropDownButton.ImageTransparentColor = value;
            }
        }


        /// <summary>
        /// ImageIndex and ImageKey both choose an image from the owner's image list and exclude
        /// each other, so setting one clears the other.
        /// </summary>
        [DispId(0x22)]
        public int ImageIndex {
            get {
                return _ToolStripDropDownButton.ImageIndex;
            }
            set {
                _ToolStripDropDownButton.ImageIndex = value;
            }
        }


        [DispId(0x23)]
        public string ImageKey {
            get {
                return _ToolStripDropDownButton.ImageKey;
            }
            set {
                _ToolStripDropDownButton.ImageKey = value;
            }
        }


        /// <summary>
        /// A framework enum passed through unchanged. It decides whether the image is scaled to the
        /// strip's image size.
        /// </summary>
        [DispId(0x24)]
        public System.Windows.Forms.ToolStripItemImageScaling ImageScaling {
            get {
                return _ToolStripDropDownButton.ImageScaling;
            }
            set {
                _ToolStripDropDownButton.ImageScaling = value;
            }
        }


        /// <summary>
        /// Becomes true once Dispose has run on the button, whichever wrapper or view made the
        /// call.
        /// </summary>
        [DispId(0x25)]
        public bool IsDisposed {
            get {
                return _ToolStripDropDownButton.IsDisposed;
            }
        }


        /// <summary>
        /// Read-only placement flags. They follow where the owner has put the button and change
        /// only through layout, never through this wrapper.
        /// </summary>
        [DispId(0x26)]
        public bool IsOnDropDown {
            get {
                return _ToolStripDropDownButton.IsOnDropDown;
            }
        }


        [DispId(0x27)]
        public bool IsOnOverflow {
            get {
                return _ToolStripDropDownButton.IsOnOverflow;
            }
        }


        /// <summary>
        /// Padding structures are value types, so the getter returns a copy. Changing a side of
        /// that copy does nothing until the whole value is assigned back; ResetMargin restores the
        /// default.
        /// </summary>
        [DispId(0x28)]
        public VallaRel.Windows.Forms.Padding Margin {
            get {
                return _ToolStripDropDownButton.Margin;
            }
            set {
                _ToolStripDropDownButton.Margin = value;
            }
        }


        /// <summary>
        /// MergeAction and MergeIndex only matter when ToolStripManager merges one strip into
        /// another. Here they are simply stored on the button.
        /// </summary>
        [DispId(0x29)]
        public System.Windows.Forms.MergeAction MergeAction {
            get {
                return _ToolStripDropDownButton.MergeAction;
            }
            set {
                _ToolStripDropDownButton.MergeAction = value;
            }
        }


        [DispId(0x2A)]
        public int MergeIndex {
            get {
                return _ToolStripDropDownButton.MergeIndex;
            }
            set {
                _ToolStripDropDownButton.MergeIndex = value;
            }
        }


        /// <summary>
        /// The name passed to the four-argument constructor ends up here. It is separate from Text,
        /// which is what the user sees.
        /// </summary>
        [DispId(0x2B)]
        public string Name {
            get {
                return _ToolStripDropDownButton.Name;
            }
            set {
                _ToolStripDropDownButton.Name = value;
            }
        }


        /// <summary>
        /// Converted between the VallaRel and framework strip types in both directions. A change to
        /// the owner raises OwnerChanged, which the Add_OwnerChanged forms observe.
        /// </summary>
        [DispId(0x2C)]
        public VallaRel.Windows.Forms.ToolStrip Owner {
            get {
                return _ToolStripDropDownButton.Owner;
            }
            set {
                _ToolStripDropDownButton.Owner = value;
            }
        }


        /// <summary>
        /// Read-only. For a button placed inside another item's drop-down it gives that item,
        /// converted to the VallaRel item type.
        /// </summary>
        [DispId(0x2D)]
        public VallaRel.Windows.Forms.ToolStripItem OwnerItem {
            get {
                return _ToolStripDropDownButton.OwnerItem;
            }
        }


        [DispId(0x2E)]
        public System.Windows.Forms.ToolStripItemOverflow Overflow {
            get {
                return _ToolStripDropDownButton.Overflow;
            }
            set {
                _ToolStripDropDownButton.Overflow = value;
            }
        }


        /// <summary>
        /// A value-type copy, like Margin, with ResetPadding as its reset. Padding lies inside the
        /// button, while Margin lies outside it.
        /// </summary>
        [DispId(0x2F)]
        public VallaRel.Windows.Forms.Padding Padding {
            get {
                return _ToolStripDropDownButton.Padding;
            }
            set {
                _ToolStripDropDownButton.Padding = value;
            }
        }


        /// <summary>
        /// Read-only. It gives in one enum value where layout has put the button, which the
        /// IsOnOverflow flag also reports.
        /// </summary>
        [DispId(0x30)]
        public System.Windows.Forms.ToolStripItemPlacement Placement {
            get {
                return _ToolStripDropDownButton.Placement;
            }
        }


        /// <summary>
        /// Changing this raises RightToLeftChanged. RightToLeftAutoMirrorImage decides whether the
        /// image is mirrored along with it.
        /// </summary>
        [DispId(0x31)]
        public System.Windows.Forms.RightToLeft RightToLeft {
            get {
                return _ToolStripDropDownButton.RightToLeft;
            }
            set {
                _ToolStripDropDownButton.RightToLeft = value;
            }
        }


        [DispId(0x32)]
        public bool RightToLeftAutoMirrorImage {
            get {
                return _ToolStripDropDownButton.RightToLeftAutoMirrorImage;
            }
            set {
                _ToolStripDropDownButton.RightToLeftAutoMirrorImage = value;
            }
        }


        /// <summary>
        /// Read-only. Select sets it from the host side; user input changes it as well.
        /// </summary>
        [DispId(0x33)]
        public bool Selected {
            get {
                return _ToolStripDropDownButton.Selected;
            }
        }


        /// <summary>
        /// A value-type copy. Assign a whole Size to resize, or use Width or Height to change only
        /// one dimension.
        /// </summary>
        [DispId(0x34)]
        public VallaRel.Drawing.Size Size {
            get {
                return _ToolStripDropDownButton.Size;
            }
            set {
                _ToolStripDropDownButton.Size = value;
            }
        }


        /// <summary>
        /// Tag and Tag_ read and write the same Tag value; Tag_ exchanges it as a ClrObject for
        /// callers that cannot take a plain object.
        /// </summary>
        [DispId(0x35)]
        public object Tag {
            // Stores exactly the object it is given, wrappers included, and returns it the same
            // way with no conversion.
            get {
                return _ToolStripDropDownButton.Tag;
            }
            set {
                _ToolStripDropDownButton.Tag = value;
            }
        }
        [DispId(0x36)]
        public VallaRel.ClrObject Tag_ {
            get
            {
                // AsClrObject wraps whatever Tag currently holds, including a value stored through
                // Tag that is itself a wrapper.
                return ClrUtils.AsClrObject(_ToolStripDropDownButton.Tag);
            }
            set
            {
                // The handle is unwrapped before it is stored, so Tag holds the underlying object
                // rather than the handle.
                _ToolStripDropDownButton.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// A change to this raises TextChanged. With AutoSize on, the button's width can follow the
        /// new text at the next layout.
        /// </summary>
        [DispId(0x37)]
        public string Text {
            get {
                return _ToolStripDropDownButton.Text;
            }
            set {
                _ToolStripDropDownButton.Text = value;
            }
        }


        [DispId(0x38)]
        public System.Drawing.ContentAlignment TextAlign {
            get {
                return _ToolStripDropDownButton.TextAlign;
            }
            set {
                _ToolStripDropDownButton.TextAlign = value;
            }
        }


        [DispId(0x39)]
        public System.Windows.Forms.ToolStripTextDirection TextDirection {
            get {
                return _ToolStripDropDownButton.TextDirection;
            }
            set {
                _ToolStripDropDownButton.TextDirection = value;
            }
        }


        [DispId(0x3A)]
        public System.Windows.Forms.TextImageRelation TextImageRelation {
            get {
                return _ToolStripDropDownButton.TextImageRelation;
            }
            set {
                _ToolStripDropDownButton.TextImageRelation = value;
            }
        }


        /// <summary>
        /// While AutoToolTip is true the framework shows Text as the tooltip. This value is shown
        /// only when AutoToolTip is false.
        /// </summary>
        [DispId(0x3B)]
        public string ToolTipText {
            get {
                return _ToolStripDropDownButton.ToolTipText;
            }
            set {
                _ToolStripDropDownButton.ToolTipText = value;
            }
        }


        [DispId(0x3C)]
        public bool Visible {
            get {
                return _ToolStripDropDownButton.Visible;
            }
            set {
                _ToolStripDropDownButton.Visible = value;
            }
        }


        /// <summary>
        /// Changes only the width, keeping Height. Example: 80 by 30 becomes 120 by 30 after
        /// setting Width to 120.
        /// </summary>
        [DispId(0x3D)]
        public int Width {
            get {
                return _ToolStripDropDownButton.Width;
            }
            set {
                _ToolStripDropDownButton.Width = value;
            }
        }


        /// <summary>
        /// Wrapped on the way out and unwrapped on the way in, so the button always stores the
        /// framework site type.
        /// </summary>
        [DispId(0x3E)]
        public VallaRel.ComponentModel.ISite Site {
            get {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripDropDownButton.Site);
            }
            set {
                _ToolStripDropDownButton.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }


        [DispId(0x3F)]
        public VallaRel.ComponentModel.IContainer Container {
            // Read-only. The container is wrapped as the VallaRel container type on every read; it
            // is the same one Site reaches.
            get {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripDropDownButton.Container);
            }
        }


        /// <summary>
        /// Each call attaches a new anonymous delegate, so adding the same handler twice makes it
        /// run twice per event. A null handler is ignored.
        /// </summary>
        [DispId(0x40)]
        public void Add_DropDownClosed(EventHandler Event) {
            // The value KeepHandler returns is what gets attached to the event, so the registry
            // decides which delegate the event holds. The caller's handler and the adapter built
            // here are both passed in.
            if (Event != null)
                _ToolStripDropDownButton.DropDownClosed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x41)]
        public void Remove_DropDownClosed(EventHandler Event) {
            // The anonymous delegate built in this call is a new instance, so the -= only detaches
            // something when TakeHandler returns the delegate that was attached for this event
            // name, button and handler.
            if (Event != null)
                _ToolStripDropDownButton.DropDownClosed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// The callback is registered under the event name string, which must match the button's
        /// event name exactly, for this wrapper's button. DelphiObject is passed along with the
        /// function pointer.
        /// </summary>
        [DispId(0x42)]
        public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by event name, button and function pointer. DelphiObject is not needed
        /// here.
        /// </summary>
        [DispId(0x43)]
        public void Remove_DropDownClosed(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripDropDownButton, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer form, with a managed delegate as the callback.
        /// </summary>
        [DispId(0x44)]
        public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal is keyed by event name, button and the delegate instance.
        /// </summary>
        [DispId(0x45)]
        public void Remove_DropDownClosed(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// DropDownOpening is raised before the drop-down shows and DropDownOpened after. A handler
        /// on this one can still fill DropDownItems in time for the display.
        /// </summary>
        [DispId(0x46)]
        public void Add_DropDownOpening(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DropDownOpening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpening", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x47)]
        public void Remove_DropDownOpening(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DropDownOpening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpening", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x48)]
        public void Add_DropDownOpening(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x49)]
        public void Remove_DropDownOpening(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x4A)]
        public void Add_DropDownOpening(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x4B)]
        public void Remove_DropDownOpening(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Same pattern as DropDownOpening. The handler runs once the drop-down is already on
        /// screen.
        /// </summary>
        [DispId(0x4C)]
        public void Add_DropDownOpened(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DropDownOpened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpened", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x4D)]
        public void Remove_DropDownOpened(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DropDownOpened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpened", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x4E)]
        public void Add_DropDownOpened(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x4F)]
        public void Remove_DropDownOpened(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x50)]
        public void Add_DropDownOpened(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x51)]
        public void Remove_DropDownOpened(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// The handler receives the item-clicked arguments through the explicit cast to the wrapper
        /// argument type.
        /// </summary>
        [DispId(0x52)]
        public void Add_DropDownItemClicked(ToolStripItemClickedEventHandler Event) {
            // Raised for items inside this button's drop-down, not for a click on the button
            // itself; a click on the button goes to Click.
            if (Event != null)
                _ToolStripDropDownButton.DropDownItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) {
                    Event(sender, (ToolStripItemClickedEventArgs)e);
                });
        }

        [DispId(0x53)]
        public void Remove_DropDownItemClicked(ToolStripItemClickedEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DropDownItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) {
                    Event(sender, (ToolStripItemClickedEventArgs)e);
                });
        }

        /// <summary>
        /// Both pointers go to the registry unchanged and are not checked here, so IntPtr.Zero is
        /// not rejected.
        /// </summary>
        [DispId(0x54)]
        public void Add_DropDownItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// To detach, pass the same function pointer given to the add call. The registry identifies
        /// the callback by event name, button and pointer.
        /// </summary>
        [DispId(0x55)]
        public void Remove_DropDownItemClicked(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownButton, FunctionPointer);
        }

        /// <summary>
        /// The delegate form registers under the same event name as the pointer form. Remove it
        /// with the delegate overload, not with the pointer one.
        /// </summary>
        [DispId(0x56)]
        public void Add_DropDownItemClicked(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x57)]
        public void Remove_DropDownItemClicked(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when Available changes, through this wrapper or elsewhere. Visible changes are
        /// reported separately by VisibleChanged.
        /// </summary>
        [DispId(0x58)]
        public void Add_AvailableChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x59)]
        public void Remove_AvailableChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x5A)]
        public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x5B)]
        public void Remove_AvailableChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x5C)]
        public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x5D)]
        public void Remove_AvailableChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when BackColor changes, including a change made by ResetBackColor.
        /// </summary>
        [DispId(0x5E)]
        public void Add_BackColorChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x5F)]
        public void Remove_BackColorChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x60)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x61)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x62)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x63)]
        public void Remove_BackColorChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Click is raised for a user click and for PerformClick. To detach, call the Remove_Click
        /// form that matches the add: the managed form uses the event's -=, while the pointer and
        /// delegate forms go through UnRegisterEventCallBack.
        /// </summary>
        [DispId(0x64)]
        public void Add_Click(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x65)]
        public void Remove_Click(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// Registers with the registry under the name "Click", using the same button this wrapper
        /// forwards to.
        /// </summary>
        [DispId(0x66)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x67)]
        public void Remove_Click(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x68)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x69)]
        public void Remove_Click(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when DisplayStyle changes, including a change made by ResetDisplayStyle.
        /// </summary>
        [DispId(0x6A)]
        public void Add_DisplayStyleChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x6B)]
        public void Remove_DisplayStyleChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x6C)]
        public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x6D)]
        public void Remove_DisplayStyleChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x6E)]
        public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x6F)]
        public void Remove_DisplayStyleChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Receives nothing unless DoubleClickEnabled is true on the button.
        /// </summary>
        [DispId(0x70)]
        public void Add_DoubleClick(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x71)]
        public void Remove_DoubleClick(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x72)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x73)]
        public void Remove_DoubleClick(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x74)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x75)]
        public void Remove_DoubleClick(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Drag events pass the Windows Forms DragEventArgs through a cast to the wrapper argument
        /// type before the handler sees them.
        /// </summary>
        [DispId(0x76)]
        public void Add_DragDrop(DragEventHandler_Forms Event) {
            // Raised on the drop target while AllowDrop is true. The framework arguments are cast
            // before the handler sees them.
            if (Event != null)
                _ToolStripDropDownButton.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.DragEventArgs e) {
                    Event(sender, (DragEventArgs_Forms)e);
                });
        }

        [DispId(0x77)]
        public void Remove_DragDrop(DragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.DragEventArgs e) {
                    Event(sender, (DragEventArgs_Forms)e);
                });
        }

        [DispId(0x78)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x79)]
        public void Remove_DragDrop(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x7A)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x7B)]
        public void Remove_DragDrop(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when a drag enters the button, while AllowDrop is true. It comes before DragOver
        /// for the same drag.
        /// </summary>
        [DispId(0x7C)]
        public void Add_DragEnter(DragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.DragEventArgs e) {
                    Event(sender, (DragEventArgs_Forms)e);
                });
        }

        [DispId(0x7D)]
        public void Remove_DragEnter(DragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.DragEventArgs e) {
                    Event(sender, (DragEventArgs_Forms)e);
                });
        }

        [DispId(0x7E)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x7F)]
        public void Remove_DragEnter(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x80)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x81)]
        public void Remove_DragEnter(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised repeatedly while a drag moves over the button, so handlers run often for one
        /// drag.
        /// </summary>
        [DispId(0x82)]
        public void Add_DragOver(DragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.DragEventArgs e) {
                    Event(sender, (DragEventArgs_Forms)e);
                });
        }

        [DispId(0x83)]
        public void Remove_DragOver(DragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.DragEventArgs e) {
                    Event(sender, (DragEventArgs_Forms)e);
                });
        }

        [DispId(0x84)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x85)]
        public void Remove_DragOver(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x86)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x87)]
        public void Remove_DragOver(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// DragLeave uses plain event arguments, unlike the other drag events, because the
        /// framework event carries no drag data.
        /// </summary>
        [DispId(0x88)]
        public void Add_DragLeave(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x89)]
        public void Remove_DragLeave(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x8A)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x8B)]
        public void Remove_DragLeave(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x8C)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x8D)]
        public void Remove_DragLeave(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when Enabled changes, whether it is set here or on the framework button directly.
        /// </summary>
        [DispId(0x8E)]
        public void Add_EnabledChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x8F)]
        public void Remove_EnabledChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x90)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x91)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x92)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x93)]
        public void Remove_EnabledChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when ForeColor changes, including a change made by ResetForeColor.
        /// </summary>
        [DispId(0x94)]
        public void Add_ForeColorChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x95)]
        public void Remove_ForeColorChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0x96)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x97)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x98)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x99)]
        public void Remove_ForeColorChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised on the drag source, so it fires during a DoDragDrop started on this button, not
        /// when something is dragged onto it.
        /// </summary>
        [DispId(0x9A)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {
                    Event(sender, (GiveFeedbackEventArgs_Forms)e);
                });
        }

        [DispId(0x9B)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {
                    Event(sender, (GiveFeedbackEventArgs_Forms)e);
                });
        }

        [DispId(0x9C)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0x9D)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0x9E)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0x9F)]
        public void Remove_GiveFeedback(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when layout moves the button within its strip, for example after Alignment or a
        /// neighbour's size changes.
        /// </summary>
        [DispId(0xA0)]
        public void Add_LocationChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xA1)]
        public void Remove_LocationChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xA2)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xA3)]
        public void Remove_LocationChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xA4)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xA5)]
        public void Remove_LocationChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Names written here without a namespace are looked up in the enclosing VallaRel
        /// namespaces before the using directives. That is why the delegate and argument types the
        /// framework event needs are spelled out in full.
        /// </summary>
        [DispId(0xA6)]
        public void Add_MouseDown(MouseEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e) {
                    Event(sender, (MouseEventArgs)e);
                });
        }

        [DispId(0xA7)]
        public void Remove_MouseDown(MouseEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e) {
                    Event(sender, (MouseEventArgs)e);
                });
        }

        [DispId(0xA8)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xA9)]
        public void Remove_MouseDown(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xAA)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xAB)]
        public void Remove_MouseDown(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// MouseEnter, MouseHover and MouseLeave follow the pointer over the button. All three take
        /// plain event arguments with no position.
        /// </summary>
        [DispId(0xAC)]
        public void Add_MouseEnter(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xAD)]
        public void Remove_MouseEnter(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xAE)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xAF)]
        public void Remove_MouseEnter(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xB0)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xB1)]
        public void Remove_MouseEnter(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripDropDownButton, ADelegate);
        }

        [DispId(0xB2)]
        public void Add_MouseLeave(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xB3)]
        public void Remove_MouseLeave(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xB4)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xB5)]
        public void Remove_MouseLeave(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xB6)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xB7)]
        public void Remove_MouseLeave(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripDropDownButton, ADelegate);
        }

        [DispId(0xB8)]
        public void Add_MouseHover(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xB9)]
        public void Remove_MouseHover(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xBA)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xBB)]
        public void Remove_MouseHover(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xBC)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xBD)]
        public void Remove_MouseHover(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised for each pointer move over the button, so its handlers run often. The position
        /// arrives in the mouse arguments after the cast.
        /// </summary>
        [DispId(0xBE)]
        public void Add_MouseMove(MouseEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e) {
                    Event(sender, (MouseEventArgs)e);
                });
        }

        [DispId(0xBF)]
        public void Remove_MouseMove(MouseEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e) {
                    Event(sender, (MouseEventArgs)e);
                });
        }

        [DispId(0xC0)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xC1)]
        public void Remove_MouseMove(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xC2)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xC3)]
        public void Remove_MouseMove(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Paired with MouseDown. Both take the same converted mouse argument type.
        /// </summary>
        [DispId(0xC4)]
        public void Add_MouseUp(MouseEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e) {
                    Event(sender, (MouseEventArgs)e);
                });
        }

        [DispId(0xC5)]
        public void Remove_MouseUp(MouseEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e) {
                    Event(sender, (MouseEventArgs)e);
                });
        }

        [DispId(0xC6)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xC7)]
        public void Remove_MouseUp(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xC8)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xC9)]
        public void Remove_MouseUp(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when Owner changes, whether through the Owner property here or on the framework
        /// side.
        /// </summary>
        [DispId(0xCA)]
        public void Add_OwnerChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xCB)]
        public void Remove_OwnerChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xCC)]
        public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xCD)]
        public void Remove_OwnerChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xCE)]
        public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xCF)]
        public void Remove_OwnerChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised while the button draws. The Graphics in the paint arguments is only valid during
        /// the call, so a handler must not keep it.
        /// </summary>
        [DispId(0xD0)]
        public void Add_Paint(PaintEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.PaintEventArgs e) {
                    Event(sender, (PaintEventArgs)e);
                });
        }

        [DispId(0xD1)]
        public void Remove_Paint(PaintEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.PaintEventArgs e) {
                    Event(sender, (PaintEventArgs)e);
                });
        }

        [DispId(0xD2)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xD3)]
        public void Remove_Paint(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xD4)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xD5)]
        public void Remove_Paint(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Like GiveFeedback, this is raised on the drag source during a DoDragDrop started on this
        /// button.
        /// </summary>
        [DispId(0xD6)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {
                    Event(sender, (QueryContinueDragEventArgs_Forms)e);
                });
        }

        [DispId(0xD7)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) {
            if (Event != null)
                _ToolStripDropDownButton.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {
                    Event(sender, (QueryContinueDragEventArgs_Forms)e);
                });
        }

        [DispId(0xD8)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xD9)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xDA)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xDB)]
        public void Remove_QueryContinueDrag(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// The arguments are cast to the accessibility-help argument type before the handler sees
        /// them, as with the other typed events.
        /// </summary>
        [DispId(0xDC)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {
                    Event(sender, (QueryAccessibilityHelpEventArgs)e);
                });
        }

        [DispId(0xDD)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {
                    Event(sender, (QueryAccessibilityHelpEventArgs)e);
                });
        }

        [DispId(0xDE)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xDF)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xE0)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xE1)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when RightToLeft changes, including a change made by ResetRightToLeft.
        /// </summary>
        [DispId(0xE2)]
        public void Add_RightToLeftChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xE3)]
        public void Remove_RightToLeftChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xE4)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xE5)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xE6)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xE7)]
        public void Remove_RightToLeftChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Raised when Text changes, including a change to the text a constructor set.
        /// </summary>
        [DispId(0xE8)]
        public void Add_TextChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xE9)]
        public void Remove_TextChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xEA)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xEB)]
        public void Remove_TextChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xEC)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xED)]
        public void Remove_TextChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Reports changes to Visible, which also follows the parent, so it can fire without this
        /// button's own setting changing.
        /// </summary>
        [DispId(0xEE)]
        public void Add_VisibleChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xEF)]
        public void Remove_VisibleChanged(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xF0)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xF1)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xF2)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xF3)]
        public void Remove_VisibleChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>
        /// Attach before disposing the button if the handler has to run when Dispose is called.
        /// </summary>
        [DispId(0xF4)]
        public void Add_Disposed(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xF5)]
        public void Remove_Disposed(EventHandler Event) {
            if (Event != null)
                _ToolStripDropDownButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripDropDownButton, Event, delegate (System.Object sender, System.EventArgs e) {
                    Event(sender, (EventArgs)e);
                });
        }

        [DispId(0xF6)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripDropDownButton, DelphiObject, FunctionPointer);
        }

        [DispId(0xF7)]
        public void Remove_Disposed(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripDropDownButton, FunctionPointer);
        }

        [DispId(0xF8)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripDropDownButton, DelphiObject, ADelegate);
        }

        [DispId(0xF9)]
        public void Remove_Disposed(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripDropDownButton, ADelegate);
        }

        /// <summary>Closes the drop-down portion of the ToolStripDropDownButtoncontrol.</summary>
        [DispId(0xFA)]
        public void HideDropDown() {
            // HideDropDown and ShowDropDown act on the same drop-down that DropDown returns and
            // that HasDropDown reports on.
            _ToolStripDropDownButton.HideDropDown();
        }

        /// <summary>Shows the drop-down portion of the ToolStripDropDownButtoncontrol.</summary>
        [DispId(0xFB)]
        public void ShowDropDown() {
            _ToolStripDropDownButton.ShowDropDown();
        }

        /// <summary>Begins a drag-and-drop operation.</summary>
        /// <returns>A member of the <see cref="T:System.Windows.Forms.DragDropEffects" /> enumeration indicating the effect that occurred on the drop target. This return value can be used to determine if the data given to the method was, for example, moved rather than just copied to the drop target.</returns>
        /// <param name="data">The data to drag.</param>
        /// <param name="allowedEffects">One of the <see cref="T:System.Windows.Forms.DragDropEffects" /> values that determines the type of drag-and-drop operation.</param>
        [DispId(0xFC)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects) { var _result = _ToolStripDropDownButton.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects)
; return _result; }

      
        /// <summary>
        /// Unwraps the handle first, so the drag carries the underlying object and not the handle.
        /// </summary>
        [DispId(0xFD)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects) { var _result = _ToolStripDropDownButton.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects)
; return _result; }

       
        /// <summary>
        /// Returns the strip that currently hosts the button, which can differ from Owner, for
        /// example while the button sits on the overflow.
        /// </summary>
        [DispId(0xFE)]
        public VallaRel.Windows.Forms.ToolStrip GetCurrentParent() {
            // The result goes through the implicit conversion to the wrapper ToolStrip type.
            var _result = _ToolStripDropDownButton.GetCurrentParent() ;return _result;
        }

        /// <summary>Overrides <see cref="M:System.Windows.Forms.Control.GetPreferredSize(System.Drawing.Size)" />.</summary>
        /// <returns>An ordered pair of type <see cref="T:System.Drawing.Size" /> representing the figure width and height.</returns>
        /// <param name="constrainingSize">Represents the custom-sized area for a control.</param>
        [DispId(0xFF)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize) {
            // The constraining size is converted to the framework size on the way in and the
            // result converted back. The button's own Size is left unchanged.
            var _result =  _ToolStripDropDownButton.GetPreferredSize(constrainingSize);return _result; 
        }

        /// <summary>Invalidates the entire surface of the control and causes the control to be redrawn.</summary>
        [DispId(0x100)]
        public void Invalidate() {
            // Marks the whole button for repainting. Paint handlers run on the next paint, not
            // inside this call.
            _ToolStripDropDownButton.Invalidate();
        }

        /// <summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control.</summary>
        /// <param name="r">A <see cref="T:System.Drawing.Rectangle" /> specifying the region to invalidate.</param>
        [DispId(0x101)]
        public void Invalidate(VallaRel.Drawing.Rectangle r) {
            // The rectangle is converted to the framework rectangle before the call. Only that
            // area is marked for repainting.
            _ToolStripDropDownButton.Invalidate(r);
        }

        /// <summary>Raises the Click() event for the ToolStripDropDownButton control.</summary>
        [DispId(0x102)]
        public void PerformClick() {
            // Lets a host trigger the same Click handlers as a user click, without simulating
            // mouse input.
            _ToolStripDropDownButton.PerformClick();
        }

        /// <summary>Selects the ToolStripDropDownButtoncontrol.</summary>
        [DispId(0x103)]
        public void Select() {
            // Sets Selected on the shared button, so every wrapper over it reads the selection.
            _ToolStripDropDownButton.Select();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.Control.BackColor" /> property to its default value.</summary>
        [DispId(0x104)]
        public void ResetBackColor() {
            // Each Reset method below returns one property of the shared button to its default,
            // and every wrapper over it sees the result.
            _ToolStripDropDownButton.ResetBackColor();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.ToolStripItem.DisplayStyle" /> property to the default value; that is, both the items text and image are displayed.</summary>
        [DispId(0x105)]
        public void ResetDisplayStyle() {
            _ToolStripDropDownButton.ResetDisplayStyle();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property to its default value.</summary>
        [DispId(0x106)]
        public void ResetForeColor() {
            _ToolStripDropDownButton.ResetForeColor();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.Control.Font" /> property to its default value.</summary>
        [DispId(0x107)]
        public void ResetFont() {
            _ToolStripDropDownButton.ResetFont();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.ToolStripItem.Image" /> property to its default value.</summary>
        [DispId(0x108)]
        public void ResetImage() {
            _ToolStripDropDownButton.ResetImage();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.ToolStripItem.Margin" /> property to its default value.</summary>
        [DispId(0x109)]
        public void ResetMargin() {
            _ToolStripDropDownButton.ResetMargin();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.ToolStripItem.Padding" /> property to its default value.</summary>
        [DispId(0x10A)]
        public void ResetPadding() {
            _ToolStripDropDownButton.ResetPadding();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.Control.RightToLeft" /> property to its default value.</summary>
        [DispId(0x10B)]
        public void ResetRightToLeft() {
            _ToolStripDropDownButton.ResetRightToLeft();
        }

        /// <summary>Resets the <see cref="P:System.Windows.Forms.ToolStripItem.TextDirection" /> property to its default value.</summary>
        [DispId(0x10C)]
        public void ResetTextDirection() {
            _ToolStripDropDownButton.ResetTextDirection();
        }

        /// <summary>Returns a <see cref="T:System.String" /> that represents this <see cref="T:System.Windows.Forms.ToolStripItem" />.</summary>
        /// <returns>A <see cref="T:System.String" /> that represents this <see cref="T:System.Windows.Forms.ToolStripItem" />.</returns>
        [DispId(0x10D)]
        public override string ToString() {
            // Returns the framework button's own string, so a host sees the framework's text for
            // the button and not this wrapper's type name.
            var _result =  _ToolStripDropDownButton.ToString();  return _result;
        }

        /// <summary>
        /// Disposes the underlying button. This wrapper still holds it afterwards, and IsDisposed
        /// then reports true.
        /// </summary>
        [DispId(0x10E)]
        public void Dispose() {
            _ToolStripDropDownButton.Dispose();
        }

        [DispId(0x10F)]
        public object GetLifetimeService() {
            // Both forms make the same call. The underscore form returns the result as a ClrObject
            // for hosts that cannot take a plain object.
            var _result =  _ToolStripDropDownButton.GetLifetimeService();return _result; 
        }

        [DispId(0x110)]
        public ClrObject GetLifetimeService_() {
            var _result =  _ToolStripDropDownButton.GetLifetimeService(); return ClrUtils.AsClrObject(_result); 
        }

      
        [DispId(0x111)]
        public object InitializeLifetimeService() {
            // Same pairing as GetLifetimeService: one call, returned plain or as a ClrObject.
            var _result =  _ToolStripDropDownButton.InitializeLifetimeService(); return _result; 
        }

      
        [DispId(0x112)]
        public ClrObject InitializeLifetimeService_() {
            var _result =  _ToolStripDropDownButton.InitializeLifetimeService(); return ClrUtils.AsClrObject(_result); 
        }

      
        [DispId(0x113)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {         
            // The framework ObjRef is converted to the VallaRel ObjRef type on return;
            // requestedType goes through unchanged.
            var _result =  _ToolStripDropDownButton.CreateObjRef(requestedType);return _result; 
        }

       
        /// <summary>
        /// Compares the underlying buttons, so two wrappers over the same button are equal. An
        /// argument that is a wrapper or handle is unwrapped before the comparison.
        /// </summary>
        [DispId(0x114)]
        public override bool Equals(object obj) {
            var _result = _ToolStripDropDownButton.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); return _result; 
        }

       
        [DispId(0x115)]
        public bool Equals(ClrObject obj) {
            // Example: for a non-null wrapper w, w.Equals((ClrObject)w) compares the held button
            // with the unwrapped handle, which refers to that same button.
            var _result =  _ToolStripDropDownButton.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); return _result; 
        }

      
        /// <summary>
        /// Uses the underlying button's hash, which keeps equal wrappers hashing alike, consistent
        /// with Equals.
        /// </summary>
        [DispId(0x116)]
        public override int GetHashCode() {
            var _result =  _ToolStripDropDownButton.GetHashCode(); return _result; 
        }

        /// <summary>
        /// Returns a view of the same button typed as ToolStripDropDownItem. No new button is
        /// created.
        /// </summary>
        [DispId(0x117)]
        public ToolStripDropDownItem AsToolStripDropDownItem() {
            return ClrUtils.Wrap < ToolStripDropDownItem >(_ToolStripDropDownButton); 
        }

        [DispId(0x118)]
        public VallaRel.ComponentModel.IComponent AsIComponent() 
        {
            // Like AsToolStripDropDownItem, this returns a view of the same button. Disposing
            // through the component view disposes the button that Dispose reaches.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripDropDownButton); 
        }

        [DispId(0x119)]
        public IDisposable AsIDisposable() 
        {
            // Same button again, viewed as IDisposable. Calling Dispose through it sets IsDisposed
            // on every wrapper over the button.
            return ClrUtils.Wrap<IDisposable>(_ToolStripDropDownButton); 
        }

        [DispId(0x11A)]
        public IDropTarget AsIDropTarget() 
        {
            // A view of the same button typed as IDropTarget. The drop-target calls reach the
            // button whose AllowDrop and drag events appear above.
            return ClrUtils.Wrap<IDropTarget>(_ToolStripDropDownButton); 
        }

        /// <summary>
        /// Hides object.GetType and reports the underlying button's type, so callers see the
        /// Windows Forms type rather than the wrapper's.
        /// </summary>
        [DispId(0x11B)]
        public Type GetType()
        {
            // This hides object.GetType rather than overriding it. A call made through a reference
            // typed as object binds to object.GetType and returns the wrapper's type instead.
            var _result = _ToolStripDropDownButton.GetType(); return _result; 
        }



        /// <summary>
        /// Uses base.GetType, which bypasses the GetType above and returns this wrapper class's own
        /// runtime type.
        /// </summary>
        [DispId(0x11C)]
        public Type GetWrappedType()
        {
            return base.GetType();

        }

        /// <summary>
        /// Returns the held button instance itself, not a copy.
        /// </summary>
        [DispId(0x11D)]
        public object Unwrap()
        {
            return _ToolStripDropDownButton;
        }

        [DispId(0x11E)]
        public IntPtr AsPointer()
        {
            // Hands the held button to ClrUtils.AsPointer; nothing else is done here.
            return ClrUtils.AsPointer(_ToolStripDropDownButton);
        }

        [DispId(0x11F)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject for this wrapper,
            // because both pass the held button to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_ToolStripDropDownButton);
        }

      

      
    }
}
