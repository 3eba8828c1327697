/*
 * Wraps a WPF PageContent object and exposes it through members that each carry a DispId number.
 * The constructors and implicit conversions move between this wrapper, the raw WPF object and
 * ClrObject. Each property reads or writes the wrapped object directly, casting between VallaRel
 * wrapper types and System types on the way through. Event members attach in two ways: managed
 * handlers go through ClrEventCallbacks.Instance.KeepHandler and TakeHandler, and pointer or
 * delegate callbacks are registered by event name and wrapped instance. Every member uses the
 * wrapped field, so a wrapper built around null throws on first use.
 */
namespace VallaRel.Windows.Documents
{
	using VallaRel;
	using VallaRel.Common;
	using Event = System.Delegate;
	using SystemIntPtr = System.IntPtr;
	using System;
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Documents;
	using System.Windows.Input;
	using ms_X_PageContent = System.Windows.Documents.PageContent;

	public partial class PageContent : IClrObject
	{
		#region Constructors

		/// <summary>
		/// The wrapped WPF object that every property and event member reads or changes; the
		/// constructors assign it, and nothing here checks it for null.
		/// </summary>
		private ms_X_PageContent _PageContent;

		/// <summary>
		/// Stores the given reference without copying it, so two wrappers built from the same
		/// object share all state, and a change through one shows through the other.
		/// </summary>
		public PageContent(ms_X_PageContent pageContent)
		{
			_PageContent = pageContent;
		}

		/// <summary>
		/// Creates a fresh WPF PageContent, so a wrapper made this way starts with WPF's default
		/// values and no Source or Child.
		/// </summary>
		public PageContent()
		{
			_PageContent = new ms_X_PageContent();
		}

		/// <summary>
		/// Passes the result of ClrUtils.UnWrap&lt;ms_X_PageContent&gt; on the element to the
		/// wrapping constructor, so the outcome depends on that call for elements that do not hold
		/// a PageContent.
		/// </summary>
		public PageContent(FrameworkElement frameworkelement) : this(VallaRel.Common.ClrUtils.UnWrap<ms_X_PageContent>(frameworkelement))
		{
		}

		/// <summary>
		/// Null maps to null. Otherwise every conversion allocates a new wrapper, so converting the
		/// same WPF object twice gives two distinct wrappers; compare the wrapped objects, not the
		/// wrappers, when testing identity.
		/// </summary>
		public static implicit operator PageContent(ms_X_PageContent pageContent)
		{
			return pageContent == null ? null : new PageContent(pageContent);
		}

		/// <summary>
		/// Hands back the wrapped object itself rather than a copy, so anything done to the result
		/// acts on the same object the wrapper uses.
		/// </summary>
		public static implicit operator ms_X_PageContent(PageContent pageContent)
		{
			return pageContent == null ? null : pageContent._PageContent;
		}

		/// <summary>
		/// Unwraps through ClrUtils.UnwrapObject and then casts; if the unwrapped object is not a
		/// PageContent, the cast throws InvalidCastException before any wrapper is built.
		/// </summary>
		public static implicit operator PageContent(ClrObject rObject)
		{
			return rObject == null ? null : new PageContent((ms_X_PageContent)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Packs the wrapped WPF object, not this wrapper, into a ClrObject, so converting it back
		/// through the operator above yields a new wrapper around the same object.
		/// </summary>
		public static implicit operator ClrObject(PageContent pageContent)
		{
			return pageContent == null ? null : ClrUtils.AsClrObject(pageContent._PageContent);
		}
		#endregion

		/// <summary>
		/// The DispId numbers run from 0 through 120 in declaration order, properties first and
		/// event methods after. Each number is written by hand, so a new member needs a number that
		/// is not already taken.
		/// </summary>
		[DispId(0)]
		public VallaRel.Uri Source
		{
			get
			{
				return (VallaRel.Uri)_PageContent.Source;
			}
			set
			{
				_PageContent.Source = (System.Uri)value;
			}
		}

		/// <summary>
		/// No setter: WPF owns this collection, and the getter casts the one the wrapped object
		/// returns.
		/// </summary>
		[DispId(1)]
		public LinkTargetCollection LinkTargets
		{
			get
			{
				return (LinkTargetCollection)_PageContent.LinkTargets;
			}
		}

		/// <summary>
		/// Child and Source are two ways to supply the page. WPF uses Child when it is set and
		/// otherwise loads the page from Source.
		/// </summary>
		[DispId(2)]
		public FixedPage Child
		{
			get
			{
				return (FixedPage)_PageContent.Child;
			}
			set
			{
				_PageContent.Child = (System.Windows.Documents.FixedPage)value;
			}
		}

		/// <summary>
		/// Setting Style replaces the whole style. Values set directly on the wrapped object still
		/// take precedence over style setters.
		/// </summary>
		[DispId(3)]
		public Style_Windows Style
		{
			get
			{
				return (Style_Windows)_PageContent.Style;
			}
			set
			{
				_PageContent.Style = (System.Windows.Style)value;
			}
		}

		[DispId(4)]
		public bool OverridesDefaultStyle
		{
			get
			{
				return _PageContent.OverridesDefaultStyle;
			}
			set
			{
				_PageContent.OverridesDefaultStyle = (System.Boolean)value;
			}
		}

		/// <summary>
		/// When true, WPF rounds sizes and positions computed during layout to whole pixels. This
		/// differs from SnapsToDevicePixels, which acts at render time.
		/// </summary>
		[DispId(5)]
		public bool UseLayoutRounding
		{
			get
			{
				return _PageContent.UseLayoutRounding;
			}
			set
			{
				_PageContent.UseLayoutRounding = (System.Boolean)value;
			}
		}

		/// <summary>
		/// Read-only: WPF owns the trigger collection, and the getter casts the collection it
		/// returns.
		/// </summary>
		[DispId(6)]
		public TriggerCollection Triggers
		{
			get
			{
				return (TriggerCollection)_PageContent.Triggers;
			}
		}

		/// <summary>
		/// Non-null only when the wrapped object was created as part of a template; the getter
		/// casts whatever WPF reports.
		/// </summary>
		[DispId(7)]
		public DependencyObject TemplatedParent
		{
			get
			{
				return (DependencyObject)_PageContent.TemplatedParent;
			}
		}

		[DispId(8)]
		public ResourceDictionary Resources
		{
			get
			{
				return (ResourceDictionary)_PageContent.Resources;
			}
			set
			{
				_PageContent.Resources = (System.Windows.ResourceDictionary)value;
			}
		}

		/// <summary>
		/// DataContext and DataContext_ read and write the same WPF property. This one passes raw
		/// objects, while the underscore variant routes values through ClrUtils, so a value set
		/// through one is read back through the other.
		/// </summary>
		[DispId(9)]
		public object DataContext
		{
			get
			{
				return _PageContent.DataContext;
			}
			set
			{
				_PageContent.DataContext = (System.Object)value;
			}
		}

		/// <summary>
		/// Wraps the current value with ClrUtils.AsClrObject on read and unwraps with
		/// ClrUtils.UnwrapObject on write, which lets callers that hold only ClrObject handles use
		/// the data context.
		/// </summary>
		[DispId(10)]
		public ClrObject DataContext_
		{
			get
			{
				return ClrUtils.AsClrObject(_PageContent.DataContext);
			}
			set
			{
				_PageContent.DataContext = ClrUtils.UnwrapObject(value);
			}
		}

		[DispId(11)]
		public VallaRel.Windows.Data.BindingGroup BindingGroup
		{
			get
			{
				return (VallaRel.Windows.Data.BindingGroup)_PageContent.BindingGroup;
			}
			set
			{
				_PageContent.BindingGroup = (System.Windows.Data.BindingGroup)value;
			}
		}

		[DispId(12)]
		public VallaRel.Windows.Markup.XmlLanguage Language
		{
			get
			{
				return (VallaRel.Windows.Markup.XmlLanguage)_PageContent.Language;
			}
			set
			{
				_PageContent.Language = (System.Windows.Markup.XmlLanguage)value;
			}
		}

		/// <summary>
		/// WPF only accepts names that are valid identifiers, so an invalid string makes the setter
		/// throw from the wrapped object.
		/// </summary>
		[DispId(13)]
		public string Name
		{
			get
			{
				return (String)_PageContent.Name;
			}
			set
			{
				_PageContent.Name = (System.String)value;
			}
		}

		[DispId(14)]
		public object Tag
		{
			get
			{
				return _PageContent.Tag;
			}
			set
			{
				_PageContent.Tag = (System.Object)value;
			}
		}

		/// <summary>
		/// Same storage as Tag, routed through ClrUtils in both directions, as DataContext_ is.
		/// </summary>
		[DispId(15)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(_PageContent.Tag);
			}
			set
			{
				_PageContent.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		[DispId(16)]
		public VallaRel.Windows.Input.InputScope InputScope
		{
			get
			{
				return (VallaRel.Windows.Input.InputScope)_PageContent.InputScope;
			}
			set
			{
				_PageContent.InputScope = (System.Windows.Input.InputScope)value;
			}
		}

		/// <summary>
		/// ActualWidth and ActualHeight come from the last layout pass. They stay 0 until the
		/// element has been measured and arranged, and they do not change on the same call that
		/// sets Width.
		/// </summary>
		[DispId(17)]
		public double ActualWidth
		{
			get
			{
				return (Double)_PageContent.ActualWidth;
			}
		}

		[DispId(18)]
		public double ActualHeight
		{
			get
			{
				return (Double)_PageContent.ActualHeight;
			}
		}

		/// <summary>
		/// LayoutTransform is applied before layout, so a 90-degree rotation swaps the space the
		/// element asks for. RenderTransform, further down, is applied after layout and leaves the
		/// layout size unchanged.
		/// </summary>
		[DispId(19)]
		public VallaRel.Windows.Media.Transform LayoutTransform
		{
			get
			{
				return (VallaRel.Windows.Media.Transform)_PageContent.LayoutTransform;
			}
			set
			{
				_PageContent.LayoutTransform = (System.Windows.Media.Transform)value;
			}
		}

		/// <summary>
		/// WPF's default here is NaN, which means size to content. Negative or infinite values are
		/// rejected by the wrapped property and throw.
		/// </summary>
		[DispId(20)]
		public double Width
		{
			get
			{
				return (Double)_PageContent.Width;
			}
			set
			{
				_PageContent.Width = (System.Double)value;
			}
		}

		/// <summary>
		/// MinWidth must be finite and non-negative. When it exceeds MaxWidth, Min wins: with
		/// MinWidth 200, MaxWidth 100 and Width 150, layout takes min(150, 100) = 100 and then
		/// max(100, 200) = 200.
		/// </summary>
		[DispId(21)]
		public double MinWidth
		{
			get
			{
				return (Double)_PageContent.MinWidth;
			}
			set
			{
				_PageContent.MinWidth = (System.Double)value;
			}
		}

		/// <summary>
		/// The default is positive infinity, meaning no upper limit. NaN is rejected by the wrapped
		/// property.
		/// </summary>
		[DispId(22)]
		public double MaxWidth
		{
			get
			{
				return (Double)_PageContent.MaxWidth;
			}
			set
			{
				_PageContent.MaxWidth = (System.Double)value;
			}
		}

		/// <summary>
		/// Height follows the same rules as Width: NaN means size to content, and negative or
		/// infinite values throw.
		/// </summary>
		[DispId(23)]
		public double Height
		{
			get
			{
				return (Double)_PageContent.Height;
			}
			set
			{
				_PageContent.Height = (System.Double)value;
			}
		}

		/// <summary>
		/// MinHeight follows the same clamping as MinWidth, including that the minimum wins over a
		/// smaller MaxHeight.
		/// </summary>
		[DispId(24)]
		public double MinHeight
		{
			get
			{
				return (Double)_PageContent.MinHeight;
			}
			set
			{
				_PageContent.MinHeight = (System.Double)value;
			}
		}

		[DispId(25)]
		public double MaxHeight
		{
			get
			{
				return (Double)_PageContent.MaxHeight;
			}
			set
			{
				_PageContent.MaxHeight = (System.Double)value;
			}
		}

		/// <summary>
		/// FlowDirection is inherited by child elements in WPF, so setting RightToLeft here mirrors
		/// the layout of the page's contents.
		/// </summary>
		[DispId(26)]
		public System.Windows.FlowDirection FlowDirection
		{
			get
			{
				return (System.Windows.FlowDirection)_PageContent.FlowDirection;
			}
			set
			{
				_PageContent.FlowDirection = (System.Windows.FlowDirection)value;
			}
		}

		/// <summary>
		/// Margin adds space outside the element and is included in DesiredSize. For example, a
		/// 100-wide element with a Margin of 10 on the left and right reports a DesiredSize width
		/// of 120.
		/// </summary>
		[DispId(27)]
		public Thickness Margin
		{
			get
			{
				return (Thickness)_PageContent.Margin;
			}
			set
			{
				_PageContent.Margin = (System.Windows.Thickness)value;
			}
		}

		[DispId(28)]
		public System.Windows.HorizontalAlignment HorizontalAlignment
		{
			get
			{
				return (System.Windows.HorizontalAlignment)_PageContent.HorizontalAlignment;
			}
			set
			{
				_PageContent.HorizontalAlignment = (System.Windows.HorizontalAlignment)value;
			}
		}

		[DispId(29)]
		public System.Windows.VerticalAlignment VerticalAlignment
		{
			get
			{
				return (System.Windows.VerticalAlignment)_PageContent.VerticalAlignment;
			}
			set
			{
				_PageContent.VerticalAlignment = (System.Windows.VerticalAlignment)value;
			}
		}

		/// <summary>
		/// FocusVisualStyle is a separate style that WPF applies only for the keyboard focus
		/// indicator. It is independent of Style.
		/// </summary>
		[DispId(30)]
		public Style_Windows FocusVisualStyle
		{
			get
			{
				return (Style_Windows)_PageContent.FocusVisualStyle;
			}
			set
			{
				_PageContent.FocusVisualStyle = (System.Windows.Style)value;
			}
		}

		[DispId(31)]
		public VallaRel.Windows.Input.Cursor_Input Cursor
		{
			get
			{
				return (VallaRel.Windows.Input.Cursor_Input)_PageContent.Cursor;
			}
			set
			{
				_PageContent.Cursor = (System.Windows.Input.Cursor)value;
			}
		}

		[DispId(32)]
		public bool ForceCursor
		{
			get
			{
				return _PageContent.ForceCursor;
			}
			set
			{
				_PageContent.ForceCursor = (System.Boolean)value;
			}
		}

		/// <summary>
		/// IsInitialized and IsLoaded are read-only state flags from WPF. IsLoaded becomes true
		/// only after the element joins a loaded visual tree.
		/// </summary>
		[DispId(33)]
		public bool IsInitialized
		{
			get
			{
				return _PageContent.IsInitialized;
			}
		}

		[DispId(34)]
		public bool IsLoaded
		{
			get
			{
				return _PageContent.IsLoaded;
			}
		}

		[DispId(35)]
		public object ToolTip
		{
			get
			{
				return _PageContent.ToolTip;
			}
			set
			{
				_PageContent.ToolTip = (System.Object)value;
			}
		}

		/// <summary>
		/// Same storage as ToolTip, routed through ClrUtils in both directions.
		/// </summary>
		[DispId(36)]
		public ClrObject ToolTip_
		{
			get
			{
				return ClrUtils.AsClrObject(_PageContent.ToolTip);
			}
			set
			{
				_PageContent.ToolTip = ClrUtils.UnwrapObject(value);
			}
		}

		[DispId(37)]
		public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu
		{
			get
			{
				return (VallaRel.Windows.Controls.ContextMenu_Controls)_PageContent.ContextMenu;
			}
			set
			{
				_PageContent.ContextMenu = (System.Windows.Controls.ContextMenu)value;
			}
		}

		/// <summary>
		/// Parent is the logical parent and is null when the wrapped object is not in a logical
		/// tree.
		/// </summary>
		[DispId(38)]
		public DependencyObject Parent
		{
			get
			{
				return (DependencyObject)_PageContent.Parent;
			}
		}

		[DispId(39)]
		public bool HasAnimatedProperties
		{
			get
			{
				return _PageContent.HasAnimatedProperties;
			}
		}

		/// <summary>
		/// InputBindings and CommandBindings are read-only: WPF owns both collections.
		/// </summary>
		[DispId(40)]
		public VallaRel.Windows.Input.InputBindingCollection InputBindings
		{
			get
			{
				return (VallaRel.Windows.Input.InputBindingCollection)_PageContent.InputBindings;
			}
		}

		[DispId(41)]
		public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
		{
			get
			{
				return (VallaRel.Windows.Input.CommandBindingCollection)_PageContent.CommandBindings;
			}
		}

		[DispId(42)]
		public bool AllowDrop
		{
			get
			{
				return _PageContent.AllowDrop;
			}
			set
			{
				_PageContent.AllowDrop = (System.Boolean)value;
			}
		}

		/// <summary>
		/// DesiredSize is set by the last Measure pass and includes Margin. IsMeasureValid and
		/// IsArrangeValid report whether WPF considers those passes current.
		/// </summary>
		[DispId(43)]
		public Size DesiredSize
		{
			get
			{
				return (Size)_PageContent.DesiredSize;
			}
		}

		[DispId(44)]
		public bool IsMeasureValid
		{
			get
			{
				return _PageContent.IsMeasureValid;
			}
		}

		[DispId(45)]
		public bool IsArrangeValid
		{
			get
			{
				return _PageContent.IsArrangeValid;
			}
		}

		/// <summary>
		/// RenderSize is normally written by WPF's arrange pass, so a value set here can be
		/// overwritten by the next layout.
		/// </summary>
		[DispId(46)]
		public Size RenderSize
		{
			get
			{
				return (Size)_PageContent.RenderSize;
			}
			set
			{
				_PageContent.RenderSize = (System.Windows.Size)value;
			}
		}

		[DispId(47)]
		public VallaRel.Windows.Media.Transform RenderTransform
		{
			get
			{
				return (VallaRel.Windows.Media.Transform)_PageContent.RenderTransform;
			}
			set
			{
				_PageContent.RenderTransform = (System.Windows.Media.Transform)value;
			}
		}

		/// <summary>
		/// The origin is relative to the element's size: (0.5, 0.5) rotates or scales around the
		/// centre, and (0, 0) uses the top-left corner.
		/// </summary>
		[DispId(48)]
		public Point RenderTransformOrigin
		{
			get
			{
				return (Point)_PageContent.RenderTransformOrigin;
			}
			set
			{
				_PageContent.RenderTransformOrigin = (System.Windows.Point)value;
			}
		}

		/// <summary>
		/// These input-state properties are read-only snapshots that WPF maintains. The
		/// DirectlyOver variants ignore child elements, while the Over and Within variants include
		/// them.
		/// </summary>
		[DispId(49)]
		public bool IsMouseDirectlyOver
		{
			get
			{
				return _PageContent.IsMouseDirectlyOver;
			}
		}

		[DispId(50)]
		public bool IsMouseOver
		{
			get
			{
				return _PageContent.IsMouseOver;
			}
		}

		[DispId(51)]
		public bool IsStylusOver
		{
			get
			{
				return _PageContent.IsStylusOver;
			}
		}

		[DispId(52)]
		public bool IsKeyboardFocusWithin
		{
			get
			{
				return _PageContent.IsKeyboardFocusWithin;
			}
		}

		[DispId(53)]
		public bool IsMouseCaptured
		{
			get
			{
				return _PageContent.IsMouseCaptured;
			}
		}

		[DispId(54)]
		public bool IsMouseCaptureWithin
		{
			get
			{
				return _PageContent.IsMouseCaptureWithin;
			}
		}

		[DispId(55)]
		public bool IsStylusDirectlyOver
		{
			get
			{
				return _PageContent.IsStylusDirectlyOver;
			}
		}

		[DispId(56)]
		public bool IsStylusCaptured
		{
			get
			{
				return _PageContent.IsStylusCaptured;
			}
		}

		[DispId(57)]
		public bool IsStylusCaptureWithin
		{
			get
			{
				return _PageContent.IsStylusCaptureWithin;
			}
		}

		[DispId(58)]
		public bool IsKeyboardFocused
		{
			get
			{
				return _PageContent.IsKeyboardFocused;
			}
		}

		[DispId(59)]
		public bool IsInputMethodEnabled
		{
			get
			{
				return _PageContent.IsInputMethodEnabled;
			}
		}

		/// <summary>
		/// The default is 1.0, fully opaque. Opacity multiplies down through child elements, so 0.5
		/// here halves the opacity of the whole page.
		/// </summary>
		[DispId(60)]
		public double Opacity
		{
			get
			{
				return (Double)_PageContent.Opacity;
			}
			set
			{
				_PageContent.Opacity = (System.Double)value;
			}
		}

		[DispId(61)]
		public VallaRel.Windows.Media.Brush OpacityMask
		{
			get
			{
				return (VallaRel.Windows.Media.Brush)_PageContent.OpacityMask;
			}
			set
			{
				_PageContent.OpacityMask = (System.Windows.Media.Brush)value;
			}
		}

		[DispId(62)]
		public VallaRel.Windows.Media.Effects.Effect Effect
		{
			get
			{
				return (VallaRel.Windows.Media.Effects.Effect)_PageContent.Effect;
			}
			set
			{
				_PageContent.Effect = (System.Windows.Media.Effects.Effect)value;
			}
		}

		[DispId(63)]
		public VallaRel.Windows.Media.CacheMode CacheMode
		{
			get
			{
				return (VallaRel.Windows.Media.CacheMode)_PageContent.CacheMode;
			}
			set
			{
				_PageContent.CacheMode = (System.Windows.Media.CacheMode)value;
			}
		}

		[DispId(64)]
		public string Uid
		{
			get
			{
				return (String)_PageContent.Uid;
			}
			set
			{
				_PageContent.Uid = (System.String)value;
			}
		}

		/// <summary>
		/// Hidden keeps the element's layout space while drawing nothing. Collapsed removes it from
		/// layout, so ActualWidth and ActualHeight become 0.
		/// </summary>
		[DispId(65)]
		public System.Windows.Visibility Visibility
		{
			get
			{
				return (System.Windows.Visibility)_PageContent.Visibility;
			}
			set
			{
				_PageContent.Visibility = (System.Windows.Visibility)value;
			}
		}

		/// <summary>
		/// ClipToBounds clips to the layout box. Clip below clips to an arbitrary geometry, and the
		/// two can be used together.
		/// </summary>
		[DispId(66)]
		public bool ClipToBounds
		{
			get
			{
				return _PageContent.ClipToBounds;
			}
			set
			{
				_PageContent.ClipToBounds = (System.Boolean)value;
			}
		}

		[DispId(67)]
		public VallaRel.Windows.Media.Geometry Clip
		{
			get
			{
				return (VallaRel.Windows.Media.Geometry)_PageContent.Clip;
			}
			set
			{
				_PageContent.Clip = (System.Windows.Media.Geometry)value;
			}
		}

		[DispId(68)]
		public bool SnapsToDevicePixels
		{
			get
			{
				return _PageContent.SnapsToDevicePixels;
			}
			set
			{
				_PageContent.SnapsToDevicePixels = (System.Boolean)value;
			}
		}

		[DispId(69)]
		public bool IsFocused
		{
			get
			{
				return _PageContent.IsFocused;
			}
		}

		/// <summary>
		/// The getter reports WPF's coerced value, so it reads false when an ancestor is disabled,
		/// even right after being set to true here.
		/// </summary>
		[DispId(70)]
		public bool IsEnabled
		{
			get
			{
				return _PageContent.IsEnabled;
			}
			set
			{
				_PageContent.IsEnabled = (System.Boolean)value;
			}
		}

		[DispId(71)]
		public bool IsHitTestVisible
		{
			get
			{
				return _PageContent.IsHitTestVisible;
			}
			set
			{
				_PageContent.IsHitTestVisible = (System.Boolean)value;
			}
		}

		/// <summary>
		/// IsVisible is read-only and false if this element or any ancestor is not Visible, or if
		/// the element is not in a displayed tree.
		/// </summary>
		[DispId(72)]
		public bool IsVisible
		{
			get
			{
				return _PageContent.IsVisible;
			}
		}

		[DispId(73)]
		public bool Focusable
		{
			get
			{
				return _PageContent.Focusable;
			}
			set
			{
				_PageContent.Focusable = (System.Boolean)value;
			}
		}

		[DispId(74)]
		public bool IsManipulationEnabled
		{
			get
			{
				return _PageContent.IsManipulationEnabled;
			}
			set
			{
				_PageContent.IsManipulationEnabled = (System.Boolean)value;
			}
		}

		[DispId(75)]
		public bool AreAnyTouchesOver
		{
			get
			{
				return _PageContent.AreAnyTouchesOver;
			}
		}

		[DispId(76)]
		public bool AreAnyTouchesDirectlyOver
		{
			get
			{
				return _PageContent.AreAnyTouchesDirectlyOver;
			}
		}

		[DispId(77)]
		public bool AreAnyTouchesCapturedWithin
		{
			get
			{
				return _PageContent.AreAnyTouchesCapturedWithin;
			}
		}

		[DispId(78)]
		public bool AreAnyTouchesCaptured
		{
			get
			{
				return _PageContent.AreAnyTouchesCaptured;
			}
		}

		/// <summary>
		/// WPF exposes these as IEnumerable of touch devices, so each is packed with ClrUtils.Wrap
		/// into GenericIEnumerable instead of being cast to a wrapper type.
		/// </summary>
		[DispId(79)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_PageContent.TouchesCaptured);
			}
		}

		[DispId(80)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_PageContent.TouchesCapturedWithin);
			}
		}

		[DispId(81)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_PageContent.TouchesOver);
			}
		}

		[DispId(82)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_PageContent.TouchesDirectlyOver);
			}
		}

		[DispId(83)]
		public DependencyObjectType DependencyObjectType
		{
			get
			{
				return (DependencyObjectType)_PageContent.DependencyObjectType;
			}
		}

		[DispId(84)]
		public bool IsSealed
		{
			get
			{
				return _PageContent.IsSealed;
			}
		}

		/// <summary>
		/// WPF objects belong to the thread that created them. Reading or writing this wrapper's
		/// properties from another thread throws unless the call is marshalled through this
		/// Dispatcher.
		/// </summary>
		[DispId(85)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get
			{
				return (VallaRel.Windows.Threading.Dispatcher)_PageContent.Dispatcher;
			}
		}

		#region Event Implementations

		/// <summary>
		/// GetPageRootCompleted is raised by WPF when an asynchronous page-root load on the wrapped
		/// object finishes.
		/// </summary>
		[DispId(86)]
		public void Add_GetPageRootCompleted(GetPageRootCompletedEventHandler Event)
		{
			// A null handler is ignored. Otherwise KeepHandler receives the event name, the
			// wrapped object, the caller's handler and a lambda that converts the WPF event args
			// to the handler's argument type, and the delegate it returns is attached with +=.
			if(Event != null)
				_PageContent.GetPageRootCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Documents.GetPageRootCompletedEventHandler>("GetPageRootCompleted", _PageContent, Event, (sender, e) => Event(sender, (GetPageRootCompletedEventArgs)e));
		}

		/// <summary>
		/// Removal has to detach the same delegate that was attached. The lambda below captures a
		/// new closure, so it is not equal to the one built in Add; detaching depends on
		/// TakeHandler returning the delegate kept for this name, object and handler.
		/// </summary>
		[DispId(87)]
		public void Remove_GetPageRootCompleted(GetPageRootCompletedEventHandler Event)
		{
			// A null handler is ignored here, mirroring Add, so removing null never changes the
			// event.
			if(Event != null)
				_PageContent.GetPageRootCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Documents.GetPageRootCompletedEventHandler>("GetPageRootCompleted", _PageContent, Event, (sender, e) => Event(sender, (GetPageRootCompletedEventArgs)e));
		}
		/// <summary>
		/// Registers a callback by an object pointer and a function pointer under the event name
		/// and wrapped object. Unlike the managed overload, there is no null check, so the values
		/// pass straight to ClrEventCallbacks.
		/// </summary>
		[DispId(88)]
		public void Add_GetPageRootCompleted(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GetPageRootCompleted", _PageContent, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal takes only the function pointer, so the event name, wrapped object and function
		/// pointer together must identify what the matching Add registered.
		/// </summary>
		[DispId(89)]
		public void Remove_GetPageRootCompleted(SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GetPageRootCompleted", _PageContent, FunctionPointer);
		}

		/// <summary>
		/// Registers a delegate together with the object pointer under the event name. It is
		/// removed by passing the same delegate to the matching Remove overload.
		/// </summary>
		[DispId(90)]
		public void Add_GetPageRootCompleted(VallaRel.IntPtr DelphiObject, Event ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GetPageRootCompleted", _PageContent, DelphiObject, ADelegate);
		}

		[DispId(91)]
		public void Remove_GetPageRootCompleted(Event ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GetPageRootCompleted", _PageContent, ADelegate);
		}
		/// <summary>
		/// TargetUpdated and SourceUpdated offer only the pointer and delegate registration forms,
		/// with the same pairing rule: remove with the same function pointer or delegate used to
		/// add.
		/// </summary>
		[DispId(92)]
		public void Add_TargetUpdated(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _PageContent, DelphiObject, FunctionPointer);
		}

		[DispId(93)]
		public void Remove_TargetUpdated(SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _PageContent, FunctionPointer);
		}

		[DispId(94)]
		public void Add_TargetUpdated(VallaRel.IntPtr DelphiObject, Event ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _PageContent, DelphiObject, ADelegate);
		}

		[DispId(95)]
		public void Remove_TargetUpdated(Event ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _PageContent, ADelegate);
		}
		/// <summary>
		/// Same registration pattern as TargetUpdated, keyed by the name "SourceUpdated".
		/// </summary>
		[DispId(96)]
		public void Add_SourceUpdated(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _PageContent, DelphiObject, FunctionPointer);
		}

		[DispId(97)]
		public void Remove_SourceUpdated(SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _PageContent, FunctionPointer);
		}

		[DispId(98)]
		public void Add_SourceUpdated(VallaRel.IntPtr DelphiObject, Event ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _PageContent, DelphiObject, ADelegate);
		}

		[DispId(99)]
		public void Remove_SourceUpdated(Event ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _PageContent, ADelegate);
		}

		/// <summary>
		/// Follows the same KeepHandler and TakeHandler pattern as GetPageRootCompleted, converting
		/// the dependency-property change args before calling the caller's handler.
		/// </summary>
		[DispId(100)]
		public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
		{
			if(Event != null)
				_PageContent.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _PageContent, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}

		[DispId(101)]
		public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
		{
			if(Event != null)
				_PageContent.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _PageContent, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
		}
		[DispId(102)]
		public void Add_DataContextChanged(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _PageContent, DelphiObject, FunctionPointer);
		}

		[DispId(103)]
		public void Remove_DataContextChanged(SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _PageContent, FunctionPointer);
		}

		[DispId(104)]
		public void Add_DataContextChanged(VallaRel.IntPtr DelphiObject, Event ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _PageContent, DelphiObject, ADelegate);
		}

		[DispId(105)]
		public void Remove_DataContextChanged(Event ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _PageContent, ADelegate);
		}

		/// <summary>
		/// Follows the same managed-handler pattern, with the args converted to the wrapper's
		/// RequestBringIntoViewEventArgs type.
		/// </summary>
		[DispId(106)]
		public void Add_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
		{
			if(Event != null)
				_PageContent.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _PageContent, Event, (sender, e) => Event(sender, (RequestBringIntoViewEventArgs)e));
		}

		[DispId(107)]
		public void Remove_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
		{
			if(Event != null)
				_PageContent.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _PageContent, Event, (sender, e) => Event(sender, (RequestBringIntoViewEventArgs)e));
		}
		[DispId(108)]
		public void Add_RequestBringIntoView(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _PageContent, DelphiObject, FunctionPointer);
		}

		[DispId(109)]
		public void Remove_RequestBringIntoView(SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _PageContent, FunctionPointer);
		}

		[DispId(110)]
		public void Add_RequestBringIntoView(VallaRel.IntPtr DelphiObject, Event ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _PageContent, DelphiObject, ADelegate);
		}

		[DispId(111)]
		public void Remove_RequestBringIntoView(Event ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _PageContent, ADelegate);
		}

		/// <summary>
		/// Follows the same managed-handler pattern. WPF raises SizeChanged after a layout pass
		/// changes ActualWidth or ActualHeight.
		/// </summary>
		[DispId(112)]
		public void Add_SizeChanged(SizeChangedEventHandler Event)
		{
			if(Event != null)
				_PageContent.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _PageContent, Event, (sender, e) => Event(sender, (SizeChangedEventArgs)e));
		}

		[DispId(113)]
		public void Remove_SizeChanged(SizeChangedEventHandler Event)
		{
			if(Event != null)
				_PageContent.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _PageContent, Event, (sender, e) => Event(sender, (SizeChangedEventArgs)e));
		}
		[DispId(114)]
		public void Add_SizeChanged(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PageContent, DelphiObject, FunctionPointer);
		}

		[DispId(115)]
		public void Remove_SizeChanged(SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PageContent, FunctionPointer);
		}

		[DispId(116)]
		public void Add_SizeChanged(VallaRel.IntPtr DelphiObject, Event ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PageContent, DelphiObject, ADelegate);
		}

		[DispId(117)]
		public void Remove_SizeChanged(Event ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PageContent, ADelegate);
		}

		/// <summary>
		/// Follows the same managed-handler pattern, converting the args to VallaRel.EventArgs. WPF
		/// raises Initialized once, when the wrapped object finishes initialization, so a handler
		/// added afterwards does not see an earlier raise.
		/// </summary>
		[DispId(118)]
		public void Add_Initialized(VallaRel.EventHandler Event)
		{
			if(Event != null)
				_PageContent.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _PageContent, Event, (sender, e) => Event(sender, (VallaRel.EventArgs)e));
		}

		[DispId(119)]
		public void Remove_Initialized(VallaRel.EventHandler Event)
		{
			if(Event != null)
				_PageContent.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _PageContent, Event, (sender, e) => Event(sender, (VallaRel.EventArgs)e));
		}
		/// <summary>
		/// Pointer-based registration for Initialized, keyed by the event name and the wrapped
		/// object like the other events.
		/// </summary>
		[DispId(120)]
		public void Add_Initialized(VallaRel.IntPtr DelphiObject, SystemIntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _PageContent, DelphiObject, FunctionPointer);
		}
		#endregion
	}
}
