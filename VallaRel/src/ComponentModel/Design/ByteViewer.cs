using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
  ///<summary>
  ///Wraps System.ComponentModel.Design.ByteViewer from a .NET DLL.
  ///</summary>
  public partial class ByteViewer : VallaRel.IClrObject
  {
    /// <summary>
    /// This is the wrapped framework control. Every property and method below forwards to it, and
    /// nothing here checks whether it is null.
    /// </summary>
    private System.ComponentModel.Design.ByteViewer _ByteViewer;
    /// <summary>
    /// This maps each host CellPaint handler to the framework delegates created for it.
    /// Remove_CellPaint depends on this map, because the wrapping lambda is the delegate actually
    /// attached to the control.
    /// </summary>
    private readonly Dictionary<VallaRel.Windows.Forms.TableLayoutCellPaintEventHandler, List<System.Windows.Forms.TableLayoutCellPaintEventHandler>> _CellPaintHandlers = new Dictionary<VallaRel.Windows.Forms.TableLayoutCellPaintEventHandler, List<System.Windows.Forms.TableLayoutCellPaintEventHandler>>();
    ///<summary>
    ///Initialises a new wrapper around an instance of System.ComponentModel.Design.ByteViewer
    ///</summary>
    ///<param name="byteViewer">.NET instance of the class.</param>
    public ByteViewer(System.ComponentModel.Design.ByteViewer byteViewer)
    {
      // The instance is stored as given, without a null check. A wrapper built from null throws on
      // the first member access rather than here.
      this._ByteViewer = byteViewer;
    }

    ///<summary>
    ///Initialises a new instance of System.ComponentModel.Design.ByteViewer
    ///</summary>
    public ByteViewer()
    {
      // This wrapper creates and owns a new control. Nothing in this class disposes it.
      this._ByteViewer = new System.ComponentModel.Design.ByteViewer();
    }

    ///<summary>
    ///Initialises a new instance of System.ComponentModel.Design.ByteViewer
    ///</summary>
    public ByteViewer(VallaRel.Windows.Forms.TableLayoutPanel tablelayoutpanel): this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.ByteViewer>(tablelayoutpanel))
    {
    }


    ///<summary>
    ///Implicit conversion operator from System.ComponentModel.Design.ByteViewer to VallaRel.ComponentModel.Design.ByteViewer
    ///</summary>
    public static implicit operator VallaRel.ComponentModel.Design.ByteViewer(System.ComponentModel.Design.ByteViewer byteViewer)
    {
      // Null maps to a null wrapper, so a missing control is not wrapped as an empty object.
      if (byteViewer == null)
        return null;
      // Each conversion allocates a new wrapper. Two wrappers of one control do not share
      // _CellPaintHandlers, so a handler added through one cannot be removed through the other.
      return new ByteViewer(byteViewer);
    }

    ///<summary>
    ///Implicit conversion operator from VallaRel.ComponentModel.Design.ByteViewer to System.ComponentModel.Design.ByteViewer
    ///</summary>
    public static implicit operator System.ComponentModel.Design.ByteViewer(VallaRel.ComponentModel.Design.ByteViewer byteViewer)
    {
      // A null wrapper converts to a null control rather than throwing.
      if (byteViewer == null)
        return null;
      return byteViewer._ByteViewer;
    }

    ///<summary>
    ///Implicit conversion operator from VallaRel.Common.ClrObject to VallaRel.ComponentModel.Design.ByteViewer
    /// \note Can convert to and from VallaRel.Common.ClrObject, but ClrObject is not visible to Delphi Visual Studio DLL interface.
    ///</summary>
    public static implicit operator VallaRel.ComponentModel.Design.ByteViewer(VallaRel.ClrObject rObject)
    {
      if (rObject == null)
        return null;
      // The cast throws InvalidCastException when the unwrapped object is not a ByteViewer.
      return new VallaRel.ComponentModel.Design.ByteViewer((System.ComponentModel.Design.ByteViewer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    ///<summary>
    ///Implicit conversion operator from VallaRel.ComponentModel.Design.ByteViewer to VallaRel.Common.ClrObject
    /// \note Can convert to and from VallaRel.Common.ClrObject, but ClrObject is not visible to Delphi Visual Studio DLL interface.
    ///</summary>
    public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.Design.ByteViewer byteViewer)
    {
      if (byteViewer == null)
        return null;
      // Only the inner control is exposed here. Handlers recorded in this wrapper do not travel
      // with the returned object.
      return VallaRel.Common.ClrUtils.AsClrObject(byteViewer._ByteViewer);
    }

    ///<summary>
    ///Class declaration: public class ByteViewer :   Control
    ///</summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
    {
      get
      {
        return this._ByteViewer.LayoutEngine;
      }
    }

    ///<summary>
    ///Class declaration: public class ByteViewer :   System.Windows.Forms.TableLayoutPanel
    ///</summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Windows.Forms.TableLayoutSettings LayoutSettings
    {
      get
      {
        // The returned settings are converted into the wrapper type on every read.
        return this._ByteViewer.LayoutSettings;
      }
      set
      {
        this._ByteViewer.LayoutSettings = value;
      }
    }

    ///<summary>
    ///Class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    [System.Runtime.InteropServices.DispId(2)]
    public System.Windows.Forms.BorderStyle BorderStyle
    {
      get
      {
        return this._ByteViewer.BorderStyle;
      }
      set
      {
        this._ByteViewer.BorderStyle = value;
      }
    }

    /// <summary>
    /// The CellBorderStyle property determines the table style for the internal cells of the table.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public System.Windows.Forms.TableLayoutPanelCellBorderStyle CellBorderStyle
    {
      get
      {
        return this._ByteViewer.CellBorderStyle;
      }
      set
      {
        this._ByteViewer.CellBorderStyle = value;
      }
    }

    /// <summary>
    /// The controls contained in the ControlCollection.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Windows.Forms.TableLayoutControlCollection Controls
    {
      get
      {
        // The controls collection is read-only here, but the host can still add or remove child
        // controls through the returned collection.
        return this._ByteViewer.Controls;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   System.Windows.Forms.TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public int ColumnCount
    {
      get
      {
        return this._ByteViewer.ColumnCount;
      }
      set
      {
        // The value goes straight to the control. Any range check, such as rejecting negative
        // counts, happens inside the control and not in this wrapper.
        this._ByteViewer.ColumnCount = value;
      }
    }

    /// <summary>
    /// Gets or sets whether the TableLayoutPanel adds rows or columns when all existing cells are occupied.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public System.Windows.Forms.TableLayoutPanelGrowStyle GrowStyle
    {
      get
      {
        return this._ByteViewer.GrowStyle;
      }
      set
      {
        this._ByteViewer.GrowStyle = value;
      }
    }

    /// <summary>
    /// The number of rows that are currently displayed in the TableLayoutPanel.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public int RowCount
    {
      get
      {
        return this._ByteViewer.RowCount;
      }
      set
      {
        // Like ColumnCount, the value is passed through unchecked.
        this._ByteViewer.RowCount = value;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Windows.Forms.TableLayoutRowStyleCollection RowStyles
    {
      get
      {
        return this._ByteViewer.RowStyles;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Windows.Forms.TableLayoutColumnStyleCollection ColumnStyles
    {
      get
      {
        return this._ByteViewer.ColumnStyles;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public bool AutoSize
    {
      get
      {
        return this._ByteViewer.AutoSize;
      }
      set
      {
        this._ByteViewer.AutoSize = value;
      }
    }

    /// <summary>
    /// An AutoSizeMode that determines whether the TableLayoutPanel will grow or shrink to fit its contents.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public System.Windows.Forms.AutoSizeMode AutoSizeMode
    {
      get
      {
        return this._ByteViewer.AutoSizeMode;
      }
      set
      {
        this._ByteViewer.AutoSizeMode = value;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public bool TabStop
    {
      get
      {
        return this._ByteViewer.TabStop;
      }
      set
      {
        this._ByteViewer.TabStop = value;
      }
    }

    /// <summary>
    /// The text associated with this control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public string Text
    {
      get
      {
        return this._ByteViewer.Text;
      }
      set
      {
        this._ByteViewer.Text = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the container lets the user scroll to controls placed outside its visible boundaries.
    /// class declaration: public class ByteViewer :   System.ComponentModel.Component
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public bool AutoScroll
    {
      get
      {
        return this._ByteViewer.AutoScroll;
      }
      set
      {
        this._ByteViewer.AutoScroll = value;
      }
    }

    /// <summary>
    /// Gets or sets the size of the auto-scroll margin.
    /// class declaration: public class ByteViewer :   ScrollableControl
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.Drawing.Size AutoScrollMargin
    {
      get
      {
        return this._ByteViewer.AutoScrollMargin;
      }
      set
      {
        this._ByteViewer.AutoScrollMargin = value;
      }
    }

    /// <summary>
    /// Gets or sets the location of the auto-scroll position.
    /// class declaration: public class ByteViewer :   System.ComponentModel.Component
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Drawing.Point AutoScrollPosition
    {
      get
      {
        return this._ByteViewer.AutoScrollPosition;
      }
      set
      {
        this._ByteViewer.AutoScrollPosition = value;
      }
    }

    /// <summary>
    /// Gets or sets the minimum size of the auto-scroll.
    /// class declaration: public class ByteViewer :   System.ComponentModel.Component
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Drawing.Size AutoScrollMinSize
    {
      get
      {
        return this._ByteViewer.AutoScrollMinSize;
      }
      set
      {
        this._ByteViewer.AutoScrollMinSize = value;
      }
    }

    /// <summary>
    /// Gets the display rectangle.
    /// class declaration: public class ByteViewer :   ScrollableControl
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Drawing.Rectangle DisplayRectangle
    {
      get
      {
        return this._ByteViewer.DisplayRectangle;
      }
    }

    /// <summary>
    /// Gets the HScrollProperties for this control.
    /// class declaration: public class ByteViewer :   ScrollableControl
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll
    {
      get
      {
        return this._ByteViewer.HorizontalScroll;
      }
    }

    /// <summary>
    /// Gets the VScrollProperties for this control.
    /// class declaration: public class ByteViewer :   ScrollableControl
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public VallaRel.Windows.Forms.VScrollProperties VerticalScroll
    {
      get
      {
        return this._ByteViewer.VerticalScroll;
      }
    }

    /// <summary>
    /// Gets the settings for docking padding.
    /// class declaration: public class ByteViewer :   ScrollableControl
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
    {
      get
      {
        return this._ByteViewer.DockPadding;
      }
    }

    /// <summary>
    /// Gets the accessible information associated with this control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
    {
      get
      {
        return this._ByteViewer.AccessibilityObject;
      }
    }

    /// <summary>
    /// Gets or sets the default action description of the control for use with an accessibility client application, such as Microsoft Active Accessibility.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public string AccessibleDefaultActionDescription
    {
      get
      {
        return this._ByteViewer.AccessibleDefaultActionDescription;
      }
      set
      {
        this._ByteViewer.AccessibleDefaultActionDescription = value;
      }
    }

    /// <summary>
    /// Gets or sets the accessible description of the control for use with an accessibility client application, such as Microsoft Active Accessibility.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public string AccessibleDescription
    {
      get
      {
        return this._ByteViewer.AccessibleDescription;
      }
      set
      {
        this._ByteViewer.AccessibleDescription = value;
      }
    }

    /// <summary>
    /// Gets or sets the name of the control for use with an accessibility client application, such as Microsoft Active Accessibility.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public string AccessibleName
    {
      get
      {
        return this._ByteViewer.AccessibleName;
      }
      set
      {
        this._ByteViewer.AccessibleName = value;
      }
    }

    /// <summary>
    /// Gets or sets the accessible role of the control, which specifies the type of user interface element of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public System.Windows.Forms.AccessibleRole AccessibleRole
    {
      get
      {
        return this._ByteViewer.AccessibleRole;
      }
      set
      {
        this._ByteViewer.AccessibleRole = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this control can accept data that the user drags onto it.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public bool AllowDrop
    {
      get
      {
        return this._ByteViewer.AllowDrop;
      }
      set
      {
        this._ByteViewer.AllowDrop = value;
      }
    }

    /// <summary>
    /// Gets or sets which edges of the control are anchored to the edges of its container.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
    public System.Windows.Forms.AnchorStyles Anchor
    {
      get
      {
        return this._ByteViewer.Anchor;
      }
      set
      {
        this._ByteViewer.Anchor = value;
      }
    }

    /// <summary>
    /// Gets or sets where this control is scrolled to when its container scrolls it into view.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public VallaRel.Drawing.Point AutoScrollOffset
    {
      get
      {
        return this._ByteViewer.AutoScrollOffset;
      }
      set
      {
        this._ByteViewer.AutoScrollOffset = value;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    public VallaRel.Drawing.Color BackColor
    {
      get
      {
        return this._ByteViewer.BackColor;
      }
      set
      {
        this._ByteViewer.BackColor = value;
      }
    }

    /// <summary>
    /// Gets or sets the background image displayed in the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    public VallaRel.Drawing.Image BackgroundImage
    {
      get
      {
        return this._ByteViewer.BackgroundImage;
      }
      set
      {
        this._ByteViewer.BackgroundImage = value;
      }
    }

    /// <summary>
    /// Gets or sets the background image layout as defined in the ImageLayout enumeration.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public System.Windows.Forms.ImageLayout BackgroundImageLayout
    {
      get
      {
        return this._ByteViewer.BackgroundImageLayout;
      }
      set
      {
        this._ByteViewer.BackgroundImageLayout = value;
      }
    }

    /// <summary>
    /// Gets or sets the BindingContext for the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public VallaRel.Windows.Forms.BindingContext BindingContext
    {
      get
      {
        return this._ByteViewer.BindingContext;
      }
      set
      {
        this._ByteViewer.BindingContext = value;
      }
    }

    /// <summary>
    /// Gets the distance, in pixels, between the bottom edge of the control and the top edge of its container's client area.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public int Bottom
    {
      get
      {
        return this._ByteViewer.Bottom;
      }
    }

    /// <summary>
    /// Gets or sets the size and location of the control including its nonclient elements, in pixels, relative to the parent control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public VallaRel.Drawing.Rectangle Bounds
    {
      get
      {
        return this._ByteViewer.Bounds;
      }
      set
      {
        this._ByteViewer.Bounds = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control can receive focus.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public bool CanFocus
    {
      get
      {
        return this._ByteViewer.CanFocus;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control can be selected.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public bool CanSelect
    {
      get
      {
        return this._ByteViewer.CanSelect;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control has captured the mouse.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public bool Capture
    {
      get
      {
        return this._ByteViewer.Capture;
      }
      set
      {
        this._ByteViewer.Capture = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control causes validation to be performed on any controls that require validation when it receives focus.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public bool CausesValidation
    {
      get
      {
        return this._ByteViewer.CausesValidation;
      }
      set
      {
        this._ByteViewer.CausesValidation = value;
      }
    }

    /// <summary>
    /// Gets the rectangle that represents the client area of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public VallaRel.Drawing.Rectangle ClientRectangle
    {
      get
      {
        return this._ByteViewer.ClientRectangle;
      }
    }

    /// <summary>
    /// Gets or sets the height and width of the client area of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public VallaRel.Drawing.Size ClientSize
    {
      get
      {
        return this._ByteViewer.ClientSize;
      }
      set
      {
        this._ByteViewer.ClientSize = value;
      }
    }

    /// <summary>
    /// Gets the name of the company or creator of the application containing the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public string CompanyName
    {
      get
      {
        return this._ByteViewer.CompanyName;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control, or one of its child controls, currently has the input focus.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
    public bool ContainsFocus
    {
      get
      {
        return this._ByteViewer.ContainsFocus;
      }
    }

    /// <summary>
    /// Gets or sets the ContextMenu associated with the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(44)]
    public VallaRel.Windows.Forms.ContextMenu ContextMenu
    {
      get
      {
        return this._ByteViewer.ContextMenu;
      }
      set
      {
        this._ByteViewer.ContextMenu = value;
      }
    }

    /// <summary>
    /// Gets or sets the ContextMenuStrip associated with this control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
    {
      get
      {
        return this._ByteViewer.ContextMenuStrip;
      }
      set
      {
        this._ByteViewer.ContextMenuStrip = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control has been created.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(46)]
    public bool Created
    {
      get
      {
        return this._ByteViewer.Created;
      }
    }

    /// <summary>
    /// Gets or sets the cursor that is displayed when the mouse pointer is over the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(47)]
    public VallaRel.Windows.Forms.Cursor Cursor
    {
      get
      {
        return this._ByteViewer.Cursor;
      }
      set
      {
        this._ByteViewer.Cursor = value;
      }
    }

    /// <summary>
    /// Gets the data bindings for the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(48)]
    public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
    {
      get
      {
        return this._ByteViewer.DataBindings;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control has been disposed of.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(49)]
    public bool IsDisposed
    {
      get
      {
        return this._ByteViewer.IsDisposed;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control is in the process of being disposed of.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(50)]
    public bool Disposing
    {
      get
      {
        return this._ByteViewer.Disposing;
      }
    }

    /// <summary>
    /// Gets or sets which control borders are docked to its parent control and determines how a control is resized with its parent.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(51)]
    public System.Windows.Forms.DockStyle Dock
    {
      get
      {
        return this._ByteViewer.Dock;
      }
      set
      {
        this._ByteViewer.Dock = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control can respond to user interaction.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(52)]
    public bool Enabled
    {
      get
      {
        return this._ByteViewer.Enabled;
      }
      set
      {
        this._ByteViewer.Enabled = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control has input focus.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(53)]
    public bool Focused
    {
      get
      {
        return this._ByteViewer.Focused;
      }
    }

    /// <summary>
    /// Gets or sets the font of the text displayed by the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(54)]
    public VallaRel.Drawing.Font Font
    {
      get
      {
        return this._ByteViewer.Font;
      }
      set
      {
        this._ByteViewer.Font = value;
      }
    }

    /// <summary>
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public VallaRel.Drawing.Color ForeColor
    {
      get
      {
        return this._ByteViewer.ForeColor;
      }
      set
      {
        this._ByteViewer.ForeColor = value;
      }
    }

    /// <summary>
    /// Gets the window handle that the control is bound to.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(56)]
    public IntPtr Handle
    {
      get
      {
        // Reading Handle causes the control to create its window handle if it does not exist yet.
        // The call should come from the thread that owns the control.
        return this._ByteViewer.Handle;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control contains one or more child controls.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(57)]
    public bool HasChildren
    {
      get
      {
        return this._ByteViewer.HasChildren;
      }
    }

    /// <summary>
    /// Gets or sets the height of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(58)]
    public int Height
    {
      get
      {
        return this._ByteViewer.Height;
      }
      set
      {
        this._ByteViewer.Height = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control's handle has been created.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(59)]
    public bool IsHandleCreated
    {
      get
      {
        return this._ByteViewer.IsHandleCreated;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the caller must call an invoke method when making method calls to the control because the caller is on a different thread than the one the control was created on.
    /// class declaration: public class ByteViewer :   System.ComponentModel.Component
    /// </summary>
    [System.Runtime.InteropServices.DispId(60)]
    public bool InvokeRequired
    {
      get
      {
        // The host should check this before touching other members from a thread other than the
        // one that created the control.
        return this._ByteViewer.InvokeRequired;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control is exposed to Microsoft Active Accessibility.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(61)]
    public bool IsAccessible
    {
      get
      {
        return this._ByteViewer.IsAccessible;
      }
      set
      {
        this._ByteViewer.IsAccessible = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control is mirrored.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(62)]
    public bool IsMirrored
    {
      get
      {
        return this._ByteViewer.IsMirrored;
      }
    }

    /// <summary>
    /// Gets or sets the x-coordinate of a control's left edge in pixels.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(63)]
    public int Left
    {
      get
      {
        return this._ByteViewer.Left;
      }
      set
      {
        this._ByteViewer.Left = value;
      }
    }

    /// <summary>
    /// Gets or sets the coordinates of the upper-left corner of the control relative to the upper-left corner of its container.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(64)]
    public VallaRel.Drawing.Point Location
    {
      get
      {
        return this._ByteViewer.Location;
      }
      set
      {
        this._ByteViewer.Location = value;
      }
    }

    /// <summary>
    /// Gets or sets the space between controls.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(65)]
    public VallaRel.Windows.Forms.Padding Margin
    {
      get
      {
        return this._ByteViewer.Margin;
      }
      set
      {
        this._ByteViewer.Margin = value;
      }
    }

    /// <summary>
    /// Gets or sets the maximum size the control can be resized to.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(66)]
    public VallaRel.Drawing.Size MaximumSize
    {
      get
      {
        return this._ByteViewer.MaximumSize;
      }
      set
      {
        this._ByteViewer.MaximumSize = value;
      }
    }

    /// <summary>
    /// Gets or sets the minimum size the control can be resized to.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(67)]
    public VallaRel.Drawing.Size MinimumSize
    {
      get
      {
        return this._ByteViewer.MinimumSize;
      }
      set
      {
        this._ByteViewer.MinimumSize = value;
      }
    }

    /// <summary>
    /// Gets or sets the name of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public string Name
    {
      get
      {
        return this._ByteViewer.Name;
      }
      set
      {
        this._ByteViewer.Name = value;
      }
    }

    /// <summary>
    /// Gets or sets the parent container of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(69)]
    public VallaRel.Windows.Forms.Control Parent
    {
      get
      {
        return this._ByteViewer.Parent;
      }
      set
      {
        this._ByteViewer.Parent = value;
      }
    }

    /// <summary>
    /// Gets the product name of the assembly containing the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(70)]
    public string ProductName
    {
      get
      {
        return this._ByteViewer.ProductName;
      }
    }

    /// <summary>
    /// Gets the version of the assembly containing the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(71)]
    public string ProductVersion
    {
      get
      {
        return this._ByteViewer.ProductVersion;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the control is currently re-creating its handle.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public bool RecreatingHandle
    {
      get
      {
        return this._ByteViewer.RecreatingHandle;
      }
    }

    /// <summary>
    /// Gets or sets the window region associated with the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public VallaRel.Drawing.Region Region
    {
      get
      {
        return this._ByteViewer.Region;
      }
      set
      {
        this._ByteViewer.Region = value;
      }
    }

    /// <summary>
    /// Gets the distance, in pixels, between the right edge of the control and the left edge of its container's client area.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(74)]
    public int Right
    {
      get
      {
        return this._ByteViewer.Right;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether control's elements are aligned to support locales using right-to-left fonts.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(75)]
    public System.Windows.Forms.RightToLeft RightToLeft
    {
      get
      {
        return this._ByteViewer.RightToLeft;
      }
      set
      {
        this._ByteViewer.RightToLeft = value;
      }
    }

    /// <summary>
    /// Gets or sets the site of the component.
    /// class declaration: public class ByteViewer :   Component
    /// </summary>
    [System.Runtime.InteropServices.DispId(76)]
    public ISite Site
    {
      get
      {
        // The site is wrapped on the way out and unwrapped on the way in. The host therefore only
        // ever sees the wrapper's ISite type, never the framework one.
        return VallaRel.Common.ClrUtils.Wrap<ISite>(this._ByteViewer.Site);
      }
      set
      {
        // The value is unwrapped into the framework ISite type before it is assigned to the
        // control.
        this._ByteViewer.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }

    /// <summary>
    /// Gets or sets the height and width of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(77)]
    public VallaRel.Drawing.Size Size
    {
      get
      {
        return this._ByteViewer.Size;
      }
      set
      {
        this._ByteViewer.Size = value;
      }
    }

    /// <summary>
    /// Gets or sets the tab order of the control within its container.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(78)]
    public int TabIndex
    {
      get
      {
        return this._ByteViewer.TabIndex;
      }
      set
      {
        this._ByteViewer.TabIndex = value;
      }
    }

    /// <summary>
    /// Gets or sets the object that contains data about the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(79)]
    public object Tag
    {
      get
      {
        return this._ByteViewer.Tag;
      }
      set
      {
        this._ByteViewer.Tag = value;
      }
    }

    ///<summary>
    ///Object tag
    ///</summary>
    [System.Runtime.InteropServices.DispId(80)]
    public VallaRel.ClrObject Tag_
    {
      get
      {
        // Tag_ reads the same Tag slot as the Tag property, converted to a ClrObject so the host
        // can hold values of any type. A write through either property replaces what the other
        // returns.
        return VallaRel.Common.ClrUtils.AsClrObject(this._ByteViewer.Tag);
      }
      set
      {
        // The ClrObject is unwrapped before it is stored, so the control keeps the underlying
        // object and not the wrapper.
        this._ByteViewer.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    /// <summary>
    /// Gets or sets the y-coordinate of the control's top edge in pixels.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(81)]
    public int Top
    {
      get
      {
        return this._ByteViewer.Top;
      }
      set
      {
        this._ByteViewer.Top = value;
      }
    }

    /// <summary>
    /// Gets the top-level parent control of the current control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public VallaRel.Windows.Forms.Control TopLevelControl
    {
      get
      {
        return this._ByteViewer.TopLevelControl;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control will display the wait cursor.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(83)]
    public bool UseWaitCursor
    {
      get
      {
        return this._ByteViewer.UseWaitCursor;
      }
      set
      {
        this._ByteViewer.UseWaitCursor = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control and all its child controls are displayed.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(84)]
    public bool Visible
    {
      get
      {
        return this._ByteViewer.Visible;
      }
      set
      {
        this._ByteViewer.Visible = value;
      }
    }

    /// <summary>
    /// Gets or sets the width of the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(85)]
    public int Width
    {
      get
      {
        return this._ByteViewer.Width;
      }
      set
      {
        this._ByteViewer.Width = value;
      }
    }

    /// <summary>
    /// Gets or sets the IWindowTarget associated with the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(86)]
    public VallaRel.Windows.Forms.IWindowTarget WindowTarget
    {
      get
      {
        // The window target is wrapped in both directions, matching the Site property.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(this._ByteViewer.WindowTarget);
      }
      set
      {
        this._ByteViewer.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
      }
    }

    /// <summary>
    /// Retrieves the size of a rectangular area into which a control can be fit.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(87)]
    public VallaRel.Drawing.Size PreferredSize
    {
      get
      {
        return this._ByteViewer.PreferredSize;
      }
    }

    /// <summary>
    /// Gets or sets the padding within the control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(88)]
    public VallaRel.Windows.Forms.Padding Padding
    {
      get
      {
        return this._ByteViewer.Padding;
      }
      set
      {
        this._ByteViewer.Padding = value;
      }
    }

    /// <summary>
    /// Gets or sets the IME mode of a control.
    /// class declaration: public class ByteViewer :   Control
    /// </summary>
    [System.Runtime.InteropServices.DispId(89)]
    public System.Windows.Forms.ImeMode ImeMode
    {
      get
      {
        return this._ByteViewer.ImeMode;
      }
      set
      {
        this._ByteViewer.ImeMode = value;
      }
    }

    /// <summary>
    /// Gets the IContainer that contains the Component.
    /// class declaration: public class ByteViewer :   Component
    /// </summary>
    [System.Runtime.InteropServices.DispId(90)]
    public IContainer Container
    {
      get
      {
        // The container is read-only here. It is wrapped for the host in the same way as Site.
        return VallaRel.Common.ClrUtils.Wrap<IContainer>(this._ByteViewer.Container);
      }
    }

    ///<summary>
    /// Occurs every time a cell in the TableLayoutPanel is drawn.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    [System.Runtime.InteropServices.DispId(91)]
    public void Add_CellPaint(VallaRel.Windows.Forms.TableLayoutCellPaintEventHandler  Event)
    {
      // A null handler is ignored, so the host may pass an unassigned event without any check.
      if (Event == null)
        return;
      // Each call wraps the host handler in a new lambda that converts the framework event args to
      // the wrapper's TableLayoutCellPaintEventArgs. The lambda is a distinct delegate object, so
      // it must be stored to be detached later; the host handler itself is never attached to the
      // control.
      System.Windows.Forms.TableLayoutCellPaintEventHandler handler = (sender, e) => Event(sender, new VallaRel.Windows.Forms.TableLayoutCellPaintEventArgs(e));
      List<System.Windows.Forms.TableLayoutCellPaintEventHandler> handlers;
      // The dictionary key is the host handler, and its value is the list of every lambda attached
      // for it. Adding the same handler twice attaches two lambdas and stores both, so the control
      // then raises the handler twice per cell paint.
      if (!this._CellPaintHandlers.TryGetValue(Event, out handlers))
        this._CellPaintHandlers[Event] = handlers = new List<System.Windows.Forms.TableLayoutCellPaintEventHandler>();
      // The lambda is recorded before it is attached to the control. A handler is therefore only
      // attached after it has been recorded for removal.
      handlers.Add(handler);
      this._ByteViewer.CellPaint += handler;
    }

    ///<summary>
    /// Occurs every time a cell in the TableLayoutPanel is drawn.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    [System.Runtime.InteropServices.DispId(92)]
    public void Remove_CellPaint(VallaRel.Windows.Forms.TableLayoutCellPaintEventHandler  Event)
    {
      // A null handler is ignored, mirroring Add_CellPaint.
      if (Event == null)
        return;
      List<System.Windows.Forms.TableLayoutCellPaintEventHandler> handlers;
      // If the handler was never added, or all its lambdas have already been removed, nothing
      // happens. The call is not an error in either case.
      if (!this._CellPaintHandlers.TryGetValue(Event, out handlers) || handlers.Count == 0)
        return;
      // Only the most recently added lambda for this handler is detached. A handler added three
      // times needs three removals before it stops firing, and removals undo additions in reverse
      // order.
      this._ByteViewer.CellPaint -= handlers[handlers.Count - 1];
      // When the list becomes empty, its dictionary entry is kept. A later Add_CellPaint for the
      // same handler reuses that list instead of creating a new one.
      handlers.RemoveAt(handlers.Count - 1);
    }

    ///<summary>
    /// Occurs every time a cell in the TableLayoutPanel is drawn.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    /// <param name="DelphiObject">Pass a System.IntPtr to the instance of the Delphi class that will handle the event.</param>
    /// <param name="FunctionPointer">Pass a System.IntPtr marshaled reference to a function with the name of the event.</param>
    [System.Runtime.InteropServices.DispId(93)]
    public void Add_CellPaint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      // This pointer-based overload does not touch _CellPaintHandlers. Registration is handled by
      // the shared callback registry, keyed by the event name "CellPaint" and this control, so it
      // must be undone with Remove_CellPaint(IntPtr) and not the handler overload.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CellPaint", this._ByteViewer, DelphiObject, FunctionPointer);
    }

    ///<summary>
    /// Occurs every time a cell in the TableLayoutPanel is drawn.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    /// <param name="FunctionPointer">Pass a System.IntPtr marshaled reference to a function with the name of the event.</param>
    [System.Runtime.InteropServices.DispId(94)]
    public void Remove_CellPaint(System.IntPtr FunctionPointer)
    {
      // The event name string must match the one used at registration exactly, or the callback
      // stays attached.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellPaint", this._ByteViewer, FunctionPointer);
    }

    ///<summary>
    /// Occurs every time a cell in the TableLayoutPanel is drawn.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    /// <param name="DelphiObject">Pass a System.IntPtr to the instance of the Delphi class that will handle the event.</param>
    /// <param name="ADelegate">Pass a System.Delegate with the function signature for the event.</param>
    [System.Runtime.InteropServices.DispId(95)]
    public void Add_CellPaint(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      // The delegate overload also registers through the shared registry, keyed by the same event
      // name and control. It must be undone with Remove_CellPaint(Delegate), passing the same
      // delegate.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CellPaint", this._ByteViewer, DelphiObject, ADelegate);
    }

    ///<summary>
    /// Occurs every time a cell in the TableLayoutPanel is drawn.
    /// class declaration: public class ByteViewer :   TableLayoutPanel
    ///</summary>
    /// <param name="ADelegate">Pass a System.Delegate with the function signature for the event.</param>
    [System.Runtime.InteropServices.DispId(96)]
    public void Remove_CellPaint(System.Delegate ADelegate)
    {
      // The delegate passed in must be the one given to Add_CellPaint, because the registry looks
      // it up by that delegate.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellPaint", this._ByteViewer, ADelegate);
    }
  }
}
