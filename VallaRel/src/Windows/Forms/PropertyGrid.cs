/*
 * Exposes a Windows Forms PropertyGrid control through a class that holds one reference to the
 * real control and passes every property read and write straight to it. Library-specific values
 * such as colors, points, sizes, rectangles, fonts, paddings and collections are cast between
 * their System.Drawing or System.Windows.Forms form and the VallaRel form on every access, so the
 * class caches nothing. Implicit conversions let callers move between this class, the raw control
 * and a ClrObject handle, and null maps to null in each direction. Each property carries a DispId
 * so late-bound callers can reach it by a fixed number.
 */
using ms = System.Windows.Forms;
using System;
using msi = System.Runtime.InteropServices;

using rObject = System.Object;
using drawing = System.Drawing;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows;
using VallaRel.Windows.Forms.Design;
using cn = System.ComponentModel;
using cnc = VallaRel.ComponentModel;
using layout = VallaRel.Windows.Forms.Layout;


namespace VallaRel.Windows.Forms
{
	using Point = VallaRel.Drawing.Point;
	using Size = VallaRel.Drawing.Size;
	public partial class PropertyGrid
		:IClrObject
	{
		/// <summary>
		/// The one piece of state in this class. Every property below reads or writes this control
		/// directly, so any number of instances built around the same control see and change the
		/// same values.
		/// </summary>
		private ms.PropertyGrid _PropertyGrid;

		/// <summary>
		/// Wraps a control that already exists instead of creating one. The reference is stored as
		/// given, so changes made through this instance show up on the original control and the
		/// other way round.
		/// </summary>
		public
		PropertyGrid(
			 ms.PropertyGrid propertyGrid
		)
		{
			_PropertyGrid = propertyGrid;
		}

		/// <summary>
		/// Creates a new control with default settings. It stays unattached to any window until
		/// Parent is set or it is added to another control's Controls collection.
		/// </summary>
		public
		PropertyGrid(
		)
		{
			_PropertyGrid = new ms.PropertyGrid();
		}

		/// <summary>
		/// Chains to the wrapping constructor with the control returned by ClrUtils.UnWrap, so the
		/// new instance shares that control rather than copying it.
		/// </summary>
		public
		PropertyGrid(
			ContainerControl containercontrol
		)
		: this(
			ClrUtils.UnWrap<ms.PropertyGrid>( containercontrol )
		)
		{
		}

		
		/// <summary>
		/// Builds a new instance on every conversion. Converting the same control twice gives two
		/// distinct objects that compare unequal by reference but forward to one shared control.
		/// </summary>
		static public implicit 
		operator PropertyGrid(
			ms.PropertyGrid objectPropertyGrid
		)
		{
			// Without this check a null control would produce a non-null instance whose every
			// property access would then fail, so null converts to null instead.
			if ( objectPropertyGrid != null )
			{
				return ( new PropertyGrid(
					objectPropertyGrid
				) );
			}

			return( null );
		}

		
		/// <summary>
		/// Returns the stored control itself, not a copy, so code that receives the raw control can
		/// change the state this instance exposes.
		/// </summary>
		static public implicit 
		operator ms.PropertyGrid(
			PropertyGrid propertyGrid
		)
		{
			if ( propertyGrid != null )
			{
				return( propertyGrid._PropertyGrid );
			}

			return( null );
		}



		/// <summary>
		/// Unwraps the handle and then builds a new instance around the result, in the same way as
		/// the conversion from the raw control above.
		/// </summary>
		static public implicit operator PropertyGrid(
			ClrObject rObject
		)
		{
			if ( rObject != null )
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is not a
				// PropertyGrid. Callers therefore need to know what the handle holds before
				// relying on this conversion.
				return(
					new PropertyGrid(
						( ms.PropertyGrid )ClrUtils.UnwrapObject( rObject )
					)
				);
			}

			return( null );
		}



		/// <summary>
		/// Hands out the wrapped control as a ClrObject for code that works only with that handle
		/// type. A null instance yields null instead of a handle.
		/// </summary>
		static public implicit operator ClrObject( 
			PropertyGrid propertyGrid 
		)
		{
			if ( propertyGrid != null )
			{
				return( ClrUtils.AsClrObject( propertyGrid._PropertyGrid ) );
			}

			return( null );
		}



		/// <summary>
		/// DispIds in this class run without gaps from 0 through 118. Late-bound callers resolve
		/// members by these numbers, so renumbering or reusing one changes which property such a
		/// caller reaches.
		/// </summary>
		[ msi.DispId(0) ]
		public bool
		AutoScroll
		{
			get
			{
				return(
					_PropertyGrid.AutoScroll
				);
			}
			set
			{
				_PropertyGrid.AutoScroll = value;
			}
		} 



		[ msi.DispId(1) ]
		public Color
		BackColor
		{
			get
			{
				// Each get converts the control's System.Drawing color into a fresh library Color
				// value. Changing the returned value does not reach the control until it is
				// assigned back through the setter.
				return ( Color )_PropertyGrid.BackColor;
			}
			set
			{
				_PropertyGrid.BackColor = ( drawing.Color )value;
			}
		} 



		[ msi.DispId(2) ]
		public Image
		BackgroundImage
		{
			get
			{
				return( Image )_PropertyGrid.BackgroundImage;
			}
			set
			{
				_PropertyGrid.BackgroundImage = ( drawing.Image )value;
			}
		} 



		[ msi.DispId(3) ]
		public ms.ImageLayout 
		BackgroundImageLayout
		{
			get
			{
				return( _PropertyGrid.BackgroundImageLayout );
			}
			set
			{
				_PropertyGrid.BackgroundImageLayout = value;
			}
		} 



		/// <summary>
		/// Casts between the library collection and System.ComponentModel.AttributeCollection in
		/// both directions, so the filter the grid applies is always the object held by the
		/// control.
		/// </summary>
		[ msi.DispId(4) ]
		public cnc.AttributeCollection
		BrowsableAttributes
		{
			get
			{
				return(
					( cnc.AttributeCollection )_PropertyGrid.BrowsableAttributes
				);
			}
			set
			{
				_PropertyGrid.BrowsableAttributes = ( cn.AttributeCollection )value;
			}
		}



		/// <summary>
		/// Read-only here because the class defines no setter. The value comes from the control
		/// each time it is read.
		/// </summary>
		[ msi.DispId(5) ]
		public bool
		CanShowCommands
		{
			get
			{
				return(
					_PropertyGrid.CanShowCommands
				);
			}
		}



		[ msi.DispId(6) ]
		public Color
		CategoryForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CategoryForeColor
				);
			}
			set
			{
				_PropertyGrid.CategoryForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(7) ]
		public Color
		CommandsBackColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CommandsBackColor
				);
			}
			set
			{
				_PropertyGrid.CommandsBackColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(8) ]
		public Color
		CommandsForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CommandsForeColor
				);
			}
			set
			{
				_PropertyGrid.CommandsForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(9) ]
		public Color
		CommandsLinkColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CommandsLinkColor
				);
			}
			set
			{
				_PropertyGrid.CommandsLinkColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(10) ]
		public Color
		CommandsActiveLinkColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CommandsActiveLinkColor
				);
			}
			set
			{
				_PropertyGrid.CommandsActiveLinkColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(11) ]
		public Color
		CommandsDisabledLinkColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CommandsDisabledLinkColor
				);
			}
			set
			{
				_PropertyGrid.CommandsDisabledLinkColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(12) ]
		public Color
		CommandsBorderColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CommandsBorderColor
				);
			}
			set
			{
				_PropertyGrid.CommandsBorderColor = ( drawing.Color )value;
			}
		}



		/// <summary>
		/// Read-only here. CommandsVisibleIfAvailable below is the writable switch that affects it.
		/// </summary>
		[ msi.DispId(13) ]
		public bool
		CommandsVisible
		{
			get
			{
				return(
					_PropertyGrid.CommandsVisible
				);
			}
		}



		[ msi.DispId(14) ]
		public bool
		CommandsVisibleIfAvailable
		{
			get
			{
				return(
					_PropertyGrid.CommandsVisibleIfAvailable
				);
			}
			set
			{
				_PropertyGrid.CommandsVisibleIfAvailable = value;
			}
		}



		/// <summary>
		/// Point and Size in this namespace resolve through the aliases at the top of the namespace
		/// to the VallaRel.Drawing types, while drawing.Point and drawing.Size name the
		/// System.Drawing ones, so each cast in this class crosses between the two families.
		/// </summary>
		[ msi.DispId(15) ]
		public Point
		ContextMenuDefaultLocation
		{
			get
			{
				return(
					(Point)_PropertyGrid.ContextMenuDefaultLocation
				);
			}
		}



		/// <summary>
		/// Returns the control's child collection seen through the library collection type. Adding
		/// to or removing from it changes the real control's children.
		/// </summary>
		[ msi.DispId(16) ]
		public Control_ControlCollection
		Controls
		{
			get
			{
				return(
					( Control_ControlCollection )_PropertyGrid.Controls
				);
			}
		}



		[ msi.DispId(17) ]
		public Color
		ForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.ForeColor
				);
			}
			set
			{
				_PropertyGrid.ForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(18) ]
		public Color
		HelpBackColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.HelpBackColor
				);
			}
			set
			{
				_PropertyGrid.HelpBackColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(19) ]
		public Color
		HelpForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.HelpForeColor
				);
			}
			set
			{
				_PropertyGrid.HelpForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(20) ]
		public Color
		HelpBorderColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.HelpBorderColor
				);
			}
			set
			{
				_PropertyGrid.HelpBorderColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(21) ]
		public bool
		HelpVisible
		{
			get
			{
				return(
					_PropertyGrid.HelpVisible
				);
			}
			set
			{
				_PropertyGrid.HelpVisible = value;
			}
		}



		[ msi.DispId(22) ]
		public Color
		SelectedItemWithFocusBackColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.SelectedItemWithFocusBackColor
				);
			}
			set
			{
				_PropertyGrid.SelectedItemWithFocusBackColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(23) ]
		public Color
		SelectedItemWithFocusForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.SelectedItemWithFocusForeColor
				);
			}
			set
			{
				_PropertyGrid.SelectedItemWithFocusForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(24) ]
		public Color
		DisabledItemForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.DisabledItemForeColor
				);
			}
			set
			{
				_PropertyGrid.DisabledItemForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(25) ]
		public Color
		CategorySplitterColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.CategorySplitterColor
				);
			}
			set
			{
				_PropertyGrid.CategorySplitterColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(26) ]
		public bool
		CanShowVisualStyleGlyphs
		{
			get
			{
				return(
					_PropertyGrid.CanShowVisualStyleGlyphs
				);
			}
			set
			{
				_PropertyGrid.CanShowVisualStyleGlyphs = value;
			}
		}



		[ msi.DispId(27) ]
		public Color
		LineColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.LineColor
				);
			}
			set
			{
				_PropertyGrid.LineColor = ( drawing.Color )value;
			}
		}



		/// <summary>
		/// Padding here is the library type and ms.Padding is the Windows Forms struct. The getter
		/// converts on every read, so edit a copy and assign the whole value back.
		/// </summary>
		[ msi.DispId(28) ]
		public Padding
		Padding
		{
			get
			{
				return(
					( Padding )_PropertyGrid.Padding
				);
			}
			set
			{
				_PropertyGrid.Padding = ( ms.Padding )value;
			}
		}



		/// <summary>
		/// The enum is the Windows Forms type itself, so the value passes through without
		/// conversion.
		/// </summary>
		[ msi.DispId(29) ]
		public ms.PropertySort
		PropertySort
		{
			get
			{
				return(
					_PropertyGrid.PropertySort
				);
			}
			set
			{
				_PropertyGrid.PropertySort = value;
			}
		}



		/// <summary>
		/// Read-only. Tabs are added or removed through the returned collection, not by replacing
		/// it.
		/// </summary>
		[ msi.DispId(30) ]
		public PropertyGrid_PropertyTabCollection
		PropertyTabs
		{
			get
			{
				return(
					( PropertyGrid_PropertyTabCollection )_PropertyGrid.PropertyTabs
				);
			}
		}



		/// <summary>
		/// rObject is an alias for System.Object, so both casts change nothing. The object passes
		/// to and from the grid exactly as given, and the grid shows that object's properties.
		/// </summary>
		[ msi.DispId(31) ]
		public rObject
		SelectedObject
		{
			get
			{
				return(
					( rObject )_PropertyGrid.SelectedObject
				);
			}
			set
			{
				_PropertyGrid.SelectedObject = ( rObject )value;
			}
		}



		/// <summary>
		/// Same grid selection as SelectedObject, but seen through ClrObject handles. The getter
		/// wraps the current selection and the setter unwraps the handle before giving it to the
		/// grid, for callers that hold only handles.
		/// </summary>
		[ msi.DispId(32) ]
		public ClrObject
		SelectedObject_
		{
			get
			{
				return(
					ClrUtils.AsClrObject( _PropertyGrid.SelectedObject )
				);
			}
			set
			{
				_PropertyGrid.SelectedObject = ClrUtils.UnwrapObject( value );
			}
		}



		/// <summary>
		/// Casts between the library ObjectArray and a plain object array. Writing this replaces
		/// the whole selection, so the grid shows the properties the listed objects share.
		/// </summary>
		[ msi.DispId(33) ]
		public ObjectArray
		SelectedObjects
		{
			get
			{
				return(
					( ObjectArray )_PropertyGrid.SelectedObjects
				);
			}
			set
			{
				_PropertyGrid.SelectedObjects = ( rObject[] )value;
			}
		}



		/// <summary>
		/// Read-only. The active tab is taken from the control on every read and converted to the
		/// library PropertyTab type.
		/// </summary>
		[ msi.DispId(34) ]
		public PropertyTab
		SelectedTab
		{
			get
			{
				return(
					( PropertyTab )_PropertyGrid.SelectedTab
				);
			}
		}



		/// <summary>
		/// The setter casts the library GridItem back to a Windows Forms GridItem, so any value
		/// assigned must be convertible that way.
		/// </summary>
		[ msi.DispId(35) ]
		public GridItem
		SelectedGridItem
		{
			get
			{
				return(
					( GridItem )_PropertyGrid.SelectedGridItem
				);
			}
			set
			{
				_PropertyGrid.SelectedGridItem = ( ms.GridItem )value;
			}
		}



		/// <summary>
		/// Converts between the library ISite and System.ComponentModel.ISite with ClrUtils.Wrap on
		/// read and ClrUtils.UnWrap on write, so the control always stores the framework interface.
		/// </summary>
		[ msi.DispId(36) ]
		public cnc.ISite
		Site
		{
			get
			{
				return(
					ClrUtils.Wrap<cnc.ISite>( _PropertyGrid.Site )
				);
			}
			set
			{
				_PropertyGrid.Site = ClrUtils.UnWrap<cn.ISite>( value );
			}
		}



		[ msi.DispId(37) ]
		public string
		Text
		{
			get
			{
				return(
					_PropertyGrid.Text
				);
			}
			set
			{
				_PropertyGrid.Text = value;
			}
		}



		[ msi.DispId(38) ]
		public bool
		LargeButtons
		{
			get
			{
				return(
					_PropertyGrid.LargeButtons
				);
			}
			set
			{
				_PropertyGrid.LargeButtons = value;
			}
		}



		[ msi.DispId(39) ]
		public bool
		ToolbarVisible
		{
			get
			{
				return(
					_PropertyGrid.ToolbarVisible
				);
			}
			set
			{
				_PropertyGrid.ToolbarVisible = value;
			}
		}



		[ msi.DispId(40) ]
		public Color
		ViewBackColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.ViewBackColor
				);
			}
			set
			{
				_PropertyGrid.ViewBackColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(41) ]
		public Color
		ViewForeColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.ViewForeColor
				);
			}
			set
			{
				_PropertyGrid.ViewForeColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(42) ]
		public Color
		ViewBorderColor
		{
			get
			{
				return(
					( Color )_PropertyGrid.ViewBorderColor
				);
			}
			set
			{
				_PropertyGrid.ViewBorderColor = ( drawing.Color )value;
			}
		}



		[ msi.DispId(43) ]
		public bool
		UseCompatibleTextRendering
		{
			get
			{
				return(
					_PropertyGrid.UseCompatibleTextRendering
				);
			}
			set
			{
				_PropertyGrid.UseCompatibleTextRendering = value;
			}
		}



		/// <summary>
		/// SizeF conversions go in both directions: the library SizeF on this side and
		/// System.Drawing.SizeF on the control.
		/// </summary>
		[ msi.DispId(44) ]
		public SizeF
		AutoScaleDimensions
		{
			get
			{
				return(
					( SizeF )_PropertyGrid.AutoScaleDimensions
				);
			}
			set
			{
				_PropertyGrid.AutoScaleDimensions = ( drawing.SizeF )value;
			}
		}



		[ msi.DispId(45) ]
		public ms.AutoScaleMode
		AutoScaleMode
		{
			get
			{
				return(
					_PropertyGrid.AutoScaleMode
				);
			}
			set
			{
				_PropertyGrid.AutoScaleMode = value;
			}
		}



		[ msi.DispId(46) ]
		public ms.AutoValidate
		AutoValidate
		{
			get
			{
				return(
					_PropertyGrid.AutoValidate
				);
			}
			set
			{
				_PropertyGrid.AutoValidate = value;
			}
		}



		[ msi.DispId(47) ]
		public BindingContext
		BindingContext
		{
			get
			{
				return(
					( BindingContext )_PropertyGrid.BindingContext
				);
			}
			set
			{
				_PropertyGrid.BindingContext = ( ms.BindingContext )value;
			}
		}



		[ msi.DispId(48) ]
		public Control
		ActiveControl
		{
			get
			{
				return(
					( Control )_PropertyGrid.ActiveControl
				);
			}
			set
			{
				_PropertyGrid.ActiveControl = ( ms.Control )value;
			}
		}



		/// <summary>
		/// Read-only companion to AutoScaleDimensions. The value is read from the control on each
		/// access.
		/// </summary>
		[ msi.DispId(49) ]
		public SizeF
		CurrentAutoScaleDimensions
		{
			get
			{
				return(
					( SizeF )_PropertyGrid.CurrentAutoScaleDimensions
				);
			}
		}



		/// <summary>
		/// Read-only. Returns the control's containing form cast to the library Form type.
		/// </summary>
		[ msi.DispId(50) ]
		public Form
		ParentForm
		{
			get
			{
				return(
					( Form )_PropertyGrid.ParentForm
				);
			}
		}



		[ msi.DispId(51) ]
		public Size
		AutoScrollMargin
		{
			get
			{
				return(
					( Size )_PropertyGrid.AutoScrollMargin
				);
			}
			set
			{
				_PropertyGrid.AutoScrollMargin = ( drawing.Size )value;
			}
		}


		/// <summary>
		/// Windows Forms reports the scrolled position as negative coordinates but expects positive
		/// ones when it is set, so a value read here must be negated before it is written back. The
		/// casts do not change that sign convention.
		/// </summary>
		[ msi.DispId(52) ]
		public Point
		AutoScrollPosition
		{
			get
			{
				return(
					( Point )_PropertyGrid.AutoScrollPosition
				);
			}
			set
			{
				_PropertyGrid.AutoScrollPosition = ( drawing.Point )value;
			}
		}



		[ msi.DispId(53) ]
		public Size
		AutoScrollMinSize
		{
			get
			{
				return(
					( Size )_PropertyGrid.AutoScrollMinSize
				);
			}
			set
			{
				_PropertyGrid.AutoScrollMinSize = ( drawing.Size )value;
			}
		}



		[ msi.DispId(54) ]
		public Rectangle
		DisplayRectangle
		{
			get
			{
				return(
					( Rectangle )_PropertyGrid.DisplayRectangle
				);
			}
		}



		/// <summary>
		/// Read-only. The scroll bar settings object is converted to the library type on each read,
		/// and its own members decide what can be changed.
		/// </summary>
		[ msi.DispId(55) ]
		public HScrollProperties
		HorizontalScroll
		{
			get
			{
				return(
					( HScrollProperties )_PropertyGrid.HorizontalScroll
				);
			}
		}



		[ msi.DispId(56) ]
		public VScrollProperties
		VerticalScroll
		{
			get
			{
				return(
					( VScrollProperties )_PropertyGrid.VerticalScroll
				);
			}
		}



		/// <summary>
		/// Read-only. Edits go through the returned edges object, not by assigning a new one.
		/// </summary>
		[ msi.DispId(57) ]
		public ScrollableControl_DockPaddingEdges
		DockPadding
		{
			get
			{
				return(
					( ScrollableControl_DockPaddingEdges )_PropertyGrid.DockPadding
				);
			}
		}



		/// <summary>
		/// Read-only. The accessibility object comes from the control and is cast to the library
		/// AccessibleObject.
		/// </summary>
		[ msi.DispId(58) ]
		public AccessibleObject
		AccessibilityObject
		{
			get
			{
				return(
					( AccessibleObject )_PropertyGrid.AccessibilityObject
				);
			}
		}



		[ msi.DispId(59) ]
		public string
		AccessibleDefaultActionDescription
		{
			get
			{
				return(
					_PropertyGrid.AccessibleDefaultActionDescription
				);
			}
			set
			{
				_PropertyGrid.AccessibleDefaultActionDescription = value;
			}
		}



		[ msi.DispId(60) ]
		public string
		AccessibleDescription
		{
			get
			{
				return(
					_PropertyGrid.AccessibleDescription
				);
			}
			set
			{
				_PropertyGrid.AccessibleDescription = value;
			}
		}



		[ msi.DispId(61) ]
		public string
		AccessibleName
		{
			get
			{
				return(
					_PropertyGrid.AccessibleName
				);
			}
			set
			{
				_PropertyGrid.AccessibleName = value;
			}
		}



		[ msi.DispId(62) ]
		public ms.AccessibleRole
		AccessibleRole
		{
			get
			{
				return(
					_PropertyGrid.AccessibleRole
				);
			}
			set
			{
				_PropertyGrid.AccessibleRole = value;
			}
		}


		[ msi.DispId(63) ]
		public bool
		AllowDrop
		{
			get
			{
				return(
					_PropertyGrid.AllowDrop
				);
			}
			set
			{
				_PropertyGrid.AllowDrop = value;
			}
		}



		[ msi.DispId(64) ]
		public ms.AnchorStyles
		Anchor
		{
			get
			{
				return(
					_PropertyGrid.Anchor
				);
			}
			set
			{
				_PropertyGrid.Anchor = value;
			}
		}



		[ msi.DispId(65) ]
		public bool
		AutoSize
		{
			get
			{
				return(
					_PropertyGrid.AutoSize
				);
			}
			set
			{
				_PropertyGrid.AutoSize = value;
			}
		}



		[ msi.DispId(66) ]
		public Point
		AutoScrollOffset
		{
			get
			{
				return(
					( Point )_PropertyGrid.AutoScrollOffset
				);
			}
			set
			{
				_PropertyGrid.AutoScrollOffset = ( drawing.Point )value;
			}
		}



		/// <summary>
		/// Read-only. Returns the control's layout engine converted to the library Layout namespace
		/// type.
		/// </summary>
		[ msi.DispId(67) ]
		public layout.LayoutEngine
		LayoutEngine
		{
			get
			{
				return(
					( layout.LayoutEngine )_PropertyGrid.LayoutEngine
				);
			}
		}



		/// <summary>
		/// Read-only, because Windows Forms derives it as Top plus Height. For example, Top 10 and
		/// Height 200 give Bottom 210; move the control through Top, Location or Bounds instead.
		/// </summary>
		[ msi.DispId(68) ]
		public int
		Bottom
		{
			get
			{
				return(
					_PropertyGrid.Bottom
				);
			}
		}




		/// <summary>
		/// Setting Bounds changes position and size in one call. In Windows Forms that means a
		/// single layout pass rather than one for each of Left, Top, Width and Height.
		/// </summary>
		[ msi.DispId(69) ]
		public Rectangle
		Bounds
		{
			get
			{
				return( ( Rectangle )_PropertyGrid.Bounds );
			}
			set
			{
				_PropertyGrid.Bounds = ( drawing.Rectangle )value;
			}
		}



		[ msi.DispId(70) ]
		public bool
		CanFocus
		{
			get
			{
				return(
					_PropertyGrid.CanFocus
				);
			}
		}


		[ msi.DispId(71) ]
		public bool
		CanSelect
		{
			get
			{
				return(
					_PropertyGrid.CanSelect
				);
			}
		}



		[ msi.DispId(72) ]
		public bool
		Capture
		{
			get
			{
				return(
					_PropertyGrid.Capture
				);
			}
			set
			{
				_PropertyGrid.Capture = value;
			}
		}



		[ msi.DispId(73) ]
		public bool
		CausesValidation
		{
			get
			{
				return(
					_PropertyGrid.CausesValidation
				);
			}
			set
			{
				_PropertyGrid.CausesValidation = value;
			}
		}



		[ msi.DispId(74) ]
		public Rectangle
		ClientRectangle
		{
			get
			{
				return(
					( Rectangle )_PropertyGrid.ClientRectangle
				);
			}
		}



		/// <summary>
		/// ClientSize excludes borders, so setting it in Windows Forms grows Size by the border
		/// thickness rather than to the exact value given.
		/// </summary>
		[ msi.DispId(75) ]
		public Size
		ClientSize
		{
			get
			{
				return(
					( Size )_PropertyGrid.ClientSize
				);
			}
			set
			{
				_PropertyGrid.ClientSize = ( drawing.Size )value;
			}
		}



		/// <summary>
		/// Read-only. The value comes from the control's own lookup each time and is returned as a
		/// string.
		/// </summary>
		[ msi.DispId(76) ]
		public string
		CompanyName
		{
			get
			{
				return(
					_PropertyGrid.CompanyName
				);
			}
		}



		[ msi.DispId(77) ]
		public bool
		ContainsFocus
		{
			get
			{
				return(
					_PropertyGrid.ContainsFocus
				);
			}
		}



		[ msi.DispId(78) ]
		public ContextMenu
		ContextMenu
		{
			get
			{
				return(
					( ContextMenu )_PropertyGrid.ContextMenu
				);
			}
			set
			{
				_PropertyGrid.ContextMenu = ( ms.ContextMenu )value;
			}
		}



		[ msi.DispId(79) ]
		public ContextMenuStrip
		ContextMenuStrip
		{
			get
			{
				return(
					( ContextMenuStrip )_PropertyGrid.ContextMenuStrip
				);
			}
			set
			{
				_PropertyGrid.ContextMenuStrip = ( ms.ContextMenuStrip )value;
			}
		}



		[ msi.DispId(80) ]
		public bool
		Created
		{
			get
			{
				return(
					_PropertyGrid.Created
				);
			}
		}



		[ msi.DispId(81) ]
		public Cursor
		Cursor
		{
			get
			{
				return(
					( Cursor )_PropertyGrid.Cursor
				);
			}
			set
			{
				_PropertyGrid.Cursor = ( ms.Cursor )value;
			}
		}



		[ msi.DispId(82) ]
		public ControlBindingsCollection
		DataBindings
		{
			get
			{
				return(
					( ControlBindingsCollection )_PropertyGrid.DataBindings
				);
			}
		}



		[ msi.DispId(83) ]
		public bool
		IsDisposed
		{
			get
			{
				return(
					_PropertyGrid.IsDisposed
				);
			}
		}


		[ msi.DispId(84) ]
		public bool
		Disposing
		{
			get
			{
				return(
					_PropertyGrid.Disposing
				);
			}
		}



		[ msi.DispId(85) ]
		public ms.DockStyle
		Dock
		{
			get
			{
				return(
					_PropertyGrid.Dock
				);
			}
			set
			{
				_PropertyGrid.Dock = value;
			}
		}



		[ msi.DispId(86) ]
		public bool
		Enabled
		{
			get
			{
				return(
					_PropertyGrid.Enabled
				);
			}
			set
			{
				_PropertyGrid.Enabled = value;
			}
		}



		[ msi.DispId(87) ]
		public bool
		Focused
		{
			get
			{
				return(
					_PropertyGrid.Focused
				);
			}
		}



		[ msi.DispId(88) ]
		public Font
		Font
		{
			get
			{
				return(
					( Font )_PropertyGrid.Font
				);
			}
			set
			{
				_PropertyGrid.Font = ( drawing.Font )value;
			}
		}



		/// <summary>
		/// In Windows Forms, reading Handle creates the native window if it does not exist yet.
		/// Check IsHandleCreated first when that side effect is unwanted.
		/// </summary>
		[ msi.DispId(89) ]
		public IntPtr
		Handle
		{
			get
			{
				return(
					( IntPtr )_PropertyGrid.Handle
				);
			}
		}



		[ msi.DispId(90) ]
		public bool
		HasChildren
		{
			get
			{
				return(
					_PropertyGrid.HasChildren
				);
			}
		}



		[ msi.DispId(91) ]
		public int
		Height
		{
			get
			{
				return(
					_PropertyGrid.Height
				);
			}
			set
			{
				_PropertyGrid.Height = value;
			}
		}



		[ msi.DispId(92) ]
		public bool
		IsHandleCreated
		{
			get
			{
				return(
					_PropertyGrid.IsHandleCreated
				);
			}
		}



		/// <summary>
		/// True when the caller is on a thread other than the one that created the control's
		/// window. Windows Forms controls must then be accessed through Invoke, and that holds for
		/// every property in this class.
		/// </summary>
		[ msi.DispId(93) ]
		public bool
		InvokeRequired
		{
			get
			{
				return(
					_PropertyGrid.InvokeRequired
				);
			}
		}



		[ msi.DispId(94) ]
		public bool
		IsAccessible
		{
			get
			{
				return(
					_PropertyGrid.IsAccessible
				);
			}
			set
			{
				_PropertyGrid.IsAccessible = value;
			}
		}



		[ msi.DispId(95) ]
		public bool
		IsMirrored
		{
			get
			{
				return(
					_PropertyGrid.IsMirrored
				);
			}
		}



		[ msi.DispId(96) ]
		public int
		Left
		{
			get
			{
				return(
					_PropertyGrid.Left
				);
			}
			set
			{
				_PropertyGrid.Left = value;
			}
		}



		[ msi.DispId(97) ]
		public Point
		Location
		{
			get
			{
				return(
					( Point )_PropertyGrid.Location
				);
			}
			set
			{
				_PropertyGrid.Location = ( drawing.Point )value;
			}
		}



		[ msi.DispId(98) ]
		public Padding
		Margin
		{
			get
			{
				return(
					( Padding )_PropertyGrid.Margin
				);
			}
			set
			{
				_PropertyGrid.Margin = ( ms.Padding )value;
			}
		}



		[ msi.DispId(99) ]
		public Size
		MaximumSize
		{
			get
			{
				return(
					( Size )_PropertyGrid.MaximumSize
				);
			}
			set
			{
				_PropertyGrid.MaximumSize = ( drawing.Size )value;
			}
		}



		[ msi.DispId(100) ]
		public Size
		MinimumSize
		{
			get
			{
				return(
					( Size )_PropertyGrid.MinimumSize
				);
			}
			set
			{
				_PropertyGrid.MinimumSize = ( drawing.Size )value;
			}
		}



		[ msi.DispId(101) ]
		public string
		Name
		{
			get
			{
				return(
					_PropertyGrid.Name
				);
			}
			set
			{
				_PropertyGrid.Name = value;
			}
		}



		[ msi.DispId(102) ]
		public Control
		Parent
		{
			get
			{
				return(
					( Control )_PropertyGrid.Parent
				);
			}
			set
			{
				_PropertyGrid.Parent = ( ms.Control )value;
			}
		}



		[ msi.DispId(103) ]
		public string
		ProductName
		{
			get
			{
				return(
					_PropertyGrid.ProductName
				);
			}
		}



		[ msi.DispId(104) ]
		public string
		ProductVersion
		{
			get
			{
				return(
					_PropertyGrid.ProductVersion
				);
			}
		}



		[ msi.DispId(105) ]
		public bool
		RecreatingHandle
		{
			get
			{
				return(
					_PropertyGrid.RecreatingHandle
				);
			}
		}



		[ msi.DispId(106) ]
		public Region
		Region
		{
			get
			{
				return(
					( Region )_PropertyGrid.Region
				);
			}
			set
			{
				_PropertyGrid.Region = ( drawing.Region )value;
			}
		}



		/// <summary>
		/// Read-only and derived as Left plus Width. For example, Left 30 and Width 250 give Right
		/// 280.
		/// </summary>
		[ msi.DispId(107) ]
		public int
		Right
		{
			get
			{
				return(
					_PropertyGrid.Right
				);
			}
		}



		[ msi.DispId(108) ]
		public ms.RightToLeft
		RightToLeft
		{
			get
			{
				return(
					_PropertyGrid.RightToLeft
				);
			}
			set
			{
				_PropertyGrid.RightToLeft = value;
			}
		}



		[ msi.DispId(109) ]
		public Size
		Size
		{
			get
			{
				return(
					( Size )_PropertyGrid.Size
				);
			}
			set
			{
				_PropertyGrid.Size = ( drawing.Size )value;
			}
		}



		[ msi.DispId(110) ]
		public int
		TabIndex
		{
			get
			{
				return(
					_PropertyGrid.TabIndex
				);
			}
			set
			{
				_PropertyGrid.TabIndex = value;
			}
		}



		[ msi.DispId(111) ]
		public bool
		TabStop
		{
			get
			{
				return(
					_PropertyGrid.TabStop
				);
			}
			set
			{
				_PropertyGrid.TabStop = value;
			}
		}



		/// <summary>
		/// Stores any object on the control unchanged. Tag_ below reads and writes the same slot.
		/// </summary>
		[ msi.DispId(112) ]
		public object
		Tag
		{
			get
			{
				return(
					_PropertyGrid.Tag
				);
			}
			set
			{
				_PropertyGrid.Tag = value;
			}
		}



		/// <summary>
		/// Shares the control's Tag with the property above. The getter wraps whatever Tag holds
		/// with AsClrObject, and the setter unwraps the handle before storing it, so a value set
		/// here is read back through Tag as the unwrapped object.
		/// </summary>
		[ msi.DispId(113) ]
		public ClrObject
		Tag_
		{
			get
			{
				return(
					ClrUtils.AsClrObject( _PropertyGrid.Tag )
				);
			}
			set
			{
				_PropertyGrid.Tag = ClrUtils.UnwrapObject( value );
			}
		}



		[ msi.DispId(114) ]
		public int
		Top
		{
			get
			{
				return(
					_PropertyGrid.Top
				);
			}
			set
			{
				_PropertyGrid.Top = value;
			}
		}



		[ msi.DispId(115) ]
		public Control
		TopLevelControl
		{
			get
			{
				return(
					( Control )_PropertyGrid.TopLevelControl
				);
			}
		}



		[ msi.DispId(116) ]
		public bool
		UseWaitCursor
		{
			get
			{
				return(
					_PropertyGrid.UseWaitCursor
				);
			}
			set
			{
				_PropertyGrid.UseWaitCursor = value;
			}
		}



		/// <summary>
		/// Hiding the control keeps its handle and settings. Only its display changes, and setting
		/// it visible again shows the same grid state.
		/// </summary>
		[ msi.DispId(117) ]
		public bool
		Visible
		{
			get
			{
				return(
					_PropertyGrid.Visible
				);
			}
			set
			{
				_PropertyGrid.Visible = value;
			}
		}



		/// <summary>
		/// Width forwards to the control as well, so changing it also moves Right and changes
		/// Bounds and Size.
		/// </summary>
		[ msi.DispId(118) ]
		public int
		Width
		{
			get
			{
				return(
					_PropertyGrid.Width
				);
			}
			set
			{
				_PropertyGrid.Width = value;
			}
		}
	}
}
