/*
 * Exposes one Windows Forms table-layout panel to a host through a wrapper whose public members
 * carry fixed DispId numbers. Calls arrive as property reads and writes, methods, or Add_ and
 * Remove_ pairs. Where host and platform types differ, member bodies cast the host wrapper values
 * to platform types, act on the one panel held in the private field, and cast results back into
 * wrappers. Typed handlers are adapted by lambdas and stored through the shared ClrEventCallbacks
 * instance, and native function pointers and plain delegates are registered there under the
 * event's name, so a Remove has to name the same event and panel as its Add. The conversion
 * operators and Unwrap, AsPointer and AsClrObject hand the wrapped panel between host and .NET
 * code, and equality and hashing follow the panel rather than the wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{  	
	/// <summary>
	/// Wraps exactly one Windows Forms table-layout panel and forwards every member to it. The host
	/// binds to members by the numbers in the DispId attributes, so renumbering, reordering or
	/// reusing a number breaks existing host code even when the C# still compiles.
	/// </summary>
	public class TableLayoutPanel : IClrObject
	{	

		/// <summary>
		/// The wrapper's only state. Every member reads it without a null check, so a wrapper built
		/// around null fails on first use rather than at construction.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel;
		/// <summary>
		/// Wraps the given panel itself, not a copy, so changes made through this wrapper show on
		/// every other reference to that panel. Null is accepted here.
		/// </summary>
		public TableLayoutPanel(System.Windows.Forms.TableLayoutPanel tableLayoutPanel)
		{	
			// The Panel constructor and both implicit conversions into this type all end in this
			// assignment, so it is the one place that decides which panel a wrapper serves. No
			// member reassigns the field afterwards, so a wrapper keeps the same panel for its
			// whole life.
			_TableLayoutPanel = tableLayoutPanel;
		}
				
		/// <summary>
		/// Creates a fresh panel that starts with no parent, so it stays off screen until the host
		/// sets Parent or adds it to a container.
		/// </summary>
		public TableLayoutPanel()
		{	
			// This is the only constructor that builds a new panel rather than taking an existing
			// one. The panel starts with the platform defaults, including zero columns and zero
			// rows, so the host normally sets ColumnCount or RowCount before adding children.
			_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		}

		/// <summary>
		/// Lets a host holding the panel through its Panel view get back the table-layout wrapper
		/// over the same instance.
		/// </summary>
		public TableLayoutPanel(Panel panel) : this(ClrUtils.UnWrap<System.Windows.Forms.TableLayoutPanel>(panel))
		{
		}
		
		/// <summary>
		/// Every conversion from a raw panel builds a new wrapper. Two wrappers can therefore share
		/// one panel, so compare them with Equals, not by reference.
		/// </summary>
		public static implicit operator TableLayoutPanel(System.Windows.Forms.TableLayoutPanel tableLayoutPanel)
		{
			// Null maps to null so an absent panel survives the round trip instead of producing a
			// wrapper around nothing.
			return tableLayoutPanel == null? null : new TableLayoutPanel(tableLayoutPanel);
		}
		
		/// <summary>
		/// Hands back the wrapped instance itself, so callers on the .NET side act on the same
		/// panel the host drives.
		/// </summary>
		public static implicit operator System.Windows.Forms.TableLayoutPanel(TableLayoutPanel tableLayoutPanel)
		{
			// The null test covers only the wrapper. A wrapper built around a null panel passes
			// through and yields a null platform panel instead of throwing, so the cast itself
			// never fails.
			return tableLayoutPanel == null ? null : tableLayoutPanel._TableLayoutPanel;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the ClrObject holds anything other
		/// than a table-layout panel. There is no check that turns a wrong type into null.
		/// </summary>
		public static implicit operator TableLayoutPanel(ClrObject rObject)
		{
			// A non-null ClrObject always yields a new wrapper, never one the host already holds.
			// Reference comparison with an earlier wrapper therefore fails even when both serve
			// the same panel, which is why Equals compares the unwrapped panels.
			return rObject == null? null : new TableLayoutPanel((System.Windows.Forms.TableLayoutPanel) ClrUtils.UnwrapObject(rObject));
		}
		
		/// <summary>
		/// Null stays null so the host sees an empty reference rather than a wrapper around null.
		/// </summary>
		public static implicit operator ClrObject(TableLayoutPanel tableLayoutPanel)
		{
			// The raw panel is converted, not this wrapper, so the ClrObject the host receives
			// carries the platform control. Converting it back through the ClrObject operator
			// builds a new wrapper instead of returning this one.
			return tableLayoutPanel == null? null : ClrUtils.AsClrObject(tableLayoutPanel._TableLayoutPanel);
		}
		
	
	//Properties
			   
		[DispId(0)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				// Wrapper types from this library are produced by casts defined on those types.
				// Each get can return a new wrapper object over the same underlying value.
				return  (VallaRel.Windows.Forms.Layout.LayoutEngine) _TableLayoutPanel.LayoutEngine;
			}
		}		   
		/// <summary>
		/// LayoutSettings holds the same values that ColumnCount, RowCount, GrowStyle and the style
		/// collections expose, so a change made through one path shows in the other.
		/// </summary>
		[DispId(1)]
		public TableLayoutSettings LayoutSettings
		{
			get
			{
				// The returned settings object belongs to the panel. Reading it detaches nothing.
				return  (TableLayoutSettings) _TableLayoutPanel.LayoutSettings;
			}
			// The host's settings wrapper is cast back to the platform type before assignment. The
			// panel decides whether it accepts a given settings object, and any exception it
			// raises reaches the host unchanged.
			set
			{
				_TableLayoutPanel.LayoutSettings =  (System.Windows.Forms.TableLayoutSettings) value;
			}
		}		   
		/// <summary>
		/// Enum properties such as this one cross unchanged because the host uses the platform enum
		/// type directly. An integer outside the defined values is checked by the panel's own
		/// setter, not here.
		/// </summary>
		[DispId(2)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get
			{
				return  _TableLayoutPanel.BorderStyle;
			}
			// A new border style changes ClientSize while Size stays the same, so the area the
			// cells are laid out in grows or shrinks and children can move.
			set
			{
				_TableLayoutPanel.BorderStyle =  value;
			}
		}		   
		/// <summary>
		/// CellBorderStyle draws lines between and around cells. It is independent of BorderStyle,
		/// which draws only around the whole panel, and the two can be combined.
		/// </summary>
		[DispId(3)]
		public System.Windows.Forms.TableLayoutPanelCellBorderStyle CellBorderStyle
		{
			get
			{
				return  _TableLayoutPanel.CellBorderStyle;
			}
			set
			{
				_TableLayoutPanel.CellBorderStyle =  value;
			}
		}		   
		/// <summary>
		/// Controls has only a getter. The host cannot swap the collection, only add children to it
		/// or remove them through the returned wrapper.
		/// </summary>
		[DispId(4)]
		public TableLayoutControlCollection Controls
		{
			get
			{
				// The child collection stays live. Adding to it through the returned wrapper
				// places controls in the panel's cells.
				return  (TableLayoutControlCollection) _TableLayoutPanel.Controls;
			}
		}		   
		/// <summary>
		/// A negative count is refused by the panel with an exception. Zero leaves the column
		/// dimension open, so it is decided by the children and the growth rule.
		/// </summary>
		[DispId(5)]
		public Int32 ColumnCount
		{
			get
			{
				// ColumnCount and RowCount are forwarded unchanged. Validation of the values and
				// what happens to extra children follow the panel's own rules together with
				// GrowStyle.
				return  _TableLayoutPanel.ColumnCount;
			}
			// Example: with ColumnCount 3 and RowCount 0, seven children added in order fill the
			// cells row by row, three, three and one, because rows are added as needed.
			set
			{
				_TableLayoutPanel.ColumnCount =  value;
			}
		}		   
		/// <summary>
		/// GrowStyle decides what happens when every cell is taken and another child arrives: the
		/// panel adds a row, adds a column, or, with FixedSize, refuses the child with an
		/// exception.
		/// </summary>
		[DispId(6)]
		public System.Windows.Forms.TableLayoutPanelGrowStyle GrowStyle
		{
			get
			{
				return  _TableLayoutPanel.GrowStyle;
			}
			set
			{
				_TableLayoutPanel.GrowStyle =  value;
			}
		}		   
		/// <summary>
		/// Example: RowCount 2 with ColumnCount 2 gives four cells. Under the default AddRows
		/// growth, a fifth child goes into a new third row instead of being refused.
		/// </summary>
		[DispId(7)]
		public Int32 RowCount
		{
			get
			{
				return  _TableLayoutPanel.RowCount;
			}
			set
			{
				_TableLayoutPanel.RowCount =  value;
			}
		}		   
		/// <summary>
		/// Styles are matched to rows by index. A row without a style entry gets the panel's
		/// default sizing, so a collection shorter than the row count is allowed.
		/// </summary>
		[DispId(8)]
		public TableLayoutRowStyleCollection RowStyles
		{
			get
			{
				// Row and column style collections are live views of the panel's styles, not
				// snapshots.
				return  (TableLayoutRowStyleCollection) _TableLayoutPanel.RowStyles;
			}
		}		   
		[DispId(9)]
		public TableLayoutColumnStyleCollection ColumnStyles
		{
			// Example: with two Percent column styles of 30 and 70 and 200 pixels of width left
			// after absolute and autosized columns, the columns get 60 and 140 pixels.
			get
			{
				return  (TableLayoutColumnStyleCollection) _TableLayoutPanel.ColumnStyles;
			}
		}		   
		/// <summary>
		/// With AutoSize on, the panel's size follows its content, and AutoSizeMode then decides
		/// whether it may only grow or may also shrink.
		/// </summary>
		[DispId(10)]
		public bool AutoSize
		{
			get
			{
				return  _TableLayoutPanel.AutoSize;
			}
			set
			{
				_TableLayoutPanel.AutoSize =  value;
			}
		}		   
		/// <summary>
		/// AutoSizeMode matters only while AutoSize is true. GrowOnly keeps the panel at least as
		/// large as its set Size, while GrowAndShrink fits it to the content.
		/// </summary>
		[DispId(11)]
		public System.Windows.Forms.AutoSizeMode AutoSizeMode
		{
			get
			{
				return  _TableLayoutPanel.AutoSizeMode;
			}
			set
			{
				_TableLayoutPanel.AutoSizeMode =  value;
			}
		}		   
		/// <summary>
		/// TabStop decides whether the panel itself is a stop in the tab order. Its children keep
		/// their own TabStop values regardless.
		/// </summary>
		[DispId(12)]
		public bool TabStop
		{
			get
			{
				return  _TableLayoutPanel.TabStop;
			}
			set
			{
				_TableLayoutPanel.TabStop =  value;
			}
		}		   
		/// <summary>
		/// The value is passed straight through. A panel draws no caption, so setting Text changes
		/// what the getter returns and raises TextChanged, but not what is painted.
		/// </summary>
		[DispId(13)]
		public String Text
		{
			get
			{
				return  _TableLayoutPanel.Text;
			}
			set
			{
				_TableLayoutPanel.Text =  value;
			}
		}		   
		/// <summary>
		/// With AutoScroll on, scroll bars appear when children extend past the client area, and
		/// the margin, minimum size and position properties below come into effect.
		/// </summary>
		[DispId(14)]
		public bool AutoScroll
		{
			get
			{
				return  _TableLayoutPanel.AutoScroll;
			}
			set
			{
				_TableLayoutPanel.AutoScroll =  value;
			}
		}		   
		/// <summary>
		/// AutoScrollMargin adds space past the farthest child before scrolling stops.
		/// SetAutoScrollMargin sets the same value from two separate numbers.
		/// </summary>
		[DispId(15)]
		public VallaRel.Drawing.Size AutoScrollMargin
		{
			get
			{
				// Size, Point, Rectangle and Color are converted by value in both directions.
				// Changing a returned struct wrapper does not change the panel until it is
				// assigned back.
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.AutoScrollMargin;
			}
			set
			{
				_TableLayoutPanel.AutoScrollMargin =  (System.Drawing.Size) value;
			}
		}		   
		/// <summary>
		/// The getter reports the scroll offset as negative numbers, while the setter takes
		/// positive ones. Example: after scrolling 40 pixels down the getter returns (0, -40), and
		/// to return there later the host assigns (0, 40).
		/// </summary>
		[DispId(16)]
		public VallaRel.Drawing.Point AutoScrollPosition
		{
			get
			{
				return  (VallaRel.Drawing.Point) _TableLayoutPanel.AutoScrollPosition;
			}
			// Because of that sign difference, assigning back the value just read does not keep
			// the current position.
			set
			{
				_TableLayoutPanel.AutoScrollPosition =  (System.Drawing.Point) value;
			}
		}		   
		/// <summary>
		/// AutoScrollMinSize sets the smallest virtual area to scroll over. Example: a minimum of
		/// 800 by 600 in a client area 500 pixels wide needs 300 pixels of horizontal scrolling,
		/// before space taken by scroll bars is counted.
		/// </summary>
		[DispId(17)]
		public VallaRel.Drawing.Size AutoScrollMinSize
		{
			get
			{
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.AutoScrollMinSize;
			}
			set
			{
				_TableLayoutPanel.AutoScrollMinSize =  (System.Drawing.Size) value;
			}
		}		   
		/// <summary>
		/// DisplayRectangle is the virtual area children are laid out in. While scrolled, its
		/// location is negative and its size can exceed ClientRectangle.
		/// </summary>
		[DispId(18)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get
			{
				return  (VallaRel.Drawing.Rectangle) _TableLayoutPanel.DisplayRectangle;
			}
		}		   
		/// <summary>
		/// The scroll bar objects describe the panel's own bars. The properties have no setter, so
		/// any change goes through the object returned.
		/// </summary>
		[DispId(19)]
		public HScrollProperties HorizontalScroll
		{
			get
			{
				return  (HScrollProperties) _TableLayoutPanel.HorizontalScroll;
			}
		}		   
		[DispId(20)]
		public VScrollProperties VerticalScroll
		{
			get
			{
				return  (VScrollProperties) _TableLayoutPanel.VerticalScroll;
			}
		}		   
		/// <summary>
		/// DockPadding is the older padding form for docked children and has only a getter; Padding
		/// covers the same space.
		/// </summary>
		[DispId(21)]
		public ScrollableControl_DockPaddingEdges DockPadding
		{
			get
			{
				return  (ScrollableControl_DockPaddingEdges) _TableLayoutPanel.DockPadding;
			}
		}		   
		/// <summary>
		/// The panel creates its accessible object on first request, so the first read can allocate
		/// it.
		/// </summary>
		[DispId(22)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return  (AccessibleObject) _TableLayoutPanel.AccessibilityObject;
			}
		}		   
		/// <summary>
		/// The Accessible strings are plain values stored on the panel for accessibility clients.
		/// Setting them changes nothing on screen.
		/// </summary>
		[DispId(23)]
		public String AccessibleDefaultActionDescription
		{
			get
			{
				return  _TableLayoutPanel.AccessibleDefaultActionDescription;
			}
			set
			{
				_TableLayoutPanel.AccessibleDefaultActionDescription =  value;
			}
		}		   
		[DispId(24)]
		public String AccessibleDescription
		{
			get
			{
				return  _TableLayoutPanel.AccessibleDescription;
			}
			set
			{
				_TableLayoutPanel.AccessibleDescription =  value;
			}
		}		   
		[DispId(25)]
		public String AccessibleName
		{
			get
			{
				return  _TableLayoutPanel.AccessibleName;
			}
			set
			{
				_TableLayoutPanel.AccessibleName =  value;
			}
		}		   
		/// <summary>
		/// The Default role lets the accessible object pick its own role; any other value overrides
		/// that choice.
		/// </summary>
		[DispId(26)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return  _TableLayoutPanel.AccessibleRole;
			}
			set
			{
				_TableLayoutPanel.AccessibleRole =  value;
			}
		}		   
		/// <summary>
		/// AllowDrop must be true before the panel raises DragEnter, DragOver and DragDrop for
		/// drags aimed at it. The Add_Drag members only subscribe; they do not turn this on.
		/// </summary>
		[DispId(27)]
		public bool AllowDrop
		{
			get
			{
				return  _TableLayoutPanel.AllowDrop;
			}
			set
			{
				_TableLayoutPanel.AllowDrop =  value;
			}
		}		   
		/// <summary>
		/// Anchor and Dock exclude each other in the platform: setting one resets the other, so a
		/// host that sets both keeps only the one set last.
		/// </summary>
		[DispId(28)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return  _TableLayoutPanel.Anchor;
			}
			set
			{
				_TableLayoutPanel.Anchor =  value;
			}
		}		   
		/// <summary>
		/// AutoScrollOffset is the position a scrolling parent moves to when it scrolls this panel
		/// into view.
		/// </summary>
		[DispId(29)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get
			{
				return  (VallaRel.Drawing.Point) _TableLayoutPanel.AutoScrollOffset;
			}
			set
			{
				_TableLayoutPanel.AutoScrollOffset =  (System.Drawing.Point) value;
			}
		}		   
		/// <summary>
		/// BackColor is ambient. Until it is set, the panel shows its parent's color, and
		/// ResetBackColor returns it to that behavior.
		/// </summary>
		[DispId(30)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return  (VallaRel.Drawing.Color) _TableLayoutPanel.BackColor;
			}
			set
			{
				_TableLayoutPanel.BackColor =  (System.Drawing.Color) value;
			}
		}		   
		/// <summary>
		/// The converted image is kept by the panel, which paints from it, so it must stay alive
		/// while it is assigned.
		/// </summary>
		[DispId(31)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return  (VallaRel.Drawing.Image) _TableLayoutPanel.BackgroundImage;
			}
			set
			{
				_TableLayoutPanel.BackgroundImage =  (System.Drawing.Image) value;
			}
		}		   
		[DispId(32)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return  _TableLayoutPanel.BackgroundImageLayout;
			}
			set
			{
				_TableLayoutPanel.BackgroundImageLayout =  value;
			}
		}		   
		/// <summary>
		/// BindingContext follows the parent until set. Bound children under the panel use it to
		/// find their currency managers.
		/// </summary>
		[DispId(33)]
		public BindingContext BindingContext
		{
			get
			{
				return  (BindingContext) _TableLayoutPanel.BindingContext;
			}
			set
			{
				_TableLayoutPanel.BindingContext =  (System.Windows.Forms.BindingContext) value;
			}
		}		   
		/// <summary>
		/// Bottom is Top plus Height. Example: Top 10 and Height 50 give Bottom 60. It is
		/// read-only, so move the panel through Top or Location instead.
		/// </summary>
		[DispId(34)]
		public Int32 Bottom
		{
			get
			{
				return  _TableLayoutPanel.Bottom;
			}
		}		   
		/// <summary>
		/// Bounds combines Location and Size. Setting it matches SetBounds with all four values.
		/// </summary>
		[DispId(35)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return  (VallaRel.Drawing.Rectangle) _TableLayoutPanel.Bounds;
			}
			set
			{
				_TableLayoutPanel.Bounds =  (System.Drawing.Rectangle) value;
			}
		}		   
		/// <summary>
		/// CanFocus is false while the panel has no handle, is hidden or is disabled, and Focus
		/// then returns false.
		/// </summary>
		[DispId(36)]
		public bool CanFocus
		{
			get
			{
				return  _TableLayoutPanel.CanFocus;
			}
		}		   
		[DispId(37)]
		public bool CanSelect
		{
			get
			{
				return  _TableLayoutPanel.CanSelect;
			}
		}		   
		/// <summary>
		/// Setting Capture to true routes mouse input to the panel even outside its bounds until
		/// capture is released. MouseCaptureChanged reports when capture is lost.
		/// </summary>
		[DispId(38)]
		public bool Capture
		{
			get
			{
				return  _TableLayoutPanel.Capture;
			}
			set
			{
				_TableLayoutPanel.Capture =  value;
			}
		}		   
		/// <summary>
		/// When focus moves to a control whose CausesValidation is true, the control being left
		/// runs Validating and Validated first.
		/// </summary>
		[DispId(39)]
		public bool CausesValidation
		{
			get
			{
				return  _TableLayoutPanel.CausesValidation;
			}
			set
			{
				_TableLayoutPanel.CausesValidation =  value;
			}
		}		   
		/// <summary>
		/// ClientRectangle always starts at (0, 0) and excludes the border, so its size equals
		/// ClientSize.
		/// </summary>
		[DispId(40)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get
			{
				return  (VallaRel.Drawing.Rectangle) _TableLayoutPanel.ClientRectangle;
			}
		}		   
		/// <summary>
		/// Setting ClientSize resizes the outer Size by adding the border. Example: if the border
		/// takes 2 pixels along each axis, a ClientSize of 100 by 50 gives a Size of 102 by 52.
		/// </summary>
		[DispId(41)]
		public VallaRel.Drawing.Size ClientSize
		{
			get
			{
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.ClientSize;
			}
			set
			{
				_TableLayoutPanel.ClientSize =  (System.Drawing.Size) value;
			}
		}		   
		/// <summary>
		/// CompanyName, ProductName and ProductVersion are read from the platform panel object, not
		/// from this wrapper.
		/// </summary>
		[DispId(42)]
		public String CompanyName
		{
			get
			{
				return  _TableLayoutPanel.CompanyName;
			}
		}		   
		/// <summary>
		/// ContainsFocus is true when the panel or any child has focus. Focused, further down, is
		/// true only for the panel itself.
		/// </summary>
		[DispId(43)]
		public bool ContainsFocus
		{
			get
			{
				return  _TableLayoutPanel.ContainsFocus;
			}
		}		   
		/// <summary>
		/// ContextMenu and ContextMenuStrip are separate properties, each with its own change event
		/// below.
		/// </summary>
		[DispId(44)]
		public ContextMenu ContextMenu
		{
			get
			{
				return  (ContextMenu) _TableLayoutPanel.ContextMenu;
			}
			set
			{
				_TableLayoutPanel.ContextMenu =  (System.Windows.Forms.ContextMenu) value;
			}
		}		   
		[DispId(45)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return  (ContextMenuStrip) _TableLayoutPanel.ContextMenuStrip;
			}
			set
			{
				_TableLayoutPanel.ContextMenuStrip =  (System.Windows.Forms.ContextMenuStrip) value;
			}
		}		   
		/// <summary>
		/// Created turns true once the platform has created the control, and Handle,
		/// IsHandleCreated and RecreatingHandle describe its native window.
		/// </summary>
		[DispId(46)]
		public bool Created
		{
			get
			{
				return  _TableLayoutPanel.Created;
			}
		}		   
		/// <summary>
		/// Cursor is ambient. Until it is set, the panel shows its parent's cursor, and ResetCursor
		/// returns it to that. While UseWaitCursor is true it overrides this value.
		/// </summary>
		[DispId(47)]
		public Cursor Cursor
		{
			get
			{
				return  (Cursor) _TableLayoutPanel.Cursor;
			}
			set
			{
				_TableLayoutPanel.Cursor =  (System.Windows.Forms.Cursor) value;
			}
		}		   
		/// <summary>
		/// The binding collection has only a getter. Bindings added to it resolve their data
		/// sources against BindingContext.
		/// </summary>
		[DispId(48)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				return  (ControlBindingsCollection) _TableLayoutPanel.DataBindings;
			}
		}		   
		/// <summary>
		/// IsDisposed turns true after Dispose. Check it before using a wrapper whose panel other
		/// code may have disposed.
		/// </summary>
		[DispId(49)]
		public bool IsDisposed
		{
			get
			{
				return  _TableLayoutPanel.IsDisposed;
			}
		}		   
		/// <summary>
		/// Disposing is true while disposal is under way. RecreatingHandle covers the other case in
		/// which the native window goes away.
		/// </summary>
		[DispId(50)]
		public bool Disposing
		{
			get
			{
				return  _TableLayoutPanel.Disposing;
			}
		}		   
		/// <summary>
		/// Example: Dock Fill makes the panel take the parent's whole remaining client area, so
		/// sizes assigned directly have no lasting effect while it stays docked.
		/// </summary>
		[DispId(51)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return  _TableLayoutPanel.Dock;
			}
			set
			{
				_TableLayoutPanel.Dock =  value;
			}
		}		   
		/// <summary>
		/// Disabling the panel also blocks input to every child, and the children's Enabled values
		/// read false for as long as the panel is off.
		/// </summary>
		[DispId(52)]
		public bool Enabled
		{
			get
			{
				return  _TableLayoutPanel.Enabled;
			}
			set
			{
				_TableLayoutPanel.Enabled =  value;
			}
		}		   
		[DispId(53)]
		public bool Focused
		{
			get
			{
				return  _TableLayoutPanel.Focused;
			}
		}		   
		/// <summary>
		/// Font is ambient like BackColor and ForeColor. Children without their own font follow the
		/// panel's, so changing it can resize autosized children.
		/// </summary>
		[DispId(54)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return  (VallaRel.Drawing.Font) _TableLayoutPanel.Font;
			}
			set
			{
				_TableLayoutPanel.Font =  (System.Drawing.Font) value;
			}
		}		   
		/// <summary>
		/// ForeColor follows the parent until set, and ResetForeColor returns it to that.
		/// </summary>
		[DispId(55)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return  (VallaRel.Drawing.Color) _TableLayoutPanel.ForeColor;
			}
			set
			{
				_TableLayoutPanel.ForeColor =  (System.Drawing.Color) value;
			}
		}		   
		[DispId(56)]
		public IntPtr Handle
		{
			get
			{
				// Reading Handle forces the native window to be created if it does not exist yet,
				// which also raises HandleCreated.
				return  (IntPtr) _TableLayoutPanel.Handle;
			}
		}		   
		/// <summary>
		/// HasChildren matches testing whether the Controls collection has any entries.
		/// </summary>
		[DispId(57)]
		public bool HasChildren
		{
			get
			{
				return  _TableLayoutPanel.HasChildren;
			}
		}		   
		/// <summary>
		/// Height, Width, Left and Top are single-number views of Bounds. Setting one leaves the
		/// other three as they were.
		/// </summary>
		[DispId(58)]
		public Int32 Height
		{
			get
			{
				return  _TableLayoutPanel.Height;
			}
			set
			{
				_TableLayoutPanel.Height =  value;
			}
		}		   
		/// <summary>
		/// Unlike Handle, IsHandleCreated only reports and never creates the window, so it is the
		/// check to make before BeginInvoke or Invoke.
		/// </summary>
		[DispId(59)]
		public bool IsHandleCreated
		{
			get
			{
				return  _TableLayoutPanel.IsHandleCreated;
			}
		}		   
		[DispId(60)]
		public bool InvokeRequired
		{
			get
			{
				// InvokeRequired is true when the caller is not on the thread that created the
				// handle. Members called from such a thread should go through Invoke or
				// BeginInvoke.
				return  _TableLayoutPanel.InvokeRequired;
			}
		}		   
		/// <summary>
		/// IsAccessible marks the panel as visible to accessibility clients.
		/// </summary>
		[DispId(61)]
		public bool IsAccessible
		{
			get
			{
				return  _TableLayoutPanel.IsAccessible;
			}
			set
			{
				_TableLayoutPanel.IsAccessible =  value;
			}
		}		   
		/// <summary>
		/// IsMirrored is read-only and is true when the panel's window is laid out mirrored for
		/// right-to-left display.
		/// </summary>
		[DispId(62)]
		public bool IsMirrored
		{
			get
			{
				return  _TableLayoutPanel.IsMirrored;
			}
		}		   
		[DispId(63)]
		public Int32 Left
		{
			get
			{
				return  _TableLayoutPanel.Left;
			}
			set
			{
				_TableLayoutPanel.Left =  value;
			}
		}		   
		/// <summary>
		/// Location is relative to the parent's client area, not to the screen. Use PointToScreen
		/// to get screen coordinates.
		/// </summary>
		[DispId(64)]
		public VallaRel.Drawing.Point Location
		{
			get
			{
				return  (VallaRel.Drawing.Point) _TableLayoutPanel.Location;
			}
			set
			{
				_TableLayoutPanel.Location =  (System.Drawing.Point) value;
			}
		}		   
		/// <summary>
		/// Margin is space outside the panel that the parent's layout keeps free. Padding, further
		/// down, is space inside, between the border and the cells.
		/// </summary>
		[DispId(65)]
		public Padding Margin
		{
			get
			{
				return  (Padding) _TableLayoutPanel.Margin;
			}
			set
			{
				_TableLayoutPanel.Margin =  (System.Windows.Forms.Padding) value;
			}
		}		   
		/// <summary>
		/// A zero width or height in MaximumSize means no limit on that axis. Example: a
		/// MaximumSize of 0 by 300 caps only the height.
		/// </summary>
		[DispId(66)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get
			{
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.MaximumSize;
			}
			set
			{
				_TableLayoutPanel.MaximumSize =  (System.Drawing.Size) value;
			}
		}		   
		/// <summary>
		/// When MinimumSize exceeds MaximumSize on an axis, the platform raises MaximumSize to
		/// match, so set the two in an order that keeps them consistent.
		/// </summary>
		[DispId(67)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get
			{
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.MinimumSize;
			}
			set
			{
				_TableLayoutPanel.MinimumSize =  (System.Drawing.Size) value;
			}
		}		   
		/// <summary>
		/// Name is what the parent's Controls collection uses for lookup by string. It is not
		/// checked for uniqueness.
		/// </summary>
		[DispId(68)]
		public String Name
		{
			get
			{
				return  _TableLayoutPanel.Name;
			}
			set
			{
				_TableLayoutPanel.Name =  value;
			}
		}		   
		/// <summary>
		/// The parent comes back as a Control wrapper, so a form or panel parent is seen through
		/// its Control members here.
		/// </summary>
		[DispId(69)]
		public Control Parent
		{
			get
			{
				return  (Control) _TableLayoutPanel.Parent;
			}
			// Assigning a parent adds the panel to that parent's Controls and removes it from the
			// old one. Assigning null detaches it, and it then leaves the screen.
			set
			{
				_TableLayoutPanel.Parent =  (System.Windows.Forms.Control) value;
			}
		}		   
		[DispId(70)]
		public String ProductName
		{
			get
			{
				return  _TableLayoutPanel.ProductName;
			}
		}		   
		[DispId(71)]
		public String ProductVersion
		{
			get
			{
				return  _TableLayoutPanel.ProductVersion;
			}
		}		   
		/// <summary>
		/// RecreatingHandle is true while the platform replaces the native window, for example
		/// after a style change that needs a new window.
		/// </summary>
		[DispId(72)]
		public bool RecreatingHandle
		{
			get
			{
				return  _TableLayoutPanel.RecreatingHandle;
			}
		}		   
		/// <summary>
		/// Region clips the panel's window to a shape. The panel keeps the region object, so it
		/// must stay alive while assigned.
		/// </summary>
		[DispId(73)]
		public VallaRel.Drawing.Region Region
		{
			get
			{
				return  (VallaRel.Drawing.Region) _TableLayoutPanel.Region;
			}
			set
			{
				_TableLayoutPanel.Region =  (System.Drawing.Region) value;
			}
		}		   
		/// <summary>
		/// Right is Left plus Width. Example: Left 20 and Width 100 give Right 120.
		/// </summary>
		[DispId(74)]
		public Int32 Right
		{
			get
			{
				return  _TableLayoutPanel.Right;
			}
		}		   
		/// <summary>
		/// RightToLeft Inherit follows the parent, and ResetRightToLeft returns the value to
		/// Inherit.
		/// </summary>
		[DispId(75)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return  _TableLayoutPanel.RightToLeft;
			}
			set
			{
				_TableLayoutPanel.RightToLeft =  value;
			}
		}		   
		/// <summary>
		/// Site is set by a component container such as a designer. A sited panel reports that
		/// container through Container.
		/// </summary>
		[DispId(76)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// Site crosses as an interface wrapper. Setting it unwraps the host's object back
				// to the .NET interface before assigning it.
				return  ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_TableLayoutPanel.Site);
			}
			set
			{
				_TableLayoutPanel.Site =  ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}		   
		[DispId(77)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.Size;
			}
			set
			{
				_TableLayoutPanel.Size =  (System.Drawing.Size) value;
			}
		}		   
		/// <summary>
		/// TabIndex orders focus among siblings in the same parent. It does not affect the order of
		/// cells in the table.
		/// </summary>
		[DispId(78)]
		public Int32 TabIndex
		{
			get
			{
				return  _TableLayoutPanel.TabIndex;
			}
			set
			{
				_TableLayoutPanel.TabIndex =  value;
			}
		}		   
		[DispId(79)]
		public object Tag
		{
			get
			{
				// The plain Tag passes the raw object through for managed callers.
				return  _TableLayoutPanel.Tag;
			}
			// This setter stores the object as given, without unwrapping it, unlike the Tag_
			// setter below.
			set
			{
				_TableLayoutPanel.Tag =  value;
			}
		}		   
		/// <summary>
		/// Tag_ is the host-facing twin of Tag. It stores the unwrapped .NET object, so Tag and
		/// Tag_ read and write the same slot.
		/// </summary>
		[DispId(80)]
		public ClrObject Tag_
		{
			// The getter wraps whatever Tag holds, including a value stored through the plain Tag
			// setter.
			get
			{
				return  ClrUtils.AsClrObject(_TableLayoutPanel.Tag);
			}
			set
			{
				_TableLayoutPanel.Tag =  ClrUtils.UnwrapObject(value);
			}
		}		   
		[DispId(81)]
		public Int32 Top
		{
			get
			{
				return  _TableLayoutPanel.Top;
			}
			set
			{
				_TableLayoutPanel.Top =  value;
			}
		}		   
		/// <summary>
		/// TopLevelControl walks up the parent chain to the top-level window, such as the form, and
		/// is null while the panel is not attached to one.
		/// </summary>
		[DispId(82)]
		public Control TopLevelControl
		{
			get
			{
				return  (Control) _TableLayoutPanel.TopLevelControl;
			}
		}		   
		/// <summary>
		/// UseWaitCursor true shows the wait cursor over the panel and all its children. False
		/// returns them to their own Cursor values.
		/// </summary>
		[DispId(83)]
		public bool UseWaitCursor
		{
			get
			{
				return  _TableLayoutPanel.UseWaitCursor;
			}
			set
			{
				_TableLayoutPanel.UseWaitCursor =  value;
			}
		}		   
		/// <summary>
		/// Visible reads false while any ancestor is hidden, even after true was assigned, so a
		/// read straight after setting true can still return false.
		/// </summary>
		[DispId(84)]
		public bool Visible
		{
			get
			{
				return  _TableLayoutPanel.Visible;
			}
			// Setting false hides the children with the panel, and their own Visible values then
			// read false until the panel is shown again.
			set
			{
				_TableLayoutPanel.Visible =  value;
			}
		}		   
		[DispId(85)]
		public Int32 Width
		{
			get
			{
				return  _TableLayoutPanel.Width;
			}
			set
			{
				_TableLayoutPanel.Width =  value;
			}
		}		   
		/// <summary>
		/// The window target receives the messages sent to the panel's window, so replacing it
		/// changes how every message is handled.
		/// </summary>
		[DispId(86)]
		public IWindowTarget WindowTarget
		{
			get
			{
				// WindowTarget is exchanged as an interface wrapper. Setting it replaces the
				// panel's message target with the unwrapped object.
				return  ClrUtils.Wrap<IWindowTarget>(_TableLayoutPanel.WindowTarget);
			}
			set
			{
				_TableLayoutPanel.WindowTarget =  ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			}
		}		   
		/// <summary>
		/// PreferredSize is the size the panel would take to fit its content with no size limit.
		/// GetPreferredSize computes the same against a proposed size.
		/// </summary>
		[DispId(87)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				return  (VallaRel.Drawing.Size) _TableLayoutPanel.PreferredSize;
			}
		}		   
		/// <summary>
		/// Padding shrinks the area the cells are laid out in. Example: a Padding of 10 on every
		/// side in a 200 by 100 client area leaves 180 by 80 for cells.
		/// </summary>
		[DispId(88)]
		public Padding Padding
		{
			get
			{
				return  (Padding) _TableLayoutPanel.Padding;
			}
			set
			{
				_TableLayoutPanel.Padding =  (System.Windows.Forms.Padding) value;
			}
		}		   
		/// <summary>
		/// ImeMode sets the input method editor state used while the panel has focus, and
		/// ResetImeMode restores the default.
		/// </summary>
		[DispId(89)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return  _TableLayoutPanel.ImeMode;
			}
			set
			{
				_TableLayoutPanel.ImeMode =  value;
			}
		}		   
		/// <summary>
		/// Container comes back as an interface wrapper, matching the way Site crosses.
		/// </summary>
		[DispId(90)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// Container is read-only here. It is null until the panel is added to a component
				// container.
				return  ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_TableLayoutPanel.Container);
			}
		}	

	//Event Handlers		   
	
		[DispId(91)]
		public void Add_CellPaint(TableLayoutCellPaintEventHandler Event)
		{
			// A null handler is ignored and nothing is subscribed.
			if (Event != null)
				_TableLayoutPanel.CellPaint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TableLayoutCellPaintEventHandler>("CellPaint", _TableLayoutPanel, Event, new System.Windows.Forms.TableLayoutCellPaintEventHandler(
				(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e ) => { Event((object) sender, (TableLayoutCellPaintEventArgs) e); } ));
						
		}
		
		[DispId(92)]
		public void Remove_CellPaint(TableLayoutCellPaintEventHandler Event)
		{
			// ClrEventCallbacks hands back the delegate that Add_CellPaint subscribed for this
			// handler, so this detaches it.
			if (Event != null)
				_TableLayoutPanel.CellPaint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TableLayoutCellPaintEventHandler>("CellPaint", _TableLayoutPanel, Event, new System.Windows.Forms.TableLayoutCellPaintEventHandler(
				(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e ) => { Event((object) sender, (TableLayoutCellPaintEventArgs) e); } ));
						
		}
		
		/// <summary>
		/// CellPaint fires once for each cell while the panel paints its background, and the event
		/// data carries the cell's row, column and bounds. A slow handler is therefore repeated per
		/// cell. Example: a 4 by 5 table raises it 20 times in one full paint.
		/// </summary>
		[DispId(93)]
		public void Add_CellPaint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Callbacks are registered under the event's name as a string. The name must match the
			// panel's event name exactly, including case, or the registry cannot attach it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellPaint" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(94)]
		public void Remove_CellPaint(IntPtr FunctionPointer)
		{
			// A native callback is removed by its function pointer alone. The host object given at
			// registration takes no part in removal.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellPaint", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(95)]
		public void Add_CellPaint(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This delegate overload shares the same name-keyed registry as the pointer overload,
			// so each event can take native pointers, delegates, or both.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellPaint" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(96)]
		public void Remove_CellPaint(Delegate ADelegate)
		{
			// Removal matches on the delegate instance passed in. Pass the same delegate that was
			// registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellPaint", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// AutoSizeChanged fires when the AutoSize flag itself changes, not when the panel resizes
		/// because of it; use SizeChanged or Resize for that. In every typed Add_ member here the
		/// host handler receives the platform panel as sender, not this wrapper.
		/// </summary>
		[DispId(97)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// The same null guard and adapting lambda pattern applies to every typed Add_ and
			// Remove_ pair below.
			if (Event != null)
				_TableLayoutPanel.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		/// <summary>
		/// TakeHandler gets the same event name, panel and host handler that KeepHandler got, so
		/// pass the very handler object that was used with Add_AutoSizeChanged.
		/// </summary>
		[DispId(98)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(99)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Every pointer and delegate Add_ and Remove_ member below follows this pattern and
			// differs only in the event name string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(100)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TableLayoutPanel, FunctionPointer);
		}

		/// <summary>
		/// A plain delegate registered here goes straight to the registry and is not wrapped in the
		/// adapting lambda that the typed Add_AutoSizeChanged builds.
		/// </summary>
		[DispId(101)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(102)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// KeyUp fires when the key is released. Key events reach the panel only while the panel
		/// itself holds focus; a focused child raises its own key events instead.
		/// </summary>
		[DispId(103)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TableLayoutPanel, Event, new System.Windows.Forms.KeyEventHandler(
				(object sender, System.Windows.Forms.KeyEventArgs e ) => { Event((object) sender, (KeyEventArgs) e); } ));
						
		}
		
		[DispId(104)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TableLayoutPanel, Event, new System.Windows.Forms.KeyEventHandler(
				(object sender, System.Windows.Forms.KeyEventArgs e ) => { Event((object) sender, (KeyEventArgs) e); } ));
						
		}
		
		[DispId(105)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(106)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(107)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(108)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// KeyDown reports the key code with its modifiers and repeats while the key is held.
		/// Example: holding Shift and pressing A gives a KeyDown for the A key with Shift set, then
		/// a KeyPress with the character 'A'.
		/// </summary>
		[DispId(109)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TableLayoutPanel, Event, new System.Windows.Forms.KeyEventHandler(
				(object sender, System.Windows.Forms.KeyEventArgs e ) => { Event((object) sender, (KeyEventArgs) e); } ));
						
		}
		
		[DispId(110)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TableLayoutPanel, Event, new System.Windows.Forms.KeyEventHandler(
				(object sender, System.Windows.Forms.KeyEventArgs e ) => { Event((object) sender, (KeyEventArgs) e); } ));
						
		}
		
		[DispId(111)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(112)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(113)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(114)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// KeyPress carries the typed character rather than the key, so keys with no character,
		/// such as the arrow keys, produce KeyDown and KeyUp but no KeyPress.
		/// </summary>
		[DispId(115)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TableLayoutPanel, Event, new System.Windows.Forms.KeyPressEventHandler(
				(object sender, System.Windows.Forms.KeyPressEventArgs e ) => { Event((object) sender, (KeyPressEventArgs) e); } ));
						
		}
		
		[DispId(116)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TableLayoutPanel, Event, new System.Windows.Forms.KeyPressEventHandler(
				(object sender, System.Windows.Forms.KeyPressEventArgs e ) => { Event((object) sender, (KeyPressEventArgs) e); } ));
						
		}
		
		[DispId(117)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(118)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(119)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(120)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// TextChanged fires when Text takes a new value. Assigning the current text again does not
		/// raise it.
		/// </summary>
		[DispId(121)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(122)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(123)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(124)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(125)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(126)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Scroll fires when a scroll bar is moved, with the old and new values in the event data.
		/// Example: dragging down 40 pixels from the top gives an old value of 0 and a new value of
		/// 40.
		/// </summary>
		[DispId(127)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _TableLayoutPanel, Event, new System.Windows.Forms.ScrollEventHandler(
				(object sender, System.Windows.Forms.ScrollEventArgs e ) => { Event((object) sender, (ScrollEventArgs) e); } ));
						
		}
		
		[DispId(128)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _TableLayoutPanel, Event, new System.Windows.Forms.ScrollEventHandler(
				(object sender, System.Windows.Forms.ScrollEventArgs e ) => { Event((object) sender, (ScrollEventArgs) e); } ));
						
		}
		
		[DispId(129)]
		public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(130)]
		public void Remove_Scroll(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(131)]
		public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(132)]
		public void Remove_Scroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// BackColorChanged also fires when the panel takes a new color from its parent, not only
		/// when its own BackColor is assigned.
		/// </summary>
		[DispId(133)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(134)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(135)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(136)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(137)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(138)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// BackgroundImageChanged fires when a different image is assigned, including null.
		/// </summary>
		[DispId(139)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(140)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(141)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(142)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(143)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(144)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// BackgroundImageLayoutChanged fires when the tiling, stretching or centering mode for the
		/// background image changes.
		/// </summary>
		[DispId(145)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(146)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(147)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(148)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(149)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(150)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// BindingContextChanged fires when the panel's own context is set and when an inherited
		/// one changes through the parent.
		/// </summary>
		[DispId(151)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(152)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(153)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(154)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(155)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(156)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// CausesValidationChanged fires when the CausesValidation flag is switched.
		/// </summary>
		[DispId(157)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(158)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(159)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(160)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(161)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(162)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ClientSizeChanged can fire without any change to the outer Size, for example when
		/// BorderStyle changes and the border takes more or less room.
		/// </summary>
		[DispId(163)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(164)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(165)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(166)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(167)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(168)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ContextMenuChanged fires when a different ContextMenu is assigned.
		/// </summary>
		[DispId(169)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(170)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(171)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(172)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(173)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(174)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ContextMenuStripChanged fires when a different ContextMenuStrip is assigned, separately
		/// from ContextMenuChanged.
		/// </summary>
		[DispId(175)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(176)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(177)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(178)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(179)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(180)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// CursorChanged fires for an assigned cursor and for a cursor change taken over from the
		/// parent.
		/// </summary>
		[DispId(181)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(182)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(183)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(184)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(185)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(186)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// DockChanged fires when the Dock value changes, including when setting Anchor resets it.
		/// </summary>
		[DispId(187)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(188)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(189)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(190)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(191)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(192)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// EnabledChanged also fires when disabling or enabling the parent changes the panel's
		/// effective Enabled value.
		/// </summary>
		[DispId(193)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(194)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(195)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(196)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(197)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(198)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// FontChanged fires for an inherited font change too, and autosized children can
		/// re-measure after it.
		/// </summary>
		[DispId(199)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(200)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(201)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(202)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(203)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(204)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ForeColorChanged fires for an assigned color and for one taken over from the parent.
		/// </summary>
		[DispId(205)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(206)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(207)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(208)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(209)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(210)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// LocationChanged and Move both fire when the location changes. Neither carries the new
		/// position, so read Location in the handler.
		/// </summary>
		[DispId(211)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(212)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(213)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(214)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(215)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(216)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MarginChanged fires when Margin changes, which can make the parent lay out again.
		/// </summary>
		[DispId(217)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(218)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(219)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(220)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(221)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(222)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// RegionChanged fires when a different clipping region is assigned.
		/// </summary>
		[DispId(223)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(224)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(225)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(226)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(227)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(228)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// RightToLeftChanged fires for an assigned value and for one taken over from the parent.
		/// </summary>
		[DispId(229)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(230)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(231)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(232)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(233)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(234)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// SizeChanged and Resize both fire when the size changes. Neither carries the new size, so
		/// read Size or ClientSize in the handler.
		/// </summary>
		[DispId(235)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(236)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(237)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(238)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(239)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(240)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// TabIndexChanged fires when the panel's place in its parent's tab order changes.
		/// </summary>
		[DispId(241)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(242)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(243)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(244)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(245)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(246)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// TabStopChanged fires when the TabStop flag is switched.
		/// </summary>
		[DispId(247)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(248)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(249)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(250)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(251)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(252)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// VisibleChanged fires when the effective visibility changes, including when a hidden
		/// parent is shown, so read Visible in the handler for the current state.
		/// </summary>
		[DispId(253)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(254)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(255)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(256)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(257)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(258)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Click carries no button or position; subscribe to MouseClick when those are needed. A
		/// press and release over the panel raises both.
		/// </summary>
		[DispId(259)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(260)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(261)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(262)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(263)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(264)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ControlAdded fires after a child joins Controls, and the event data names that child.
		/// </summary>
		[DispId(265)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TableLayoutPanel, Event, new System.Windows.Forms.ControlEventHandler(
				(object sender, System.Windows.Forms.ControlEventArgs e ) => { Event((object) sender, (ControlEventArgs) e); } ));
						
		}
		
		[DispId(266)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TableLayoutPanel, Event, new System.Windows.Forms.ControlEventHandler(
				(object sender, System.Windows.Forms.ControlEventArgs e ) => { Event((object) sender, (ControlEventArgs) e); } ));
						
		}
		
		[DispId(267)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(268)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(269)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(270)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ControlRemoved fires after a child leaves Controls, including when the child's Parent is
		/// set to another control.
		/// </summary>
		[DispId(271)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TableLayoutPanel, Event, new System.Windows.Forms.ControlEventHandler(
				(object sender, System.Windows.Forms.ControlEventArgs e ) => { Event((object) sender, (ControlEventArgs) e); } ));
						
		}
		
		[DispId(272)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TableLayoutPanel, Event, new System.Windows.Forms.ControlEventHandler(
				(object sender, System.Windows.Forms.ControlEventArgs e ) => { Event((object) sender, (ControlEventArgs) e); } ));
						
		}
		
		[DispId(273)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(274)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(275)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(276)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// DragDrop fires only when AllowDrop is true and the last DragEnter or DragOver left an
		/// Effect other than None. The dropped data arrives in the event data.
		/// </summary>
		[DispId(277)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TableLayoutPanel, Event, new System.Windows.Forms.DragEventHandler(
				(object sender, System.Windows.Forms.DragEventArgs e ) => { Event((object) sender, (DragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(278)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TableLayoutPanel, Event, new System.Windows.Forms.DragEventHandler(
				(object sender, System.Windows.Forms.DragEventArgs e ) => { Event((object) sender, (DragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(279)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(280)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(281)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(282)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// DragEnter is where a handler sets Effect. Leaving it at None keeps DragOver from
		/// accepting and DragDrop from firing.
		/// </summary>
		[DispId(283)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TableLayoutPanel, Event, new System.Windows.Forms.DragEventHandler(
				(object sender, System.Windows.Forms.DragEventArgs e ) => { Event((object) sender, (DragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(284)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TableLayoutPanel, Event, new System.Windows.Forms.DragEventHandler(
				(object sender, System.Windows.Forms.DragEventArgs e ) => { Event((object) sender, (DragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(285)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(286)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(287)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(288)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// DragOver fires repeatedly while the pointer moves over the panel during a drag, so
		/// handlers should be quick. It can change Effect from one position to the next.
		/// </summary>
		[DispId(289)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TableLayoutPanel, Event, new System.Windows.Forms.DragEventHandler(
				(object sender, System.Windows.Forms.DragEventArgs e ) => { Event((object) sender, (DragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(290)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TableLayoutPanel, Event, new System.Windows.Forms.DragEventHandler(
				(object sender, System.Windows.Forms.DragEventArgs e ) => { Event((object) sender, (DragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(291)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(292)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(293)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(294)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// DragLeave fires when a drag leaves the panel without dropping, and carries no drag data.
		/// </summary>
		[DispId(295)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(296)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(297)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(298)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(299)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(300)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// GiveFeedback fires on the drag source, that is, on this panel while a DoDragDrop it
		/// started is running, and lets the handler choose the cursor.
		/// </summary>
		[DispId(301)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TableLayoutPanel, Event, new System.Windows.Forms.GiveFeedbackEventHandler(
				(object sender, System.Windows.Forms.GiveFeedbackEventArgs e ) => { Event((object) sender, (GiveFeedbackEventArgs_Forms) e); } ));
						
		}
		
		[DispId(302)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TableLayoutPanel, Event, new System.Windows.Forms.GiveFeedbackEventHandler(
				(object sender, System.Windows.Forms.GiveFeedbackEventArgs e ) => { Event((object) sender, (GiveFeedbackEventArgs_Forms) e); } ));
						
		}
		
		[DispId(303)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(304)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(305)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(306)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// HandleCreated fires each time a native window is made, which can be more than once when
		/// the handle is recreated.
		/// </summary>
		[DispId(307)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(308)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(309)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(310)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(311)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(312)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// HandleDestroyed fires when the window goes away, on disposal and during handle
		/// recreation; RecreatingHandle and Disposing tell the two apart.
		/// </summary>
		[DispId(313)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(314)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(315)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(316)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(317)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(318)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// HelpRequested fires for the F1 key or the help button. Setting Handled in the event data
		/// stops the request from moving up to the parent.
		/// </summary>
		[DispId(319)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			// HelpRequested keeps the platform parameter name, hlpevent, but is otherwise adapted
			// like the other events.
			if (Event != null)
				_TableLayoutPanel.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TableLayoutPanel, Event, new System.Windows.Forms.HelpEventHandler(
				(object sender, System.Windows.Forms.HelpEventArgs hlpevent ) => { Event((object) sender, (HelpEventArgs) hlpevent); } ));
						
		}
		
		[DispId(320)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TableLayoutPanel, Event, new System.Windows.Forms.HelpEventHandler(
				(object sender, System.Windows.Forms.HelpEventArgs hlpevent ) => { Event((object) sender, (HelpEventArgs) hlpevent); } ));
						
		}
		
		[DispId(321)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(322)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(323)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(324)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Invalidated carries the invalidated rectangle in client coordinates and fires when an
		/// area is marked, before it is repainted.
		/// </summary>
		[DispId(325)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TableLayoutPanel, Event, new System.Windows.Forms.InvalidateEventHandler(
				(object sender, System.Windows.Forms.InvalidateEventArgs e ) => { Event((object) sender, (InvalidateEventArgs) e); } ));
						
		}
		
		[DispId(326)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TableLayoutPanel, Event, new System.Windows.Forms.InvalidateEventHandler(
				(object sender, System.Windows.Forms.InvalidateEventArgs e ) => { Event((object) sender, (InvalidateEventArgs) e); } ));
						
		}
		
		[DispId(327)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(328)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(329)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(330)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// PaddingChanged fires when Padding changes, which also changes the area left for cells.
		/// </summary>
		[DispId(331)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(332)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(333)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(334)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(335)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(336)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// The Graphics in the event data is valid only while the handler runs, so it cannot be
		/// kept for later drawing. Paint fires after the background, and with it the CellPaint
		/// calls, has been painted.
		/// </summary>
		[DispId(337)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TableLayoutPanel, Event, new System.Windows.Forms.PaintEventHandler(
				(object sender, System.Windows.Forms.PaintEventArgs e ) => { Event((object) sender, (PaintEventArgs) e); } ));
						
		}
		
		[DispId(338)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TableLayoutPanel, Event, new System.Windows.Forms.PaintEventHandler(
				(object sender, System.Windows.Forms.PaintEventArgs e ) => { Event((object) sender, (PaintEventArgs) e); } ));
						
		}
		
		[DispId(339)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(340)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(341)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(342)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// QueryContinueDrag fires on the drag source while a drag started with DoDragDrop runs. By
		/// default Escape cancels the drag and releasing the mouse button drops.
		/// </summary>
		[DispId(343)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TableLayoutPanel, Event, new System.Windows.Forms.QueryContinueDragEventHandler(
				(object sender, System.Windows.Forms.QueryContinueDragEventArgs e ) => { Event((object) sender, (QueryContinueDragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(344)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_TableLayoutPanel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TableLayoutPanel, Event, new System.Windows.Forms.QueryContinueDragEventHandler(
				(object sender, System.Windows.Forms.QueryContinueDragEventArgs e ) => { Event((object) sender, (QueryContinueDragEventArgs_Forms) e); } ));
						
		}
		
		[DispId(345)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(346)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(347)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(348)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// QueryAccessibilityHelp fires when an accessibility client asks the panel for help text.
		/// </summary>
		[DispId(349)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TableLayoutPanel, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler(
				(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e ) => { Event((object) sender, (QueryAccessibilityHelpEventArgs) e); } ));
						
		}
		
		[DispId(350)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TableLayoutPanel, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler(
				(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e ) => { Event((object) sender, (QueryAccessibilityHelpEventArgs) e); } ));
						
		}
		
		[DispId(351)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(352)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(353)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(354)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// DoubleClick carries no button or position; MouseDoubleClick carries both.
		/// </summary>
		[DispId(355)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(356)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(357)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(358)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(359)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(360)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Enter fires when focus moves into the panel or any of its children from outside. Moving
		/// between two children does not raise it again.
		/// </summary>
		[DispId(361)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(362)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(363)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(364)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(365)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(366)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// GotFocus fires only when the panel itself takes focus, not a child; Enter is the event
		/// for focus arriving anywhere inside.
		/// </summary>
		[DispId(367)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(368)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(369)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(370)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(371)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(372)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Layout fires when the panel lays out its children, for example after ResumeLayout or
		/// PerformLayout. The event data names the control and property that caused it.
		/// </summary>
		[DispId(373)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TableLayoutPanel, Event, new System.Windows.Forms.LayoutEventHandler(
				(object sender, System.Windows.Forms.LayoutEventArgs e ) => { Event((object) sender, (LayoutEventArgs) e); } ));
						
		}
		
		[DispId(374)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TableLayoutPanel, Event, new System.Windows.Forms.LayoutEventHandler(
				(object sender, System.Windows.Forms.LayoutEventArgs e ) => { Event((object) sender, (LayoutEventArgs) e); } ));
						
		}
		
		[DispId(375)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(376)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(377)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(378)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Leave fires when focus moves from the panel or any child to a control outside the panel.
		/// </summary>
		[DispId(379)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(380)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(381)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(382)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(383)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(384)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// LostFocus fires only when the panel itself gives up focus.
		/// </summary>
		[DispId(385)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(386)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(387)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(388)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(389)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(390)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseClick carries the button, click count and client position. Example: a left click at
		/// (12, 30) in the client area gives Button Left and Location (12, 30).
		/// </summary>
		[DispId(391)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(392)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(393)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(394)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(395)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(396)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseDoubleClick carries the same data as MouseClick, with a click count of 2.
		/// </summary>
		[DispId(397)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(398)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(399)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(400)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(401)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(402)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseCaptureChanged fires when the panel loses mouse capture, whether released by the
		/// code or taken by another window.
		/// </summary>
		[DispId(403)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(404)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(405)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(406)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(407)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(408)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseDown captures the mouse for the pressed button by default, so MouseMove and MouseUp
		/// keep arriving even if the pointer leaves the panel before release.
		/// </summary>
		[DispId(409)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(410)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(411)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(412)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(413)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(414)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseEnter fires when the pointer enters the panel's area.
		/// </summary>
		[DispId(415)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(416)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(417)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(418)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(419)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(420)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseLeave fires when the pointer leaves the panel's area, including when it moves onto
		/// a child.
		/// </summary>
		[DispId(421)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(422)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(423)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(424)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(425)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(426)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseHover fires once after the pointer rests over the panel for the system hover time,
		/// and not again until the pointer leaves and comes back.
		/// </summary>
		[DispId(427)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(428)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(429)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(430)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(431)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(432)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseMove can fire many times a second, so handlers should be quick. Positions are in
		/// client coordinates.
		/// </summary>
		[DispId(433)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(434)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(435)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(436)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(437)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(438)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// MouseUp fires when a button is released and reports which button in the event data.
		/// </summary>
		[DispId(439)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(440)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(441)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(442)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(443)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(444)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Delta in the event data counts 120 per wheel notch. Example: a Delta of -240 means two
		/// notches turned toward the user.
		/// </summary>
		[DispId(445)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(446)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TableLayoutPanel, Event, new System.Windows.Forms.MouseEventHandler(
				(object sender, System.Windows.Forms.MouseEventArgs e ) => { Event((object) sender, (MouseEventArgs) e); } ));
						
		}
		
		[DispId(447)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(448)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(449)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(450)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Move fires alongside LocationChanged whenever the location changes.
		/// </summary>
		[DispId(451)]
		public void Add_Move(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(452)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(453)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(454)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(455)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(456)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// PreviewKeyDown fires before KeyDown and lets a handler mark a key such as an arrow or
		/// Tab as an input key, so it reaches KeyDown instead of being used to move focus.
		/// </summary>
		[DispId(457)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TableLayoutPanel, Event, new System.Windows.Forms.PreviewKeyDownEventHandler(
				(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e ) => { Event((object) sender, (PreviewKeyDownEventArgs) e); } ));
						
		}
		
		[DispId(458)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TableLayoutPanel, Event, new System.Windows.Forms.PreviewKeyDownEventHandler(
				(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e ) => { Event((object) sender, (PreviewKeyDownEventArgs) e); } ));
						
		}
		
		[DispId(459)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(460)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(461)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(462)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Resize fires alongside SizeChanged whenever the size changes.
		/// </summary>
		[DispId(463)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(464)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(465)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(466)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(467)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(468)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ChangeUICues fires when focus rectangles or keyboard cue display change, for example
		/// when the Alt key makes access key underlines visible.
		/// </summary>
		[DispId(469)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TableLayoutPanel, Event, new System.Windows.Forms.UICuesEventHandler(
				(object sender, System.Windows.Forms.UICuesEventArgs e ) => { Event((object) sender, (UICuesEventArgs) e); } ));
						
		}
		
		[DispId(470)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TableLayoutPanel, Event, new System.Windows.Forms.UICuesEventHandler(
				(object sender, System.Windows.Forms.UICuesEventArgs e ) => { Event((object) sender, (UICuesEventArgs) e); } ));
						
		}
		
		[DispId(471)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(472)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(473)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(474)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// StyleChanged fires when the panel's control styles change.
		/// </summary>
		[DispId(475)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(476)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(477)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(478)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(479)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(480)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// SystemColorsChanged fires when the system color settings change, and controls whose
		/// colors follow system defaults repaint with the new ones.
		/// </summary>
		[DispId(481)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(482)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(483)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(484)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(485)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(486)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Validating fires as focus leaves, when CausesValidation applies. Setting Cancel in the
		/// event data keeps focus where it is and skips Validated.
		/// </summary>
		[DispId(487)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _TableLayoutPanel, Event, new System.ComponentModel.CancelEventHandler(
				(object sender, System.ComponentModel.CancelEventArgs e ) => { Event((object) sender, (VallaRel.ComponentModel.CancelEventArgs) e); } ));
						
		}
		
		[DispId(488)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _TableLayoutPanel, Event, new System.ComponentModel.CancelEventHandler(
				(object sender, System.ComponentModel.CancelEventArgs e ) => { Event((object) sender, (VallaRel.ComponentModel.CancelEventArgs) e); } ));
						
		}
		
		[DispId(489)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(490)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(491)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(492)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// Validated fires only after Validating has finished without being cancelled.
		/// </summary>
		[DispId(493)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(494)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(495)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(496)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(497)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(498)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ParentChanged fires when the panel joins or leaves a parent, including when Parent is
		/// set to null.
		/// </summary>
		[DispId(499)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(500)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(501)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(502)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(503)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(504)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TableLayoutPanel, ADelegate);
		}

		/// <summary>
		/// ImeModeChanged fires when the ImeMode value changes.
		/// </summary>
		[DispId(505)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(506)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(507)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(508)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(509)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(510)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TableLayoutPanel, ADelegate);
		}

		[DispId(511)]
		public void Add_Disposed(EventHandler Event)
		{
			// Disposed is raised when the panel itself is disposed, including through this
			// wrapper's Dispose.
			if (Event != null)
				_TableLayoutPanel.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(512)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_TableLayoutPanel.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TableLayoutPanel, Event, new System.EventHandler(
				(object sender, System.EventArgs e ) => { Event((object) sender, (EventArgs) e); } ));
						
		}
		
		[DispId(513)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed" , _TableLayoutPanel, DelphiObject, FunctionPointer );
		}
		
		[DispId(514)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TableLayoutPanel, FunctionPointer);
		}

		[DispId(515)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed" , _TableLayoutPanel, DelphiObject, ADelegate );
		}
		
		[DispId(516)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TableLayoutPanel, ADelegate);
		}
		
	//Methods        

		[DispId(517)]
		public void SetRow(Control control, int row )
		{  
			// Row, column and span setters take the host's control wrapper, cast it back to the
			// platform control, and leave placement to the panel.
			_TableLayoutPanel.SetRow((System.Windows.Forms.Control) control, row );
		}
		
		/// <summary>
		/// SetColumn fixes the child's column, and -1 hands the choice back to automatic flow.
		/// Example: SetColumn(c, 2) with SetRow(c, 1) pins c to the third column of the second row,
		/// counting from zero.
		/// </summary>
		[DispId(518)]
		public void SetColumn(Control control, int column )
		{  
			_TableLayoutPanel.SetColumn((System.Windows.Forms.Control) control, column );
		}
		
		/// <summary>
		/// Returns the stored span, which is 1 unless SetColumnSpan changed it.
		/// </summary>
		[DispId(519)]
		public Int32 GetColumnSpan(Control control )
		{  
			return  _TableLayoutPanel.GetColumnSpan((System.Windows.Forms.Control) control);
		}
		
		/// <summary>
		/// A span below 1 is refused by the panel. Example: a span of 2 on a child in column 1 of a
		/// three-column table covers columns 1 and 2.
		/// </summary>
		[DispId(520)]
		public void SetColumnSpan(Control control, int value )
		{  
			_TableLayoutPanel.SetColumnSpan((System.Windows.Forms.Control) control, value );
		}
		
		/// <summary>
		/// Returns the stored row span, which is 1 unless SetRowSpan changed it.
		/// </summary>
		[DispId(521)]
		public Int32 GetRowSpan(Control control )
		{  
			return  _TableLayoutPanel.GetRowSpan((System.Windows.Forms.Control) control);
		}
		
		/// <summary>
		/// Example: a row span of 3 on a child in row 0 covers rows 0 to 2, and those cells are not
		/// offered to other children.
		/// </summary>
		[DispId(522)]
		public void SetRowSpan(Control control, int value )
		{  
			_TableLayoutPanel.SetRowSpan((System.Windows.Forms.Control) control, value );
		}
		
		/// <summary>
		/// Returns the stored row, which is -1 for a child placed automatically;
		/// GetPositionFromControl gives the row the child actually has.
		/// </summary>
		[DispId(523)]
		public Int32 GetRow(Control control )
		{  
			return  _TableLayoutPanel.GetRow((System.Windows.Forms.Control) control);
		}
		
		[DispId(524)]
		public TableLayoutPanelCellPosition GetCellPosition(Control control )
		{  
			// GetCellPosition returns the position the panel stored, which can be -1 in either
			// part for a control placed automatically. GetPositionFromControl returns the position
			// actually in use after layout.
			return  (TableLayoutPanelCellPosition) _TableLayoutPanel.GetCellPosition((System.Windows.Forms.Control) control);
		}
		
		/// <summary>
		/// Sets row and column together from one position value, which is cast to the platform
		/// struct first. A -1 in either part leaves that part automatic.
		/// </summary>
		[DispId(525)]
		public void SetCellPosition(Control control, TableLayoutPanelCellPosition position )
		{  
			_TableLayoutPanel.SetCellPosition((System.Windows.Forms.Control) control, (System.Windows.Forms.TableLayoutPanelCellPosition) position );
		}
		
		/// <summary>
		/// Returns the stored column, which is -1 for a child placed automatically.
		/// </summary>
		[DispId(526)]
		public Int32 GetColumn(Control control )
		{  
			return  _TableLayoutPanel.GetColumn((System.Windows.Forms.Control) control);
		}
		
		/// <summary>
		/// Column and row count from zero, and an empty cell yields no control.
		/// </summary>
		[DispId(527)]
		public Control GetControlFromPosition(int column, int row )
		{  
			// Column comes before row here, the reverse of SetRow and SetColumn's argument roles.
			return  (Control) _TableLayoutPanel.GetControlFromPosition(column, row);
		}
		
		/// <summary>
		/// Returns the cell the layout placed the child in, so it reflects the last layout. For a
		/// control that is not a child of this panel the platform returns (-1, -1).
		/// </summary>
		[DispId(528)]
		public TableLayoutPanelCellPosition GetPositionFromControl(Control control )
		{  
			return  (TableLayoutPanelCellPosition) _TableLayoutPanel.GetPositionFromControl((System.Windows.Forms.Control) control);
		}
		
		/// <summary>
		/// The array has one entry per column in use, giving widths in pixels from left to right.
		/// </summary>
		[DispId(529)]
		public Int32Array GetColumnWidths()
		{  
			// Widths and heights are computed from the current layout. Call them after layout has
			// run, or the values can be stale.
			return  (Int32Array) _TableLayoutPanel.GetColumnWidths();
		}
		
		/// <summary>
		/// Example: two rows styled Absolute 30 and Percent 100 in a 130-pixel-high panel with no
		/// padding or cell borders give heights of 30 and 100.
		/// </summary>
		[DispId(530)]
		public Int32Array GetRowHeights()
		{  
			return  (Int32Array) _TableLayoutPanel.GetRowHeights();
		}
		
	//PublishedMethods
		
		[DispId(531)]
		public override String ToString()
		{  
			// The text comes from the platform panel, so it names the platform type and includes
			// Text rather than naming this wrapper.
			return  _TableLayoutPanel.ToString();
		}
		
		/// <summary>
		/// Scrolls only when AutoScroll is on and the control lies inside this panel; otherwise
		/// nothing moves.
		/// </summary>
		[DispId(532)]
		public void ScrollControlIntoView(Control activeControl )
		{  
			_TableLayoutPanel.ScrollControlIntoView((System.Windows.Forms.Control) activeControl );
		}
		
		/// <summary>
		/// The platform resets negative numbers to zero. Example: (-5, 20) sets a margin of 0 by
		/// 20.
		/// </summary>
		[DispId(533)]
		public void SetAutoScrollMargin(int x, int y )
		{  
			_TableLayoutPanel.SetAutoScrollMargin(x, y );
		}
		
		/// <summary>
		/// Resets the panel's DataBindings collection.
		/// </summary>
		[DispId(534)]
		public void ResetBindings()
		{  
			_TableLayoutPanel.ResetBindings();
		}
		
		/// <summary>
		/// A proposed size of 0 by 0 asks for the unconstrained size, which matches what
		/// PreferredSize returns.
		/// </summary>
		[DispId(535)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize )
		{  
			return  (VallaRel.Drawing.Size) _TableLayoutPanel.GetPreferredSize((System.Drawing.Size) proposedSize);
		}
		
		/// <summary>
		/// Fails with an exception when the panel has no window handle yet, so check
		/// IsHandleCreated first or create the handle on the UI thread.
		/// </summary>
		[DispId(536)]
		public IAsyncResult BeginInvoke(Delegate method)
		{  
			// BeginInvoke queues the delegate on the panel's UI thread and returns at once. The
			// result is wrapped for the host.
			return  ClrUtils.Wrap<IAsyncResult>(_TableLayoutPanel.BeginInvoke((System.Delegate) method));
		}
		
		/// <summary>
		/// Example: a delegate taking an int and a string needs an array of two objects in that
		/// order. A count or type mismatch is reported by the platform, not here.
		/// </summary>
		[DispId(537)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args )
		{  
			// The host's object array is converted to object[] before being passed as the delegate
			// arguments.
			return  ClrUtils.Wrap<IAsyncResult>(_TableLayoutPanel.BeginInvoke((System.Delegate) method, (System.Object[]) args));
		}
		
		/// <summary>
		/// Moves the panel to the front of its siblings' z-order, which for docked siblings also
		/// changes the order they dock in.
		/// </summary>
		[DispId(538)]
		public void BringToFront()
		{  
			_TableLayoutPanel.BringToFront();
		}
		
		/// <summary>
		/// True for any descendant, not only direct children. Example: a button inside a group box
		/// inside the panel counts.
		/// </summary>
		[DispId(539)]
		public bool Contains(Control ctl )
		{  
			return  _TableLayoutPanel.Contains((System.Windows.Forms.Control) ctl);
		}
		
		/// <summary>
		/// The Graphics draws directly on the window and its drawing is lost at the next repaint.
		/// The caller owns it and should dispose it.
		/// </summary>
		[DispId(540)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{  
			return  (VallaRel.Drawing.Graphics) _TableLayoutPanel.CreateGraphics();
		}
		
		/// <summary>
		/// Creates the handle for the panel and its children only when the panel is visible; a
		/// hidden panel stays without a handle.
		/// </summary>
		[DispId(541)]
		public void CreateControl()
		{  
			_TableLayoutPanel.CreateControl();
		}
		
		/// <summary>
		/// Blocks until the drag ends and returns the effect the drop target chose, or None when
		/// the drag was cancelled.
		/// </summary>
		[DispId(542)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects )
		{  
			// Both DoDragDrop overloads unwrap the data first, so the drop target receives the
			// .NET object, not the host wrapper.
			return  _TableLayoutPanel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}
		
		/// <summary>
		/// Same call for hosts holding a ClrObject. Both overloads unwrap their data the same way,
		/// so they behave alike.
		/// </summary>
		[DispId(543)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects )
		{  
			return  _TableLayoutPanel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}
		
		/// <summary>
		/// The target bounds are in bitmap coordinates, and the panel with its children draws into
		/// that part of the bitmap.
		/// </summary>
		[DispId(544)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds )
		{  
			_TableLayoutPanel.DrawToBitmap((System.Drawing.Bitmap) bitmap, (System.Drawing.Rectangle) targetBounds );
		}
		
		[DispId(545)]
		public object EndInvoke(IAsyncResult asyncResult )
		{  
			// EndInvoke unwraps the result handle first, so it must get the wrapper that
			// BeginInvoke returned. It blocks until the queued delegate has finished.
			return  _TableLayoutPanel.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		
		[DispId(546)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult )
		{  
			// The underscore variants return the result as a ClrObject for hosts that cannot take
			// a raw object.
			return  ClrUtils.AsClrObject(_TableLayoutPanel.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		
		/// <summary>
		/// Walks up to the containing form, and returns null when the panel is not on a form.
		/// </summary>
		[DispId(547)]
		public Form FindForm()
		{  
			return  (Form) _TableLayoutPanel.FindForm();
		}
		
		/// <summary>
		/// Returns whether focus was set. The result is false when CanFocus is false.
		/// </summary>
		[DispId(548)]
		public bool Focus()
		{  
			return  _TableLayoutPanel.Focus();
		}
		
		/// <summary>
		/// The point is in the panel's client coordinates, and skipValue lets invisible, disabled
		/// or transparent children be passed over.
		/// </summary>
		[DispId(549)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue )
		{  
			return  (Control) _TableLayoutPanel.GetChildAtPoint((System.Drawing.Point) pt, skipValue);
		}
		
		/// <summary>
		/// Only direct children are searched, not their children, and no child is skipped.
		/// </summary>
		[DispId(550)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{  
			return  (Control) _TableLayoutPanel.GetChildAtPoint((System.Drawing.Point) pt);
		}
		
		/// <summary>
		/// Returns the nearest ancestor that acts as a container control, such as the form, wrapped
		/// as an interface for the host.
		/// </summary>
		[DispId(551)]
		public IContainerControl GetContainerControl()
		{  
			return  ClrUtils.Wrap<IContainerControl>(_TableLayoutPanel.GetContainerControl());
		}
		
		/// <summary>
		/// Steps through the tab order inside this panel from ctl. Passing null starts at the first
		/// child going forward or the last going back.
		/// </summary>
		[DispId(552)]
		public Control GetNextControl(Control ctl, bool forward )
		{  
			return  (Control) _TableLayoutPanel.GetNextControl((System.Windows.Forms.Control) ctl, forward);
		}
		
		/// <summary>
		/// Same as setting Visible to false.
		/// </summary>
		[DispId(553)]
		public void Hide()
		{  
			_TableLayoutPanel.Hide();
		}
		
		/// <summary>
		/// Invalidation only marks areas for repainting. Painting happens later, or at once when
		/// Update follows.
		/// </summary>
		[DispId(554)]
		public void Invalidate(VallaRel.Drawing.Region region )
		{  
			_TableLayoutPanel.Invalidate((System.Drawing.Region) region );
		}
		
		/// <summary>
		/// With invalidateChildren true, children inside the region are marked too; plain
		/// invalidation leaves them alone.
		/// </summary>
		[DispId(555)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren )
		{  
			_TableLayoutPanel.Invalidate((System.Drawing.Region) region, invalidateChildren );
		}
		
		/// <summary>
		/// Marks the whole client area for repainting.
		/// </summary>
		[DispId(556)]
		public void Invalidate()
		{  
			_TableLayoutPanel.Invalidate();
		}
		
		/// <summary>
		/// With true, every child is marked as well as the panel.
		/// </summary>
		[DispId(557)]
		public void Invalidate(bool invalidateChildren)
		{  
			_TableLayoutPanel.Invalidate(invalidateChildren);
		}
		
		/// <summary>
		/// The rectangle is in client coordinates and is cast by value to the platform struct.
		/// </summary>
		[DispId(558)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc )
		{  
			_TableLayoutPanel.Invalidate((System.Drawing.Rectangle) rc );
		}
		
		/// <summary>
		/// Marks the rectangle and, when invalidateChildren is true, the children that overlap it.
		/// </summary>
		[DispId(559)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren )
		{  
			_TableLayoutPanel.Invalidate((System.Drawing.Rectangle) rc, invalidateChildren );
		}
		
		[DispId(560)]
		public object Invoke(Delegate method )
		{  
			// Invoke runs the delegate on the panel's UI thread and blocks the caller until it
			// returns.
			return  _TableLayoutPanel.Invoke((System.Delegate) method);
		}
		
		/// <summary>
		/// Returns the delegate's result through AsClrObject, for hosts that cannot take a raw
		/// object.
		/// </summary>
		[DispId(561)]
		public ClrObject Invoke_(Delegate method)
		{  
			return  ClrUtils.AsClrObject(_TableLayoutPanel.Invoke((System.Delegate) method));
		}
		
		/// <summary>
		/// The args become the delegate's parameters in order, as with BeginInvoke.
		/// </summary>
		[DispId(562)]
		public object Invoke(Delegate method, ObjectArray args )
		{  
			return  _TableLayoutPanel.Invoke((System.Delegate) method, (System.Object[]) args);
		}
		
		/// <summary>
		/// Combines the argument array of the overload above with the ClrObject result of Invoke_.
		/// </summary>
		[DispId(563)]
		public ClrObject Invoke_(Delegate method, ObjectArray args )
		{  
			return  ClrUtils.AsClrObject(_TableLayoutPanel.Invoke((System.Delegate) method, (System.Object[]) args));
		}
		
		/// <summary>
		/// Runs layout now unless SuspendLayout is in effect, in which case it waits for
		/// ResumeLayout.
		/// </summary>
		[DispId(564)]
		public void PerformLayout()
		{  
			_TableLayoutPanel.PerformLayout();
		}
		
		/// <summary>
		/// The control and property name are passed to Layout handlers in the event data, so they
		/// can skip work that does not concern them.
		/// </summary>
		[DispId(565)]
		public void PerformLayout(Control affectedControl, string affectedProperty )
		{  
			_TableLayoutPanel.PerformLayout((System.Windows.Forms.Control) affectedControl, affectedProperty );
		}
		
		/// <summary>
		/// Example: with the panel's client origin at screen point (300, 200), the screen point
		/// (350, 260) becomes client point (50, 60).
		/// </summary>
		[DispId(566)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p )
		{  
			return  (VallaRel.Drawing.Point) _TableLayoutPanel.PointToClient((System.Drawing.Point) p);
		}
		
		/// <summary>
		/// Example: with the client origin at screen point (300, 200), client point (50, 60)
		/// becomes screen point (350, 260).
		/// </summary>
		[DispId(567)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p )
		{  
			return  (VallaRel.Drawing.Point) _TableLayoutPanel.PointToScreen((System.Drawing.Point) p);
		}
		
		/// <summary>
		/// Returns true when the message was handled during preprocessing, in which case it is not
		/// dispatched further.
		/// </summary>
		[DispId(568)]
		public bool PreProcessMessage(ref Message msg )
		{
			// The message is copied into a platform Message, passed by reference, and then copied
			// back, so changes made during preprocessing reach the host's struct.
			System.Windows.Forms.Message _msg = (System.Windows.Forms.Message) msg;
			// The call runs on the copy, so while it runs the host's msg still holds the old
			// fields.
			bool _Result = _TableLayoutPanel.PreProcessMessage(ref _msg);
			// Without this copy back, the caller's msg would keep its original fields even when
			// preprocessing changed them.
			msg = (Message) _msg;
			return _Result;
		}
		
		/// <summary>
		/// The returned state tells whether the message was processed, still needs input handling,
		/// or was not needed by this panel.
		/// </summary>
		[DispId(569)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg )
		{
			// Uses the same copy-in, copy-back handling as PreProcessMessage.
			System.Windows.Forms.Message _msg = (System.Windows.Forms.Message) msg;
			System.Windows.Forms.PreProcessControlState _Result = _TableLayoutPanel.PreProcessControlMessage(ref _msg);
			// The copy back runs whatever state is returned, so the host always sees the
			// platform's final message fields.
			msg = (Message) _msg;
			return _Result;
		}
		
		/// <summary>
		/// Clears the panel's own color so it follows the parent again, and BackColorChanged fires
		/// if the color shown changes.
		/// </summary>
		[DispId(570)]
		public void ResetBackColor()
		{  
			_TableLayoutPanel.ResetBackColor();
		}
		
		/// <summary>
		/// Clears the panel's own cursor so it shows the parent's again.
		/// </summary>
		[DispId(571)]
		public void ResetCursor()
		{  
			_TableLayoutPanel.ResetCursor();
		}
		
		/// <summary>
		/// Clears the panel's own font so it follows the parent again, which can resize autosized
		/// children.
		/// </summary>
		[DispId(572)]
		public void ResetFont()
		{  
			_TableLayoutPanel.ResetFont();
		}
		
		/// <summary>
		/// Clears the panel's own text color so it follows the parent again.
		/// </summary>
		[DispId(573)]
		public void ResetForeColor()
		{  
			_TableLayoutPanel.ResetForeColor();
		}
		
		/// <summary>
		/// Returns RightToLeft to Inherit.
		/// </summary>
		[DispId(574)]
		public void ResetRightToLeft()
		{  
			_TableLayoutPanel.ResetRightToLeft();
		}
		
		/// <summary>
		/// Example: a screen rectangle at (350, 260) sized 40 by 20, with the client origin at
		/// screen point (300, 200), maps to (50, 60) with the same size.
		/// </summary>
		[DispId(575)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r )
		{  
			return  (VallaRel.Drawing.Rectangle) _TableLayoutPanel.RectangleToClient((System.Drawing.Rectangle) r);
		}
		
		/// <summary>
		/// The reverse of RectangleToClient. The size is kept and only the location shifts by the
		/// client origin's screen position.
		/// </summary>
		[DispId(576)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r )
		{  
			return  (VallaRel.Drawing.Rectangle) _TableLayoutPanel.RectangleToScreen((System.Drawing.Rectangle) r);
		}
		
		/// <summary>
		/// Invalidates the panel and its children and repaints at once, unlike Invalidate, which
		/// leaves painting for later.
		/// </summary>
		[DispId(577)]
		public void Refresh()
		{  
			_TableLayoutPanel.Refresh();
		}
		
		/// <summary>
		/// Sets Text back to its default value, raising TextChanged if that changes it.
		/// </summary>
		[DispId(578)]
		public void ResetText()
		{  
			_TableLayoutPanel.ResetText();
		}
		
		[DispId(579)]
		public void ResumeLayout()
		{  
			// ResumeLayout pairs with SuspendLayout. Only when the suspend count returns to zero
			// does layout run again.
			_TableLayoutPanel.ResumeLayout();
		}
		
		/// <summary>
		/// With performLayout false, layout resumes without running at once, for when a later
		/// PerformLayout will follow anyway.
		/// </summary>
		[DispId(580)]
		public void ResumeLayout(bool performLayout)
		{  
			_TableLayoutPanel.ResumeLayout(performLayout);
		}
		
		/// <summary>
		/// Example: a factor of 2 by 1.5 turns a 100 by 40 panel into 200 by 60, and location and
		/// children are scaled by the same factor.
		/// </summary>
		[DispId(581)]
		public void Scale(VallaRel.Drawing.SizeF factor )
		{  
			_TableLayoutPanel.Scale((System.Drawing.SizeF) factor );
		}
		
		[DispId(582)]
		public void Select()
		{  
			_TableLayoutPanel.Select();
		}
		
		/// <summary>
		/// Returns false when no control could be selected. Example: going forward from the last
		/// child, with tabStopOnly, nested and wrap all true, selects the first tab stop again.
		/// </summary>
		[DispId(583)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap )
		{  
			return  _TableLayoutPanel.SelectNextControl((System.Windows.Forms.Control) ctl, forward, tabStopOnly, nested, wrap);
		}
		
		/// <summary>
		/// Moves the panel to the back of its siblings' z-order, which for docked siblings also
		/// changes the order they dock in.
		/// </summary>
		[DispId(584)]
		public void SendToBack()
		{  
			_TableLayoutPanel.SendToBack();
		}
		
		/// <summary>
		/// Sets all four values at once, as Bounds does through a rectangle.
		/// </summary>
		[DispId(585)]
		public void SetBounds(int x, int y, int width, int height )
		{  
			_TableLayoutPanel.SetBounds(x, y, width, height );
		}
		
		/// <summary>
		/// specified names which of the four numbers apply, and the rest are ignored. Example:
		/// BoundsSpecified.Width with (0, 0, 250, 0) changes only the width, to 250.
		/// </summary>
		[DispId(586)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified )
		{  
			_TableLayoutPanel.SetBounds(x, y, width, height, specified);
		}
		
		/// <summary>
		/// Same as setting Visible to true. The panel still stays hidden while an ancestor is
		/// hidden.
		/// </summary>
		[DispId(587)]
		public void Show()
		{  
			_TableLayoutPanel.Show();
		}
		
		[DispId(588)]
		public void SuspendLayout()
		{  
			// Suspends layout while rows, columns or children are changed in bulk. Each call must
			// be matched by a ResumeLayout.
			_TableLayoutPanel.SuspendLayout();
		}
		
		/// <summary>
		/// Paints any invalidated areas now instead of waiting for the message queue. It marks
		/// nothing itself.
		/// </summary>
		[DispId(589)]
		public void Update()
		{  
			_TableLayoutPanel.Update();
		}
		
		/// <summary>
		/// Returns ImeMode to its default, and ImeModeChanged fires if the value changes.
		/// </summary>
		[DispId(590)]
		public void ResetImeMode()
		{  
			_TableLayoutPanel.ResetImeMode();
		}
		
		[DispId(591)]
		public void Dispose()
		{  
			// Disposes the wrapped panel itself. The wrapper still holds the reference afterwards,
			// and members then act on a disposed control.
			_TableLayoutPanel.Dispose();
		}
		
		/// <summary>
		/// Comes from the panel's marshal-by-reference base and concerns remoting lifetime. It has
		/// no part in display or layout.
		/// </summary>
		[DispId(592)]
		public object GetLifetimeService()
		{  
			return  _TableLayoutPanel.GetLifetimeService();
		}
		
		/// <summary>
		/// Wraps the same lifetime object as a ClrObject for hosts that cannot take a raw object.
		/// </summary>
		[DispId(593)]
		public ClrObject GetLifetimeService_()
		{  
			return  ClrUtils.AsClrObject(_TableLayoutPanel.GetLifetimeService());
		}
		
		/// <summary>
		/// Returns the lifetime object the panel sets up for remoting, as a raw object.
		/// </summary>
		[DispId(594)]
		public object InitializeLifetimeService()
		{  
			return  _TableLayoutPanel.InitializeLifetimeService();
		}
		
		/// <summary>
		/// The ClrObject form of InitializeLifetimeService.
		/// </summary>
		[DispId(595)]
		public ClrObject InitializeLifetimeService_()
		{  
			return  ClrUtils.AsClrObject(_TableLayoutPanel.InitializeLifetimeService());
		}
		
		/// <summary>
		/// The requested type is cast to the platform Type before the call, and the returned
		/// reference is cast into a wrapper for the host.
		/// </summary>
		[DispId(596)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType )
		{  
			return  (VallaRel.Runtime.Remoting.ObjRef) _TableLayoutPanel.CreateObjRef((System.Type) requestedType);
		}
		
		[DispId(597)]
		public override bool Equals(object obj)
		{  
			// Compares the wrapped panel with the unwrapped argument. Two wrappers over the same
			// panel are therefore equal, and a wrapper is equal to the raw panel.
			return  _TableLayoutPanel.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Overload for hosts holding a ClrObject. It unwraps the same way as the object overload,
		/// so both give the same answer.
		/// </summary>
		[DispId(598)]
		public bool Equals(ClrObject obj)
		{  
			return  _TableLayoutPanel.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(599)]
		public override int GetHashCode()
		{  
			// Hashes the wrapped panel, which keeps it consistent with Equals across wrappers of
			// the same instance.
			return  _TableLayoutPanel.GetHashCode();
		}
		
		[DispId(600)]
		public Panel AsPanel()
		{  
			// The As… members wrap the same panel instance as another view. They create no new
			// control.
			return  ClrUtils.Wrap<Panel>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// The returned interface wrapper offers only that interface's members, so table-specific
		/// calls still go through this wrapper.
		/// </summary>
		[DispId(601)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{  
			return  ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// Disposing through this view disposes the panel itself, as Dispose here does.
		/// </summary>
		[DispId(602)]
		public IDisposable AsIDisposable()
		{  
			return  ClrUtils.Wrap<IDisposable>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// The drop-target view exposes the drag event entry points without the rest of the panel's
		/// members.
		/// </summary>
		[DispId(603)]
		public IDropTarget AsIDropTarget()
		{  
			return  ClrUtils.Wrap<IDropTarget>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// Offers Invoke, BeginInvoke and InvokeRequired without the rest of the panel, for code
		/// that only moves calls onto the UI thread.
		/// </summary>
		[DispId(604)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{  
			return  ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// Exposes only the window handle, which is what owner parameters on dialogs take.
		/// </summary>
		[DispId(605)]
		public IWin32Window AsIWin32Window()
		{  
			return  ClrUtils.Wrap<IWin32Window>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// The bindable view offers BindingContext and DataBindings without the rest of the panel's
		/// members.
		/// </summary>
		[DispId(606)]
		public IBindableComponent AsIBindableComponent()
		{  
			return  ClrUtils.Wrap<IBindableComponent>(_TableLayoutPanel);
		}
		
		/// <summary>
		/// The extender-provider view lets component code query the panel through that interface
		/// alone.
		/// </summary>
		[DispId(607)]
		public VallaRel.ComponentModel.IExtenderProvider AsIExtenderProvider()
		{  
			return  ClrUtils.Wrap<VallaRel.ComponentModel.IExtenderProvider>(_TableLayoutPanel);
		}
		
		[DispId(608)]
		public Type GetType()
		{  
			// This hides object.GetType, so callers through this type get the wrapped panel's
			// type.
			return  (Type) _TableLayoutPanel.GetType();
		}		
	
		[DispId(609)]
		public Type GetWrappedType()
		{
			// Calls object.GetType directly, bypassing the hiding member above, and so returns
			// this wrapper's own type.
			return (Type) base.GetType();
		}
	
		[DispId(610)]
		public object Unwrap()
		{
			// Returns the wrapped instance itself, not a copy.
			return _TableLayoutPanel;
		}
		
		[DispId(611)]
		public IntPtr AsPointer()
		{
			// Gives the host a pointer for the same panel instance through ClrUtils.
			return ClrUtils.AsPointer(_TableLayoutPanel);
		}
		
		/// <summary>
		/// For a non-null wrapper this gives the same result as the implicit conversion to
		/// ClrObject, but the host can call it as a member.
		/// </summary>
		[DispId(612)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TableLayoutPanel);
		}
	}
}
