using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace VallaRel.Windows.Forms
    {
    /// <summary>
    /// Wraps ToolStripSplitButton
    /// </summary>
    public  class ToolStripSplitButton : IClrObject
      {
      /// <summary>
      /// The wrapped button that every member forwards to. Each constructor and conversion sets it
      /// once, and nothing in this class reassigns it afterwards.
      /// </summary>
      private System.Windows.Forms.ToolStripSplitButton _ToolStripSplitButton;

      /// <summary>
      /// constructs a wrapper from a ToolStripSplitButton
      /// </summary>
      /// <param name="toolStripSplitButton">ToolStripSplitButton to wrap</param>
      public ToolStripSplitButton(System.Windows.Forms.ToolStripSplitButton toolStripSplitButton)
        {
        // The instance passed in is stored as is, so the host and any managed code share one
        // button. A null argument is stored too, and the first member call then throws.
        this._ToolStripSplitButton = toolStripSplitButton;
        }
        
      /// <summary>
      /// constructs a wrapper from scratch
      /// </summary>
      public ToolStripSplitButton()
        {
        // A fresh button owned by this wrapper. It only shows once the host adds it to a tool
        // strip.
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
        }
        
      /// <summary>
      /// constructs a wrapper for a ToolStripSplitButton
      /// </summary>
      /// <param name="text"></param>
      public ToolStripSplitButton(string text)
        {
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton(text);
        }
        
      /// <summary>
      /// constructs a wrapper for a ToolStripSplitButton
      /// </summary>
      /// <param name="image"></param>
      public ToolStripSplitButton(VallaRel.Drawing.Image image)
        {
        // The explicit cast goes through the library's image conversion, so the native button
        // receives a System.Drawing.Image.
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton((System.Drawing.Image)(image));
        }
        
      /// <summary>
      /// constructs a wrapper for a ToolStripSplitButton
      /// </summary>
      /// <param name="text"></param>
      /// <param name="image"></param>
      public ToolStripSplitButton(string text, VallaRel.Drawing.Image image)
        {
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton(text, (System.Drawing.Image)(image));
        }
        
      /// <summary>
      /// constructs a wrapper for a ToolStripSplitButton
      /// </summary>
      /// <param name="text"></param>
      /// <param name="image"></param>
      /// <param name="onClick">will be raised when event Click occurs<see cref="Click"/></param>
      public ToolStripSplitButton(string text, VallaRel.Drawing.Image image, EventHandler onClick)
        {
        // The click handler is adapted through a lambda that calls onClick when Click is raised.
        // onClick is captured as given, so a null handler only fails when the button is clicked.
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton(text, (System.Drawing.Image)(image), (object sender, System.EventArgs e) =>    { onClick(sender, (EventArgs)(e)); });
        }
        
      /// <summary>
      /// constructs a wrapper for a ToolStripSplitButton
      /// </summary>
      /// <param name="text"></param>
      /// <param name="image"></param>
      /// <param name="onClick">will be raised when event Click occurs. <see cref="Click"/></param>
      /// <param name="name"></param>
      public ToolStripSplitButton(string text, VallaRel.Drawing.Image image, EventHandler onClick, string name)
        {
        // Same as the three-argument form, with name also setting the Name property of the new
        // button.
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton(text, (System.Drawing.Image)(image), (object sender, System.EventArgs e) =>    { onClick(sender, (EventArgs)(e)); }, name);
        }
        
      /// <summary>
      /// constructs a wrapper for a ToolStripSplitButton
      /// </summary>
      /// <param name="text"></param>
      /// <param name="image"></param>
      /// <param name="dropDownItems"></param>
      public ToolStripSplitButton(string text, VallaRel.Drawing.Image image, ToolStripItemArray dropDownItems)
        {
        // The array wrapper is cast to a native ToolStripItem array, and those items become the
        // entries of the drop-down.
        this._ToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton(text, (System.Drawing.Image)(image), (System.Windows.Forms.ToolStripItem[])(dropDownItems));
        }
        
      ///<summary>
      /// unwraps a toolstipdropdownitem to a ToolStripSplitButton
      /// </summary>
      /// <param name="toolstripdropdownitem"></param>
      public ToolStripSplitButton(ToolStripDropDownItem toolstripdropdownitem) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripSplitButton>(toolstripdropdownitem))
        {
        }

      /// <summary>
      /// retrieves a IClrObject wrapper for a native ToolStripSplitButton
      /// </summary>
      /// <param name="toolStripSplitButton"></param>
      /// <returns></returns>
      public static implicit operator VallaRel.Windows.Forms.ToolStripSplitButton(System.Windows.Forms.ToolStripSplitButton toolStripSplitButton) 
        {
        // A null button maps to a null wrapper, so an absent value reaches the host as null rather
        // than an empty wrapper.
        if (toolStripSplitButton != null) return new VallaRel.Windows.Forms.ToolStripSplitButton(toolStripSplitButton);
        return null;
        }

      /// <summary>
      /// retrieves the native ToSolStripSplitButton of a IClrObject
      /// </summary>
      /// <param name="toolStripSplitButton"></param>
      /// <returns></returns>
      public static implicit operator System.Windows.Forms.ToolStripSplitButton(VallaRel.Windows.Forms.ToolStripSplitButton toolStripSplitButton) 
        {
        // A null wrapper maps to a null button, so the cast can be applied to values that may be
        // unset.
        if (toolStripSplitButton != null) return toolStripSplitButton._ToolStripSplitButton;
        return null;
        }

      ///<summary>
      /// retrieves the ToolStripSplitButton of a ClrObject
      /// </summary>
      /// <param name="rObject"></param>
      /// <returns></returns>
      public static implicit operator VallaRel.Windows.Forms.ToolStripSplitButton(ClrObject rObject)
        {
        // The unwrapped object is cast straight to ToolStripSplitButton. A ClrObject holding any
        // other type throws InvalidCastException here.
        if (rObject != null) return new VallaRel.Windows.Forms.ToolStripSplitButton((System.Windows.Forms.ToolStripSplitButton)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        return null;
        }
        
      ///<summary>
      /// retrieves the ClrObject of a ToolStripSplitButton
      /// </summary>
      /// <param name="toolStripSplitButton"></param>
      /// <returns></returns>
      public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.ToolStripSplitButton toolStripSplitButton)
        {
        // The ClrObject is built from the inner button, not from this wrapper, so it refers to the
        // same button as other wrappers of it.
        if (toolStripSplitButton != null) return VallaRel.Common.ClrUtils.AsClrObject(toolStripSplitButton._ToolStripSplitButton);
        return null;
        }

      //--------------------------------------- Properties  

      /// <summary>
      /// Gets or sets a value indicating whether a ToolTip is shown for this item. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public bool AutoToolTip
        {
        // Every property forwards straight to the wrapped button, so its reads and writes take
        // effect at once with the framework's own rules and exceptions.
        get { return this._ToolStripSplitButton.AutoToolTip; }
        set { this._ToolStripSplitButton.AutoToolTip = (bool)(value); }
        }
        
      /// <summary>
      /// Gets the bounds of the button portion of a split button. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      public  VallaRel.Drawing.Rectangle ButtonBounds
        {
        // The rectangle is converted to the library's Rectangle type, so it is a value snapshot
        // taken at read time and does not follow later layout changes.
        get { return (VallaRel.Drawing.Rectangle)(this._ToolStripSplitButton.ButtonBounds); }
        }
        
      /// <summary>
      /// Gets a value indicating whether the button portion of the ToolStripSplitButton is pressed. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      public bool ButtonPressed
        {
        get { return this._ToolStripSplitButton.ButtonPressed; }
        }
        
      /// <summary>
      /// Gets a value indicating whether the button portion of the ToolStripSplitButton is currently selected. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      public bool ButtonSelected
        {
        get { return this._ToolStripSplitButton.ButtonSelected; }
        }
        
      /// <summary>
      /// Gets or sets the ToolStripItem that raises the Click event when the user presses the Enter key. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public ToolStripItem DefaultItem
        {
        // Reads and writes are converted between the library's item wrapper and the native item by
        // the cast. A null default item maps through the same cast.
        get { return (ToolStripItem)(this._ToolStripSplitButton.DefaultItem); }
        set { this._ToolStripSplitButton.DefaultItem = (System.Windows.Forms.ToolStripItem)(value); }
        }
        
      /// <summary>
      /// Gets the bounds of the DropDownButton portion of the split button. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(5)]
      public  VallaRel.Drawing.Rectangle DropDownButtonBounds
        {
        get { return (VallaRel.Drawing.Rectangle)(this._ToolStripSplitButton.DropDownButtonBounds); }
        }
        
      /// <summary>
      /// Gets a value indicating whether the DropDownButton portion of the ToolStripSplitButton is pressed. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public bool DropDownButtonPressed
        {
        get { return this._ToolStripSplitButton.DropDownButtonPressed; }
        }
        
      /// <summary>
      /// Gets a value indicating whether the DropDownButton portion of the ToolStripSplitButton is currently selected. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(7)]
      public bool DropDownButtonSelected
        {
        get { return this._ToolStripSplitButton.DropDownButtonSelected; }
        }
        
      /// <summary>
      /// Gets or sets the width of the dropdown button. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      public int DropDownButtonWidth
        {
        get { return this._ToolStripSplitButton.DropDownButtonWidth; }
        // The value is passed unchanged, so any range checks are made by the framework setter.
        set { this._ToolStripSplitButton.DropDownButtonWidth = (int)(value); }
        }
        
      /// <summary>
      /// Gets the bounds of the split portion of a split button. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(9)]
      public  VallaRel.Drawing.Rectangle SplitterBounds
        {
        get { return (VallaRel.Drawing.Rectangle)(this._ToolStripSplitButton.SplitterBounds); }
        }
        
      /// <summary>
      /// Gets or sets the ToolStripDropDown to associate with this ToolStripDropDownItem. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      public ToolStripDropDown DropDown
        {
        // The drop-down is exchanged through casts, so a drop-down assigned here is the same one
        // that DropDownItems lists.
        get { return (ToolStripDropDown)(this._ToolStripSplitButton.DropDown); }
        set { this._ToolStripSplitButton.DropDown = (System.Windows.Forms.ToolStripDropDown)(value); }
        }
        
      /// <summary>
      /// Gets or sets the direction the drop-down portion is displayed relative to the item. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public System.Windows.Forms.ToolStripDropDownDirection DropDownDirection
        {
        get { return this._ToolStripSplitButton.DropDownDirection; }
        set { this._ToolStripSplitButton.DropDownDirection = (System.Windows.Forms.ToolStripDropDownDirection)(value); }
        }
        
      /// <summary>
      /// Gets the items hosted on this ToolStripDropDownItem. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(12)]
      public ToolStripItemCollection DropDownItems
        {
        // The collection returned is converted from the live native collection at read time.
        get { return (ToolStripItemCollection)(this._ToolStripSplitButton.DropDownItems); }
        }
        
      /// <summary>
      /// Gets a value indicating whether the ToolStripDropDownItem has ToolStripItems. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(13)]
      public bool HasDropDownItems
        {
        get { return this._ToolStripSplitButton.HasDropDownItems; }
        }
        
      /// <summary>
      /// Gets a value indicating whether the drop-down of the ToolStripDropDownItem has been created. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(14)]
      public bool HasDropDown
        {
        get { return this._ToolStripSplitButton.HasDropDown; }
        }
        
      /// <summary>
      /// Gets a value indicating whether the ToolStripDropDownItem is currently pressed down. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public bool Pressed
        {
        get { return this._ToolStripSplitButton.Pressed; }
        }
        
      /// <summary>
      /// Gets the accessible object for the item. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(16)]
      public  AccessibleObject AccessibilityObject
        {
        get { return (AccessibleObject)(this._ToolStripSplitButton.AccessibilityObject); }
        }

      /// <summary>
      /// The DispId numbers run without gaps in declaration order. A late-bound host calls members
      /// by these numbers, so inserting or renumbering a member changes which member an existing
      /// host call reaches.
      /// </summary>
      [System.Runtime.InteropServices.DispId(17)]
      public string AccessibleDefaultActionDescription
        {
        get { return this._ToolStripSplitButton.AccessibleDefaultActionDescription; }
        set { this._ToolStripSplitButton.AccessibleDefaultActionDescription = (string)(value); }
        }

      [System.Runtime.InteropServices.DispId(18)]
      public string AccessibleDescription
        {
        get { return this._ToolStripSplitButton.AccessibleDescription; }
        set { this._ToolStripSplitButton.AccessibleDescription = (string)(value); }
        }

      [System.Runtime.InteropServices.DispId(19)]
      public string AccessibleName
        {
        get { return this._ToolStripSplitButton.AccessibleName; }
        set { this._ToolStripSplitButton.AccessibleName = (string)(value); }
        }

      [System.Runtime.InteropServices.DispId(20)]
      public System.Windows.Forms.AccessibleRole AccessibleRole
        {
        get { return this._ToolStripSplitButton.AccessibleRole; }
        set { this._ToolStripSplitButton.AccessibleRole = (System.Windows.Forms.AccessibleRole)(value); }
        }
        
      /// <summary>
      /// Gets or sets whether the ToolStripItem is placed either immediately after the last item or flush right. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(21)]
      public System.Windows.Forms.ToolStripItemAlignment Alignment
        {
        get { return this._ToolStripSplitButton.Alignment; }
        set { this._ToolStripSplitButton.Alignment = (System.Windows.Forms.ToolStripItemAlignment)(value); }
        }
        
      [System.Runtime.InteropServices.DispId(22)]
      public bool AllowDrop
        {
        get { return this._ToolStripSplitButton.AllowDrop; }
        set { this._ToolStripSplitButton.AllowDrop = (bool)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating whether the item is automatically sized. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(23)]
      public bool AutoSize
        {
        get { return this._ToolStripSplitButton.AutoSize; }
        set { this._ToolStripSplitButton.AutoSize = (bool)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating whether the ToolStripItem should be placed on a ToolStrip or in the overflow.
      /// </summary>
      [System.Runtime.InteropServices.DispId(24)]
      public bool Available
        {
        get { return this._ToolStripSplitButton.Available; }
        set { this._ToolStripSplitButton.Available = (bool)(value); }
        }
        
      /// <summary>
      /// Gets or sets the background image displayed in the button. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(25)]
      public VallaRel.Drawing.Image BackgroundImage
        {
        // A null image maps through the cast on both sides, which clears the background image.
        get { return (VallaRel.Drawing.Image)(this._ToolStripSplitButton.BackgroundImage); }
        set { this._ToolStripSplitButton.BackgroundImage = (System.Drawing.Image)(value); }
        }
        
      /// <summary>
      /// Gets or sets the background image layout as defined in the ImageLayout enumeration. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(26)]
      public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
        get { return this._ToolStripSplitButton.BackgroundImageLayout; }
        set { this._ToolStripSplitButton.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)(value); }
        }
        
      /// <summary>
      /// Gets or sets the background color for the item. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(27)]
      public VallaRel.Drawing.Color BackColor
        {
        // Colors are converted between the library's Color and System.Drawing.Color on every read
        // and write.
        get { return (VallaRel.Drawing.Color)(this._ToolStripSplitButton.BackColor); }
        set { this._ToolStripSplitButton.BackColor = (System.Drawing.Color)(value); }
        }
        
      /// <summary>
      /// Gets a value indicating the size and location of the item. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(28)]
      public  VallaRel.Drawing.Rectangle Bounds
        {
        get { return (VallaRel.Drawing.Rectangle)(this._ToolStripSplitButton.Bounds); }
        }
        
      /// <summary>
      /// Gets a value indicating the area where text and images can be placed. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(29)]
      public  VallaRel.Drawing.Rectangle ContentRectangle
        {
        get { return (VallaRel.Drawing.Rectangle)(this._ToolStripSplitButton.ContentRectangle); }
        }
        
      /// <summary>
      /// Gets a value indicating whether the item can be selected. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(30)]
      public bool CanSelect
        {
        get { return this._ToolStripSplitButton.CanSelect; }
        }
        
      /// <summary>
      /// When overridden in a derived class, gets or sets the edges of the container to which a control is bound and determines how a control is resized with its parent. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(31)]
      public System.Windows.Forms.AnchorStyles Anchor
        {
        get { return this._ToolStripSplitButton.Anchor; }
        set { this._ToolStripSplitButton.Anchor = (System.Windows.Forms.AnchorStyles)(value); }
        }
        
      [System.Runtime.InteropServices.DispId(32)]
      public System.Windows.Forms.DockStyle Dock
        {
        get { return this._ToolStripSplitButton.Dock; }
        set { this._ToolStripSplitButton.Dock = (System.Windows.Forms.DockStyle)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating whether text and/or image is displayed on a ToolStripItem. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(33)]
      public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
        {
        get { return this._ToolStripSplitButton.DisplayStyle; }
        set { this._ToolStripSplitButton.DisplayStyle = (System.Windows.Forms.ToolStripItemDisplayStyle)(value); }
        }
        
      [System.Runtime.InteropServices.DispId(34)]
      public bool DoubleClickEnabled
        {
        get { return this._ToolStripSplitButton.DoubleClickEnabled; }
        set { this._ToolStripSplitButton.DoubleClickEnabled = (bool)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating whether the ToolStripItem is enabled.
      /// </summary>
      [System.Runtime.InteropServices.DispId(35)]
      public bool Enabled
        {
        get { return this._ToolStripSplitButton.Enabled; }
        set { this._ToolStripSplitButton.Enabled = (bool)(value); }
        }
        
      /// <summary>
      /// Gets or sets the foreground color of the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(36)]
      public VallaRel.Drawing.Color ForeColor
        {
        get { return (VallaRel.Drawing.Color)(this._ToolStripSplitButton.ForeColor); }
        set { this._ToolStripSplitButton.ForeColor = (System.Drawing.Color)(value); }
        }
        
      /// <summary>
      /// Gets or sets the font to display on the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(37)]
      public VallaRel.Drawing.Font Font
        {
        // The font is converted on every access. Fonts read here are the button's current font,
        // not a copy set aside by this wrapper.
        get { return (VallaRel.Drawing.Font)(this._ToolStripSplitButton.Font); }
        set { this._ToolStripSplitButton.Font = (System.Drawing.Font)(value); }
        }
        
      /// <summary>
      /// Gets or sets the height of the item in pixels.
      /// </summary>
      [System.Runtime.InteropServices.DispId(38)]
      public int Height
        {
        get { return this._ToolStripSplitButton.Height; }
        set { this._ToolStripSplitButton.Height = (int)(value); }
        }
        
      /// <summary>
      /// Gets or sets the alignment of the image on the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(39)]
      public System.Drawing.ContentAlignment ImageAlign
        {
        get { return this._ToolStripSplitButton.ImageAlign; }
        set { this._ToolStripSplitButton.ImageAlign = (System.Drawing.ContentAlignment)(value); }
        }
        
      /// <summary>
      /// Gets or sets the image that is displayed on a ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(40)]
      public VallaRel.Drawing.Image Image
        {
        get { return (VallaRel.Drawing.Image)(this._ToolStripSplitButton.Image); }
        set { this._ToolStripSplitButton.Image = (System.Drawing.Image)(value); }
        }
        
      /// <summary>
      /// Gets or sets the Color that is treated as transparent in the image that is assigned to the Image property.
      /// </summary>
      [System.Runtime.InteropServices.DispId(41)]
      public VallaRel.Drawing.Color ImageTransparentColor
        {
        get { return (VallaRel.Drawing.Color)(this._ToolStripSplitButton.ImageTransparentColor); }
        set { this._ToolStripSplitButton.ImageTransparentColor = (System.Drawing.Color)(value); }
        }
        
      /// <summary>
      /// Gets or sets the index of the image that is displayed on the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(42)]
      public int ImageIndex
        {
        // ImageIndex and ImageKey both select from an image list on the owner, and the framework
        // decides which takes effect when both are set.
        get { return this._ToolStripSplitButton.ImageIndex; }
        set { this._ToolStripSplitButton.ImageIndex = (int)(value); }
        }
        
      /// <summary>
      /// Gets or sets the key accessor for the image in the ImageList.
      /// </summary>
      [System.Runtime.InteropServices.DispId(43)]
      public string ImageKey
        {
        get { return this._ToolStripSplitButton.ImageKey; }
        set { this._ToolStripSplitButton.ImageKey = (string)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value determining whether images on this item or its children are scaled for high-resolution devices.
      /// </summary>
      [System.Runtime.InteropServices.DispId(44)]
      public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
        {
        get { return this._ToolStripSplitButton.ImageScaling; }
        set { this._ToolStripSplitButton.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)(value); }
        }
        
      /// <summary>
      /// Gets a value indicating whether the ToolStripItem has been disposed of.
      /// </summary>
      [System.Runtime.InteropServices.DispId(45)]
      public bool IsDisposed
        {
        get { return this._ToolStripSplitButton.IsDisposed; }
        }
        
      /// <summary>
      /// Gets a value indicating whether the container of this ToolStripItem is a ToolStripDropDown.
      /// </summary>
      [System.Runtime.InteropServices.DispId(46)]
      public bool IsOnDropDown
        {
        get { return this._ToolStripSplitButton.IsOnDropDown; }
        }
        
      /// <summary>
      /// Gets a value indicating the item has been placed on the overflow menu.
      /// </summary>
      [System.Runtime.InteropServices.DispId(47)]
      public bool IsOnOverflow
        {
        get { return this._ToolStripSplitButton.IsOnOverflow; }
        }
        
      /// <summary>
      /// Gets or sets the space between the item and adjacent items.
      /// </summary>
      [System.Runtime.InteropServices.DispId(48)]
      public Padding Margin
        {
        // Padding is a value type, so the returned margin is a copy. Changing it has no effect
        // until it is assigned back.
        get { return (Padding)(this._ToolStripSplitButton.Margin); }
        set { this._ToolStripSplitButton.Margin = (System.Windows.Forms.Padding)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating how a ToolStripItem is merged with ToolStripItem objects of a parent ToolStrip.
      /// </summary>
      [System.Runtime.InteropServices.DispId(49)]
      public System.Windows.Forms.MergeAction MergeAction
        {
        get { return this._ToolStripSplitButton.MergeAction; }
        set { this._ToolStripSplitButton.MergeAction = (System.Windows.Forms.MergeAction)(value); }
        }
        
      /// <summary>
      /// Gets or sets where a ToolStripItem is positioned when its parent ToolStrip is merged with another ToolStrip.
      /// </summary>
      [System.Runtime.InteropServices.DispId(50)]
      public int MergeIndex
        {
        get { return this._ToolStripSplitButton.MergeIndex; }
        set { this._ToolStripSplitButton.MergeIndex = (int)(value); }
        }
        
      /// <summary>
      /// Gets or sets the name of the control.
      /// </summary>
      [System.Runtime.InteropServices.DispId(51)]
      public string Name
        {
        get { return this._ToolStripSplitButton.Name; }
        set { this._ToolStripSplitButton.Name = (string)(value); }
        }
        
      /// <summary>
      /// Gets or sets the parent ToolStrip for this ToolStripItem instance.
      /// </summary>
      [System.Runtime.InteropServices.DispId(52)]
      public ToolStrip Owner
        {
        // Setting Owner moves the button to that tool strip, and a null owner goes through the
        // same cast.
        get { return (ToolStrip)(this._ToolStripSplitButton.Owner); }
        set { this._ToolStripSplitButton.Owner = (System.Windows.Forms.ToolStrip)(value); }
        }
        
      /// <summary>
      /// Gets the reference to the ToolStripItem that owns the current ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(53)]
      public ToolStripItem OwnerItem
        {
        get { return (ToolStripItem)(this._ToolStripSplitButton.OwnerItem); }
        }
        
      /// <summary>
      /// Gets the setting of the overflow behavior.
      /// </summary>
      [System.Runtime.InteropServices.DispId(54)]
      public System.Windows.Forms.ToolStripItemOverflow Overflow
        {
        get { return this._ToolStripSplitButton.Overflow; }
        set { this._ToolStripSplitButton.Overflow = (System.Windows.Forms.ToolStripItemOverflow)(value); }
        }
        
      /// <summary>
      /// Gets or sets the internal spacing characteristics of the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(55)]
      public Padding Padding
        {
        get { return (Padding)(this._ToolStripSplitButton.Padding); }
        set { this._ToolStripSplitButton.Padding = (System.Windows.Forms.Padding)(value); }
        }
        
      /// <summary>
      /// Gets the current layout of the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(56)]
      public System.Windows.Forms.ToolStripItemPlacement Placement
        {
        get { return this._ToolStripSplitButton.Placement; }
      }
      
      /// <summary>
      /// Gets or sets a value indicating whether items are rendered from right to left or from left to right.
      /// </summary>
      [System.Runtime.InteropServices.DispId(57)]
      public System.Windows.Forms.RightToLeft RightToLeft
        {
        get { return this._ToolStripSplitButton.RightToLeft; }
        set { this._ToolStripSplitButton.RightToLeft = (System.Windows.Forms.RightToLeft)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating whether the image for this ToolStripItem is automatically mirrored when the AutoMirrorImage property is set to true.
      /// </summary>
      [System.Runtime.InteropServices.DispId(58)]
      public bool RightToLeftAutoMirrorImage
        {
        get { return this._ToolStripSplitButton.RightToLeftAutoMirrorImage; }
        set { this._ToolStripSplitButton.RightToLeftAutoMirrorImage = (bool)(value); }
        }
        
      /// <summary>
      /// Gets a value indicating whether the ToolStripItem is selected.
      /// </summary>
      [System.Runtime.InteropServices.DispId(59)]
      public bool Selected
        {
        get { return this._ToolStripSplitButton.Selected; }
        }
        
      /// <summary>
      /// Gets or sets the size of the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(60)]
      public VallaRel.Drawing.Size Size
        {
        get { return (VallaRel.Drawing.Size)(this._ToolStripSplitButton.Size); }
        set { this._ToolStripSplitButton.Size = (System.Drawing.Size)(value); }
        }
        
      /// <summary>
      /// Gets or sets the object that contains data about the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(61)]
      public object Tag
        {
        // Tag accepts any managed object as given. Tag_ below stores the same slot, but first
        // unwraps a ClrObject passed by the host.
        get { return this._ToolStripSplitButton.Tag; }
        set { this._ToolStripSplitButton.Tag = (object)(value); }
        }

      [System.Runtime.InteropServices.DispId(62)]
      public ClrObject Tag_
        {
        // The getter wraps whatever Tag holds, so a value stored through Tag can be read back
        // through Tag_ and the other way round.
        get { return VallaRel.Common.ClrUtils.AsClrObject(this._ToolStripSplitButton.Tag); }
        // The wrapper passed in is unwrapped before it is stored, so managed code reading Tag sees
        // the underlying object rather than the ClrObject.
        set { this._ToolStripSplitButton.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        
      /// <summary>
      /// Gets or sets the text that is displayed on the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(63)]
      public string Text
        {
        get { return this._ToolStripSplitButton.Text; }
        set { this._ToolStripSplitButton.Text = (string)(value); }
        }
        
      /// <summary>
      /// Gets or sets the alignment of the text on the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(64)]
      public System.Drawing.ContentAlignment TextAlign
        {
        get { return this._ToolStripSplitButton.TextAlign; }
        set { this._ToolStripSplitButton.TextAlign = (System.Drawing.ContentAlignment)(value); }
        }
        
      /// <summary>
      /// Gets or sets the direction of the text on the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(65)]
      public System.Windows.Forms.ToolStripTextDirection TextDirection
        {
        get { return this._ToolStripSplitButton.TextDirection; }
        set { this._ToolStripSplitButton.TextDirection = (System.Windows.Forms.ToolStripTextDirection)(value); }
        }
        
      /// <summary>
      /// Gets or sets the position of text and image.
      /// </summary>
      [System.Runtime.InteropServices.DispId(66)]
      public System.Windows.Forms.TextImageRelation TextImageRelation
        {
        get { return this._ToolStripSplitButton.TextImageRelation; }
        set { this._ToolStripSplitButton.TextImageRelation = (System.Windows.Forms.TextImageRelation)(value); }
        }
        
      /// <summary>
      /// Gets or sets the ToolTip text to display when the mouse pointer rests on a ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(67)]
      public string ToolTipText
        {
        get { return this._ToolStripSplitButton.ToolTipText; }
        set { this._ToolStripSplitButton.ToolTipText = (string)(value); }
        }
        
      /// <summary>
      /// Gets or sets a value indicating whether the ToolStripItem is displayed.
      /// </summary>
      [System.Runtime.InteropServices.DispId(68)]
      public bool Visible
        {
        get { return this._ToolStripSplitButton.Visible; }
        set { this._ToolStripSplitButton.Visible = (bool)(value); }
        }
        
      /// <summary>
      /// Gets or sets the width of the ToolStripItem.
      /// </summary>
      [System.Runtime.InteropServices.DispId(69)]
      public int Width
        {
        get { return this._ToolStripSplitButton.Width; }
        set { this._ToolStripSplitButton.Width = (int)(value); }
        }
        
      /// <summary>
      /// Gets or sets the System.ComponentModel.ISite of the System.ComponentModel.IComponent.
      /// </summary>
      [System.Runtime.InteropServices.DispId(70)]
      public VallaRel.ComponentModel.ISite Site
        {
        // The site is exchanged through the library's generic wrap and unwrap helpers rather than
        // a cast, because ISite is an interface wrapper.
        get { return  VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ToolStripSplitButton.Site); }
        set { this._ToolStripSplitButton.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }
        
      /// <summary>
      /// Gets the  System.ComponentModel.IContainer that contains the System.ComponentModel.IComponent.
      /// </summary>
      [System.Runtime.InteropServices.DispId(71)]
      public  VallaRel.ComponentModel.IContainer Container
        {
        // The container is read only. It is wrapped on every read and reflects the container the
        // button is currently sited in.
        get { return  VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ToolStripSplitButton.Container); }
        }

      //---------------------------------------   Methods

      /// <summary>
      /// Occurs when the button portion of the split button is clicked. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(72)]
      public void Add_ButtonClick(EventHandler Event)
        {
        // A null handler is ignored. Each call subscribes a new lambda around the given handler,
        // so adding the same handler twice makes it run twice per click.
        if (Event != null) this._ToolStripSplitButton.ButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ButtonClick", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the button portion of the split button is clicked. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(73)]
      public void Remove_ButtonClick(EventHandler Event)
        {
        // ClrEventCallbacks hands back the delegate that Add_ButtonClick subscribed for this
        // handler, so this detaches it.
        if (Event != null) this._ToolStripSplitButton.ButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ButtonClick", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the button portion of the split button is clicked. 
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(74)]
      public void Add_ButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        // The callback is keyed by the event name string. The string has to match the framework
        // event name exactly, because the registry looks the event up on the native button by that
        // name.
        ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonClick", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event ButtonClick<see cref="ButtonClick"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(75)]
      public void Remove_ButtonClick(IntPtr FunctionPointer)
        {
        // Unregistration is keyed by event name, button and pointer, so the pointer has to be the
        // same value that was passed to the matching Add call.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonClick", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the button portion of the split button is clicked. 
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(76)]
      public void Add_ButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
        // The host object pointer is passed along with the delegate, so the callback can reach its
        // own object when the event fires.
        ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonClick", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event ButtonClick<see cref="ButtonClick"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(77)]
      public void Remove_ButtonClick(Delegate ADelegate)
        {
        // The delegate has to be the same instance that was registered for this event on this
        // button.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonClick", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the button portion of the split button is double clicked. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(78)]
      public void Add_ButtonDoubleClick(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.ButtonDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ButtonDoubleClick", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the button portion of the split button is double clicked. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(79)]
      public void Remove_ButtonDoubleClick(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.ButtonDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ButtonDoubleClick", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the button portion of the split button is double clicked. 
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(80)]
      public void Add_ButtonDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonDoubleClick", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event ButtonDoubleClick<see cref="ButtonDoubleClick"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(81)]
      public void Remove_ButtonDoubleClick(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonDoubleClick", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the button portion of the split button is double clicked. 
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(82)]
      public void Add_ButtonDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonDoubleClick", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event ButtonDoubleClick<see cref="ButtonDoubleClick"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(83)]
      public void Remove_ButtonDoubleClick(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonDoubleClick", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Occurs when the value of the DefaultItem property changes. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(84)]
      public void Add_DefaultItemChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DefaultItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DefaultItemChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the DefaultItem property changes. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(85)]
      public void Remove_DefaultItemChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DefaultItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DefaultItemChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the DefaultItem property changes. 
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(86)]
      public void Add_DefaultItemChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DefaultItemChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DefaultItemChanged<see cref="DefaultItemChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(87)]
      public void Remove_DefaultItemChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DefaultItemChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the value of the DefaultItem property changes. 
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(88)]
      public void Add_DefaultItemChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DefaultItemChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DefaultItemChanged<see cref="DefaultItemChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(89)]
      public void Remove_DefaultItemChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DefaultItemChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when a drop-down closes. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(90)]
      public void Add_DropDownClosed(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownClosed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when a drop-down closes. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(91)]
      public void Remove_DropDownClosed(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownClosed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when a drop-down closes. 
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(92)]
      public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownClosed<see cref="DropDownClosed"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(93)]
      public void Remove_DropDownClosed(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when a drop-down closes. 
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(94)]
      public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownClosed<see cref="DropDownClosed"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(95)]
      public void Remove_DropDownClosed(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Raised just before the drop-down is displayed. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(96)]
      public void Add_DropDownOpening(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownOpening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpening", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Raised just before the drop-down is displayed. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(97)]
      public void Remove_DropDownOpening(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownOpening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpening", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Raised just before the drop-down is displayed. 
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(98)]
      public void Add_DropDownOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownOpening<see cref="DropDownOpening"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(99)]
      public void Remove_DropDownOpening(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Raised just before the drop-down is displayed. 
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(100)]
      public void Add_DropDownOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpening", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownOpening<see cref="DropDownOpening"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(101)]
      public void Remove_DropDownOpening(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpening", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs after the drop-down has opened.
      /// </summary>
      [System.Runtime.InteropServices.DispId(102)]
      public void Add_DropDownOpened(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownOpened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownOpened", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs after the drop-down has opened.
      /// </summary>
      [System.Runtime.InteropServices.DispId(103)]
      public void Remove_DropDownOpened(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownOpened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownOpened", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs after the drop-down has opened.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(104)]
      public void Add_DropDownOpened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownOpened<see cref="DropDownOpened"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(105)]
      public void Remove_DropDownOpened(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs after the drop-down has opened.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(106)]
      public void Add_DropDownOpened(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownOpened", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownOpened<see cref="DropDownOpened"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(107)]
      public void Remove_DropDownOpened(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownOpened", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when an item in the DropDownItems collection is clicked. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(108)]
      public void Add_DropDownItemClicked(ToolStripItemClickedEventHandler Event)
        {
        // The event arguments are converted to the library's ToolStripItemClickedEventArgs, so the
        // host receives the clicked item in wrapped form.
        if (Event != null) this._ToolStripSplitButton.DropDownItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) => { Event(sender, (ToolStripItemClickedEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when an item in the DropDownItems collection is clicked. [...]
      /// </summary>
      [System.Runtime.InteropServices.DispId(109)]
      public void Remove_DropDownItemClicked(ToolStripItemClickedEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DropDownItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("DropDownItemClicked", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) => { Event(sender, (ToolStripItemClickedEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when an item in the DropDownItems collection is clicked. 
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(110)]
      public void Add_DropDownItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownItemClicked<see cref="DropDownItemClicked"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(111)]
      public void Remove_DropDownItemClicked(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when an item in the DropDownItems collection is clicked. 
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(112)]
      public void Add_DropDownItemClicked(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownItemClicked", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DropDownItemClicked<see cref="DropDownItemClicked"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(113)]
      public void Remove_DropDownItemClicked(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownItemClicked", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the Available property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(114)]
      public void Add_AvailableChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the Available property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(115)]
      public void Remove_AvailableChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the Available property value changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(116)]
      public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event AvailableChanged<see cref="AvailableChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(117)]
      public void Remove_AvailableChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the Available property value changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(118)]
      public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event AvailableChanged<see cref="AvailableChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(119)]
      public void Remove_AvailableChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the BackColor property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(120)]
      public void Add_BackColorChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the BackColor property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(121)]
      public void Remove_BackColorChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the BackColor property changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(122)]
      public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event BackColorChanged<see cref="BackColorChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(123)]
      public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the BackColor property changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(124)]
      public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event BackColorChanged<see cref="BackColorChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(125)]
      public void Remove_BackColorChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the item is clicked.
      /// </summary>
      [System.Runtime.InteropServices.DispId(126)]
      public void Add_Click(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the item is clicked.
      /// </summary>
      [System.Runtime.InteropServices.DispId(127)]
      public void Remove_Click(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the item is clicked.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(128)]
      public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event Click<see cref="Click"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(129)]
      public void Remove_Click(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the item is clicked.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(130)]
      public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event Click<see cref="Click"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(131)]
      public void Remove_Click(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the DisplayStyle property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(132)]
      public void Add_DisplayStyleChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the DisplayStyle property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(133)]
      public void Remove_DisplayStyleChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the DisplayStyle property value changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(134)]
      public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DisplayStyleChanged<see cref="DisplayStyleChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(135)]
      public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the DisplayStyle property value changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(136)]
      public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DisplayStyleChanged<see cref="DisplayStyleChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(137)]
      public void Remove_DisplayStyleChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the component is double-clicked by the mouse.
      /// </summary>
      [System.Runtime.InteropServices.DispId(138)]
      public void Add_DoubleClick(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the component is double-clicked by the mouse.
      /// </summary>
      [System.Runtime.InteropServices.DispId(139)]
      public void Remove_DoubleClick(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the component is double-clicked by the mouse.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(140)]
      public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DoubleClick<see cref="DoubleClick"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(141)]
      public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the component is double-clicked by the mouse.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(142)]
      public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DoubleClick<see cref="DoubleClick"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(143)]
      public void Remove_DoubleClick(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Occurs when the drag-and-drop operation is completed.
      /// </summary>
      [System.Runtime.InteropServices.DispId(144)]
      public void Add_DragDrop(DragEventHandler_Forms Event)
        {
        // The drag arguments are converted to the library's DragEventArgs_Forms type before the
        // host handler sees them.
        if (Event != null) this._ToolStripSplitButton.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (DragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs when the drag-and-drop operation is completed.
      /// </summary>
      [System.Runtime.InteropServices.DispId(145)]
      public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (DragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs when the drag-and-drop operation is completed.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(146)]
      public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DragDrop<see cref="DragDrop"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(147)]
      public void Remove_DragDrop(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the drag-and-drop operation is completed.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(148)]
      public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DragDrop<see cref="DragDrop"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(149)]
      public void Remove_DragDrop(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when an object is dragged into the display area of the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(150)]
      public void Add_DragEnter(DragEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (DragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs when an object is dragged into the display area of the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(151)]
      public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (DragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs when an object is dragged into the display area of the item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(152)]
      public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DragEnter<see cref="DragEnter"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(153)]
      public void Remove_DragEnter(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when an object is dragged into the display area of the item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(154)]
      public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DragEnter<see cref="DragEnter"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(155)]
      public void Remove_DragEnter(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when an object is dragged until the mouse cursor is over the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(156)]
      public void Add_DragOver(DragEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (DragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs when an object is dragged until the mouse cursor is over the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(157)]
      public void Remove_DragOver(DragEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (DragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs when an object is dragged until the mouse cursor is over the item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(158)]
      public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DragOver<see cref="DragOver"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(159)]
      public void Remove_DragOver(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when an object is dragged until the mouse cursor is over the item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(160)]
      public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DragOver<see cref="DragOver"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(161)]
      public void Remove_DragOver(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when an object is dragged out of the items display area.
      /// </summary>
      [System.Runtime.InteropServices.DispId(162)]
      public void Add_DragLeave(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when an object is dragged out of the items display area.
      /// </summary>
      [System.Runtime.InteropServices.DispId(163)]
      public void Remove_DragLeave(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when an object is dragged out of the items display area.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(164)]
      public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event DragLeave<see cref="DragLeave"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(165)]
      public void Remove_DragLeave(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when an object is dragged out of the items display area.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(166)]
      public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event DragLeave<see cref="DragLeave"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(167)]
      public void Remove_DragLeave(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the value of the Enabled property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(168)]
      public void Add_EnabledChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the Enabled property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(169)]
      public void Remove_EnabledChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the Enabled property changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(170)]
      public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event EnabledChanged<see cref="EnabledChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(171)]
      public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the value of the Enabled property changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(172)]
      public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event EnabledChanged<see cref="EnabledChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(173)]
      public void Remove_EnabledChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the value of the ForeColor property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(174)]
      public void Add_ForeColorChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the ForeColor property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(175)]
      public void Remove_ForeColorChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the ForeColor property changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(176)]
      public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event ForeColorChanged<see cref="ForeColorChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(177)]
      public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the value of the ForeColor property changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(178)]
      public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event ForeColorChanged<see cref="ForeColorChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(179)]
      public void Remove_ForeColorChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      [System.Runtime.InteropServices.DispId(180)]
      public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event(sender, (GiveFeedbackEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      [System.Runtime.InteropServices.DispId(181)]
      public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event(sender, (GiveFeedbackEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(182)]
      public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event GiveFeedback<see cref="GiveFeedback"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(183)]
      public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(184)]
      public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event GiveFeedback<see cref="GiveFeedback"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(185)]
      public void Remove_GiveFeedback(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the Location property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(186)]
      public void Add_LocationChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the Location property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(187)]
      public void Remove_LocationChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the Location property value changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(188)]
      public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event LocationChanged<see cref="LocationChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(189)]
      public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the Location property value changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(190)]
      public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event LocationChanged<see cref="LocationChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(191)]
      public void Remove_LocationChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is pressed.
      /// </summary>
      [System.Runtime.InteropServices.DispId(192)]
      public void Add_MouseDown(MouseEventHandler Event)
        {
        // The mouse arguments are converted to the library's MouseEventArgs type before the host
        // handler runs.
        if (Event != null) this._ToolStripSplitButton.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, (MouseEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is pressed.
      /// </summary>
      [System.Runtime.InteropServices.DispId(193)]
      public void Remove_MouseDown(MouseEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, (MouseEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is pressed.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(194)]
      public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event MouseDown<see cref="MouseDown"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(195)]
      public void Remove_MouseDown(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is pressed.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(196)]
      public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event MouseDown<see cref="MouseDown"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(197)]
      public void Remove_MouseDown(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the mouse pointer enters the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(198)]
      public void Add_MouseEnter(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer enters the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(199)]
      public void Remove_MouseEnter(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer enters the item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(200)]
      public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event MouseEnter<see cref="MouseEnter"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(201)]
      public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the mouse pointer enters the item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(202)]
      public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event MouseEnter<see cref="MouseEnter"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(203)]
      public void Remove_MouseEnter(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the mouse pointer leaves the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(204)]
      public void Add_MouseLeave(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer leaves the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(205)]
      public void Remove_MouseLeave(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer leaves the item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(206)]
      public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event MouseLeave<see cref="MouseLeave"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(207)]
      public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the mouse pointer leaves the item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(208)]
      public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event MouseLeave<see cref="MouseLeave"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(209)]
      public void Remove_MouseLeave(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the mouse hovers over an item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(210)]
      public void Add_MouseHover(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse hovers over an item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(211)]
      public void Remove_MouseHover(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse hovers over an item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(212)]
      public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event MouseHover<see cref="MouseHover"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(213)]
      public void Remove_MouseHover(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the mouse hovers over an item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(214)]
      public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event MouseHover<see cref="MouseHover"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(215)]
      public void Remove_MouseHover(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Occurs when the mouse pointer is moved over the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(216)]
      public void Add_MouseMove(MouseEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, (MouseEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is moved over the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(217)]
      public void Remove_MouseMove(MouseEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, (MouseEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is moved over the item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(218)]
      public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event MouseMove<see cref="MouseMove"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(219)]
      public void Remove_MouseMove(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the mouse pointer is moved over the item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(220)]
      public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event MouseMove<see cref="MouseMove"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(221)]
      public void Remove_MouseMove(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is released.
      /// </summary>
      [System.Runtime.InteropServices.DispId(222)]
      public void Add_MouseUp(MouseEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, (MouseEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is released.
      /// </summary>
      [System.Runtime.InteropServices.DispId(223)]
      public void Remove_MouseUp(MouseEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, (MouseEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is released.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(224)]
      public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event MouseUp<see cref="MouseUp"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(225)]
      public void Remove_MouseUp(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the mouse pointer is over the item and a mouse button is released.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(226)]
      public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event MouseUp<see cref="MouseUp"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(227)]
      public void Remove_MouseUp(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the owner of the ToolStripItem changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(228)]
      public void Add_OwnerChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the owner of the ToolStripItem changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(229)]
      public void Remove_OwnerChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the owner of the ToolStripItem changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(230)]
      public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event OwnerChanged<see cref="OwnerChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(231)]
      public void Remove_OwnerChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the owner of the ToolStripItem changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(232)]
      public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event OwnerChanged<see cref="OwnerChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(233)]
      public void Remove_OwnerChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Occurs when the item is redrawn.
      /// </summary>
      [System.Runtime.InteropServices.DispId(234)]
      public void Add_Paint(PaintEventHandler Event)
        {
        // The paint arguments are converted for the host handler, and its graphics object is only
        // usable while the handler runs.
        if (Event != null) this._ToolStripSplitButton.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, (PaintEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the item is redrawn.
      /// </summary>
      [System.Runtime.InteropServices.DispId(235)]
      public void Remove_Paint(PaintEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, (PaintEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the item is redrawn.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(236)]
      public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event Paint<see cref="Paint"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(237)]
      public void Remove_Paint(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the item is redrawn.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(238)]
      public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event Paint<see cref="Paint"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(239)]
      public void Remove_Paint(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      [System.Runtime.InteropServices.DispId(240)]
      public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
        // The host handler receives the converted QueryContinueDrag arguments while the drag is in
        // progress.
        if (Event != null) this._ToolStripSplitButton.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender, (QueryContinueDragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      [System.Runtime.InteropServices.DispId(241)]
      public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
        if (Event != null) this._ToolStripSplitButton.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender, (QueryContinueDragEventArgs_Forms)(e)); }); 
        }

      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(242)]
      public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event QueryContinueDrag<see cref="QueryContinueDrag"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(243)]
      public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs during a drag operation.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(244)]
      public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event QueryContinueDrag<see cref="QueryContinueDrag"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(245)]
      public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Occurs when an accessibility client application invokes help for the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(246)]
      public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
        // The accessibility help arguments are converted to the library's type before the handler
        // runs.
        if (Event != null) this._ToolStripSplitButton.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender, (QueryAccessibilityHelpEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when an accessibility client application invokes help for the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(247)]
      public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripSplitButton, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender, (QueryAccessibilityHelpEventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when an accessibility client application invokes help for the item.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(248)]
      public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event QueryAccessibilityHelp<see cref="QueryAccessibilityHelp"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(249)]
      public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when an accessibility client application invokes help for the item.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(250)]
      public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event QueryAccessibilityHelp<see cref="QueryAccessibilityHelp"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(251)]
      public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the System.Windows.Forms.Control.RightToLeft property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(252)]
      public void Add_RightToLeftChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the System.Windows.Forms.Control.RightToLeft property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(253)]
      public void Remove_RightToLeftChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the System.Windows.Forms.Control.RightToLeft property value changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(254)]
      public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event RightToLeftChanged<see cref="RightToLeftChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(255)]
      public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the System.Windows.Forms.Control.RightToLeft property value changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(256)]
      public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event RightToLeftChanged<see cref="RightToLeftChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(257)]
      public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the Text property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(258)]
      public void Add_TextChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the Text property value changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(259)]
      public void Remove_TextChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the Text property value changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(260)]
      public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event TextChanged<see cref="TextChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(261)]
      public void Remove_TextChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the Text property value changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(262)]
      public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event TextChanged<see cref="TextChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(263)]
      public void Remove_TextChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the value of the Visible property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(264)]
      public void Add_VisibleChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the Visible property changes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(265)]
      public void Remove_VisibleChanged(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the value of the Visible property changes.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(266)]
      public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event VisibleChanged<see cref="VisibleChanged"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(267)]
      public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the value of the Visible property changes.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(268)]
      public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event VisibleChanged<see cref="VisibleChanged"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(269)]
      public void Remove_VisibleChanged(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ToolStripSplitButton, ADelegate); 
        }

      /// <summary>
      /// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
      /// </summary>
      [System.Runtime.InteropServices.DispId(270)]
      public void Add_Disposed(EventHandler Event)
        {
        // A Disposed handler runs while the button is being torn down, so other members of this
        // wrapper may already fail at that point.
        if (Event != null) this._ToolStripSplitButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
      /// </summary>
      [System.Runtime.InteropServices.DispId(271)]
      public void Remove_Disposed(EventHandler Event)
        {
        if (Event != null) this._ToolStripSplitButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ToolStripSplitButton, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)(e)); }); 
        }

      /// <summary>
      /// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
      /// </summary>
      /// <param name="FunctionPointer">use Marshal.FromPointer(a Tobject), to retrieve the Delphi Object</param>
      [System.Runtime.InteropServices.DispId(272)]
      public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripSplitButton, DelphiObject,  FunctionPointer); 
        }
        
      /// <summary>
      /// Removes an FunctionPointer from  Event Disposed<see cref="Disposed"/>
      /// </summary>
      /// <param name="FunctionPointer">The function pointer to remove</param>
      [System.Runtime.InteropServices.DispId(273)]
      public void Remove_Disposed(IntPtr FunctionPointer)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripSplitButton, FunctionPointer); 
        }
        
      /// <summary>
      /// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(274)]
      public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripSplitButton, DelphiObject, ADelegate); 
        }

      /// <summary>
      /// Removes an FunctionPointer from  Event Disposed<see cref="Disposed"/>
      /// </summary>
      /// <param name="ADelegate">An function delegate</param>
      [System.Runtime.InteropServices.DispId(275)]
      public void Remove_Disposed(Delegate ADelegate)
        {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripSplitButton, ADelegate); 
        }
 
      /// <summary>
      /// Returns the size of text and image in a rectangle defined by the given size.
      /// </summary>
      [System.Runtime.InteropServices.DispId(276)]
      public  VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
        {
        // The constraining size is converted on the way in and the result is converted on the way
        // out.
        return (VallaRel.Drawing.Size)(this._ToolStripSplitButton.GetPreferredSize((System.Drawing.Size)(constrainingSize)));
        }
        
      /// <summary>
      /// Called when the button portion of the split button is double clicked.
      /// </summary>
      [System.Runtime.InteropServices.DispId(277)]
      public void OnButtonDoubleClick( EventArgs e)
        {
        // The protected event raiser is reached on the native button, so ButtonDoubleClick
        // subscribers run as if the user had double-clicked.
        this._ToolStripSplitButton.OnButtonDoubleClick((System.EventArgs)(e));
        }

        
      /// <summary>
      /// Generates a ButtonClick event for a ToolStripSplitButton.
      /// </summary>
      [System.Runtime.InteropServices.DispId(278)]
      public void PerformButtonClick()
        {
        // This raises ButtonClick for the button part only, which is separate from Click raised by
        // PerformClick.
        this._ToolStripSplitButton.PerformButtonClick();
        }

        
      /// <summary>
      /// Sets the width of the drop-down button to its default.
      /// </summary>
      [System.Runtime.InteropServices.DispId(279)]
      public void ResetDropDownButtonWidth()
        {
        this._ToolStripSplitButton.ResetDropDownButtonWidth();
        }

        
      /// <summary>
      /// Hides the drop-down portion of the ToolStripDropDownItem control.
      /// </summary>
      [System.Runtime.InteropServices.DispId(280)]
      public void HideDropDown()
        {
        this._ToolStripSplitButton.HideDropDown();
        }

        
      /// <summary>
      /// Displays the drop-down portion of the ToolStripDropDownItem control.
      /// </summary>
      [System.Runtime.InteropServices.DispId(281)]
      public void ShowDropDown()
        {
        // Showing the drop-down goes through the framework, which creates the drop-down if
        // HasDropDown is still false.
        this._ToolStripSplitButton.ShowDropDown();
        }
 
      //---------------------------------------   Methods of Object
      /// <summary>
      /// Begins a drag-and-drop operation.
      /// </summary>
      /// <param name="data">The System.Object representing the data to drag.</param>
      /// <param name="allowedEffects">One of the System.Windows.Forms.DragDropEffects values.</param>
      /// <returns>A value from the System.Windows.Forms.DragDropEffects enumeration representing the final effect that was performed during the drag-and-drop
      ///     operation.</returns>
      [System.Runtime.InteropServices.DispId(282)]
      public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
        // The data is unwrapped first, so a wrapper passed by the host is dragged as the object it
        // wraps.
        return this._ToolStripSplitButton.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }
        
      /// <summary>
      /// Begins a drag-and-drop operation.
      /// </summary>
      /// <param name="data">The System.Object representing the data to drag.</param>
      /// <param name="allowedEffects">One of the System.Windows.Forms.DragDropEffects values.</param>
      /// <returns>A value from the System.Windows.Forms.DragDropEffects enumeration representing the final effect that was performed during the drag-and-drop
      ///     operation.</returns>
      [System.Runtime.InteropServices.DispId(283)]
      public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
        return this._ToolStripSplitButton.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }
        
      /// <summary>
      /// Gets the current parent.
      /// </summary>
      [System.Runtime.InteropServices.DispId(284)]
      public  VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
        {
        // The parent is converted to the library's ToolStrip wrapper, and a button with no current
        // parent goes through the same cast.
        return (ToolStrip)(this._ToolStripSplitButton.GetCurrentParent());
        }
        
      /// <summary>
      /// Invalidates the whole surface of the control and causes the control to be redrawn.
      /// </summary>
      [System.Runtime.InteropServices.DispId(285)]
      public void Invalidate()
        {
        this._ToolStripSplitButton.Invalidate();
        }

        
      /// <summary>
      /// Invalidates a specific region of the control and causes a paint message to be sent to the control.
      /// </summary>
      /// <param name="r">A System.Drawing.Rectangle that represents the region to invalidate.</param>
      [System.Runtime.InteropServices.DispId(286)]
      public void Invalidate(VallaRel.Drawing.Rectangle r)
        {
        this._ToolStripSplitButton.Invalidate((System.Drawing.Rectangle)(r));
        }

        
      /// <summary>
      /// Raises the Click event of the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(287)]
      public void PerformClick()
        {
        this._ToolStripSplitButton.PerformClick();
        }

        
      /// <summary>
      /// Selects the item.
      /// </summary>
      [System.Runtime.InteropServices.DispId(288)]
      public void Select()
        {
        this._ToolStripSplitButton.Select();
        }

        
      /// <summary>
      /// Resets the back color to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(289)]
      public void ResetBackColor()
        {
        this._ToolStripSplitButton.ResetBackColor();
        }

        
      /// <summary>
      /// Resets the display style to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(290)]
      public void ResetDisplayStyle()
        {
        this._ToolStripSplitButton.ResetDisplayStyle();
        }

        
      /// <summary>
      /// Resets the ForeColor property to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(291)]
      public void ResetForeColor()
        {
        this._ToolStripSplitButton.ResetForeColor();
        }

        
      /// <summary>
      /// Resets the font to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(292)]
      public void ResetFont()
        {
        this._ToolStripSplitButton.ResetFont();
        }

        
      /// <summary>
      /// Resets the Image to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(293)]
      public void ResetImage()
        {
        this._ToolStripSplitButton.ResetImage();
        }

        
      /// <summary>
      /// Resets the Margin property to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(294)]
      public void ResetMargin()
        {
        this._ToolStripSplitButton.ResetMargin();
        }

        
      /// <summary>
      /// Resets the Padding property to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(295)]
      public void ResetPadding()
        {
        this._ToolStripSplitButton.ResetPadding();
        }

        
      /// <summary>
      /// Resets the RightToLeft property to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(296)]
      public void ResetRightToLeft()
        {
        this._ToolStripSplitButton.ResetRightToLeft();
        }

        
      /// <summary>
      /// Resets the text direction property to its default value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(297)]
      public void ResetTextDirection()
        {
        this._ToolStripSplitButton.ResetTextDirection();
        }
        
      /// <summary>
      /// Returns a string that represents the current object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(298)]
      public override string ToString()
        {
        // Uses the wrapper's own object ToString, not the button's text.
        return base.ToString();
        }
        
      /// <summary>
      /// Releases all resources used by the System.ComponentModel.Component.
      /// </summary>
      [System.Runtime.InteropServices.DispId(299)]
      public void Dispose()
        {
        // Disposing releases the native button. The wrapper remains, and later member calls then
        // act on a disposed button.
        this._ToolStripSplitButton.Dispose();
        }
        
      /// <summary>
      /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
      /// </summary>
      /// <returns>An System.Object that is a reference to the current lifetime service object.</returns>
      [System.Runtime.InteropServices.DispId(300)]
      public object GetLifetimeService()
        {
        return (object)(this._ToolStripSplitButton.GetLifetimeService());
        }
        
      /// <summary>
      /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
      /// </summary>
      /// <returns>An System.Object that is a reference to the current lifetime service object.</returns>
      [System.Runtime.InteropServices.DispId(301)]
      public ClrObject GetLifetimeService_()
        {
        return VallaRel.Common.ClrUtils.AsClrObject(this._ToolStripSplitButton.GetLifetimeService());
        }
        
      /// <summary>
      /// Obtains a lifetime service object to control the lifetime policy for this instance.
      /// </summary>
      /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance.  This is
      ///     the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to
      ///     the value of the System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime property.</returns>
      [System.Runtime.InteropServices.DispId(302)]
      public object InitializeLifetimeService()
        {
        return (object)(this._ToolStripSplitButton.InitializeLifetimeService());
        }
        
      /// <summary>
      /// Obtains a lifetime service object to control the lifetime policy for this instance.
      /// </summary>
      /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance.  This is
      ///     the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to
      ///     the value of the System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime property.</returns>
      [System.Runtime.InteropServices.DispId(303)]
      public ClrObject InitializeLifetimeService_()
        {
        return VallaRel.Common.ClrUtils.AsClrObject(this._ToolStripSplitButton.InitializeLifetimeService());
        }
        
      /// <summary>
      /// Creates an System.Runtime.Remoting.ObjRef used to communicate with a remote object.
      /// </summary>
      /// <param name="requestedType">The System.Type representing the class from which to create an System.Runtime.Remoting.ObjRef.</param>
      /// <returns>An System.Runtime.Remoting.ObjRef used to communicate with a remote object.</returns>
      [System.Runtime.InteropServices.DispId(304)]
      public  VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
        return (VallaRel.Runtime.Remoting.ObjRef)(this._ToolStripSplitButton.CreateObjRef((System.Type)(requestedType)));
        }
        
      /// <summary>
      /// Determines whether the specified System.Object is equal to the current System.Object.
      /// </summary>
      /// <param name="obj">The object to be compared with the current object.</param>
      /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
      [System.Runtime.InteropServices.DispId(305)]
      public override bool Equals(object obj)
        {
        // Equality is decided by the wrapped button, after unwrapping the argument, so two
        // wrappers around the same button compare as equal.
        return this._ToolStripSplitButton.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
      /// <summary>
      /// Determines whether the specified System.Object is equal to the current System.Object.
      /// </summary>
      /// <param name="obj">The object to be compared with the current object.</param>
      /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
      [System.Runtime.InteropServices.DispId(306)]
      public bool Equals(ClrObject obj)
        {
        return this._ToolStripSplitButton.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
      /// <summary>
      /// Serves as a hash function for a particular type.
      /// </summary>
      /// <returns>A hash code for the current System.Object.</returns>
      [System.Runtime.InteropServices.DispId(307)]
      public override int GetHashCode()
        {
        // The hash comes from the wrapped button, which keeps it consistent with Equals across
        // wrappers of the same button.
        return this._ToolStripSplitButton.GetHashCode();
        }
        
      /// <summary>
      /// Casts Object as a VallaRel.Windows.Forms.ToolStripDropDownItem
      /// </summary>
      [System.Runtime.InteropServices.DispId(308)]
      public  VallaRel.Windows.Forms.ToolStripDropDownItem AsToolStripDropDownItem()
        {
        // Returns a wrapper of the other type around the same native button rather than a
        // converted copy.
        return (VallaRel.Windows.Forms.ToolStripDropDownItem) VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStripDropDownItem>(this._ToolStripSplitButton);
        }
        
      /// <summary>
      /// Casts Object as a VallaRel.ComponentModel.IComponent
      /// </summary>
      [System.Runtime.InteropServices.DispId(309)]
      public  VallaRel.ComponentModel.IComponent AsIComponent()
        {
        return (VallaRel.ComponentModel.IComponent) VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ToolStripSplitButton);
        }
        
      /// <summary>
      /// Casts Object as a VallaRel.IDisposable
      /// </summary>
      [System.Runtime.InteropServices.DispId(310)]
      public  VallaRel.IDisposable AsIDisposable()
        {
        return (VallaRel.IDisposable) VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(this._ToolStripSplitButton);
        }
        
      /// <summary>
      /// Casts Object as a VallaRel.Windows.Forms.IDropTarget
      /// </summary>
      [System.Runtime.InteropServices.DispId(311)]
      public  VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
        {
        return (VallaRel.Windows.Forms.IDropTarget) VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(this._ToolStripSplitButton);
        }
        
      /// <summary>
      /// Gets the System.Type of the current instance.
      /// </summary>
      /// <returns>The exact runtime type of the current instance.</returns>
      [System.Runtime.InteropServices.DispId(312)]
      public  Type GetType()
        {
        // Reports the runtime type of the wrapped button. GetWrappedType below reports the
        // wrapper's own type.
        return (Type)(this._ToolStripSplitButton.GetType());
        }
        
      /// <summary>
      /// Gets the System.Type of the current instance.
      /// </summary>
      /// <returns>The exact runtime type of the current instance.</returns>
      [System.Runtime.InteropServices.DispId(313)]
      public  Type GetWrappedType()
        {
        // base.GetType() here is the type of this wrapper class, not of the button it wraps.
        return (Type)(base.GetType());
        }
        
      /// <summary>
      /// Unwraps the ToolStripSplitButton
      /// </summary>
      [System.Runtime.InteropServices.DispId(314)]
      public object Unwrap()
        {
        // Gives out the live native button. Changes made through it show up through this wrapper
        // as well.
        return (object) this._ToolStripSplitButton;
        }
        
      /// <summary>
      /// Gets pointer to the ToolStripSplitButton
      /// </summary>
      [System.Runtime.InteropServices.DispId(315)]
      public IntPtr AsPointer()
        {
        // The pointer refers to the native button, not to this wrapper.
        return (IntPtr) VallaRel.Common.ClrUtils.AsPointer(this._ToolStripSplitButton);
        }
        
      /// <summary>
      /// Casts ToolStripSplitButton to a ClrObject
      /// </summary>
      [System.Runtime.InteropServices.DispId(316)]
      public  ClrObject AsClrObject()
        {
        return (VallaRel.ClrObject) VallaRel.Common.ClrUtils.AsClrObject(this._ToolStripSplitButton);
        }

    }
}
