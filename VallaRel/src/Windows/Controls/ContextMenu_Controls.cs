/*
 * Wraps one WPF ContextMenu so that a host can drive it through DispId-numbered properties, and
 * every property reads or writes the single menu held in _ContextMenu. The implicit operators
 * convert in both directions between the wrapper, the raw WPF menu and ClrObject, and each
 * conversion toward the wrapper allocates a new wrapper over the same menu. Most properties pass
 * the WPF value straight through. Where the declared type is a VallaRel type, the return and the
 * assignment rely on implicit conversions between that type and the WPF one. Delegate-typed
 * properties are bridged with lambdas in both directions, and object-typed properties have
 * ClrObject-typed twins that share one underlying value.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Controls_Windows = System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Controls.Primitives;
using VallaRel.Windows.Data;
using VallaRel.Windows.Input;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Effects;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Windows.Controls
{
    public partial class ContextMenu_Controls : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this field, and nothing checks it for null. A
        /// wrapper built around a null menu fails with NullReferenceException on first use rather
        /// than at construction.
        /// </summary>
        private System.Windows.Controls.ContextMenu _ContextMenu;
        #region Constructors
        /// <summary>
        /// The menu passed in is stored as is, not copied. Changes made through this wrapper and
        /// changes made directly on that menu are the same changes, seen from both sides.
        /// </summary>
        public ContextMenu_Controls(System.Windows.Controls.ContextMenu contextMenu)
        {
            this._ContextMenu = contextMenu;
        }
        
        /// <summary>
        /// This creates a new, closed menu with no placement target. It shows only once IsOpen is
        /// set.
        /// </summary>
        public ContextMenu_Controls()
        {
            // Other code can reach this menu by converting the wrapper to ContextMenu or
            // ClrObject. It then holds the same instance that the wrapper controls.
            this._ContextMenu = new System.Windows.Controls.ContextMenu();
        }
        
        /// <summary>
        /// The MenuBase wrapper must hold a ContextMenu. Whatever UnWrap returns is passed through
        /// to the main constructor without a null check.
        /// </summary>
        public ContextMenu_Controls(VallaRel.Windows.Controls.Primitives.MenuBase menubase)
            : this(ClrUtils.UnWrap<System.Windows.Controls.ContextMenu>(menubase))
        {
        }
        #endregion

        #region Unwrap

        #region Implicit Unwrap implementations
        /// <summary>
        /// Each conversion allocates a new wrapper. Two wrappers around the same menu share its
        /// state but are different references.
        /// </summary>
        public static implicit operator ContextMenu_Controls(System.Windows.Controls.ContextMenu contextMenu)
        {
            // A null menu gives a null wrapper rather than a wrapper around null. This path
            // therefore never builds a wrapper that fails on first use.
            return contextMenu != null ? new ContextMenu_Controls(contextMenu) : null;
        }

        /// <summary>
        /// This returns the inner menu itself, so code that converts and then changes the menu
        /// changes what this wrapper reports. A null wrapper converts to null instead of throwing.
        /// </summary>
        public static implicit operator  System.Windows.Controls.ContextMenu(ContextMenu_Controls contextMenu)
        {
            return contextMenu != null ? contextMenu._ContextMenu : null;
        }

        public static implicit operator ContextMenu_Controls(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject that holds anything other than
            // a ContextMenu throws InvalidCastException. A null ClrObject yields null.
            return rObject != null ? new ContextMenu_Controls((System.Windows.Controls.ContextMenu)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ContextMenu_Controls contextMenu)
        {
            // This hands out the inner WPF menu, not this wrapper. Converting back therefore
            // produces a new wrapper.
            return contextMenu != null ? ClrUtils.AsClrObject(contextMenu._ContextMenu) : null;
        }
        #endregion
        #endregion

        #region Wrapped Properties
        /// <summary>
        /// The host binds members by these DispId numbers, which run consecutively from 0 to 117.
        /// Renumbering or reusing an id silently redirects existing callers, so new members must
        /// take new ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public double HorizontalOffset
        {
            get
            {
                // Offsets are in device-independent units and are added to the position that
                // Placement computes. They are not absolute screen coordinates.
                return _ContextMenu.HorizontalOffset;
            }
            set
            {
                _ContextMenu.HorizontalOffset = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public double VerticalOffset
        {
            get
            {
                // This pairs with HorizontalOffset. For example, Placement Bottom with
                // VerticalOffset 4 places the menu 4 units below the target's bottom edge.
                return _ContextMenu.VerticalOffset;
            }
            set
            {
                _ContextMenu.VerticalOffset = value;
            }
        }

        /// <summary>
        /// Setting this to true opens the popup using the current Placement, PlacementTarget and
        /// offsets. Set those properties first so that the first display lands in the intended
        /// place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsOpen
        {
            get
            {
                return _ContextMenu.IsOpen;
            }
            set
            {
                // Writing false closes the menu. Writing the value it already has changes nothing,
                // because a dependency property ignores an equal value.
                _ContextMenu.IsOpen = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public UIElement PlacementTarget
        {
            get
            {
                return _ContextMenu.PlacementTarget;
            }
            set
            {
                // The value is stored as a plain UIElement with no wrapping, so the host must pass
                // a real WPF element here.
                _ContextMenu.PlacementTarget = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Rect PlacementRectangle
        {
            get
            {
                // Rect is a struct, so the getter returns a copy. Changing that copy's fields has
                // no effect until the whole value is assigned back through the setter.
                return _ContextMenu.PlacementRectangle;
            }
            set
            {
                _ContextMenu.PlacementRectangle = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Windows.Controls.Primitives.PlacementMode Placement
        {
            get
            {
                // This is the WPF PlacementMode enum itself, so its values pass through unchanged.
                // With Custom, the position comes from CustomPopupPlacementCallback.
                return _ContextMenu.Placement;
            }
            set
            {
                _ContextMenu.Placement = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool HasDropShadow
        {
            get
            {
                // The flag is stored on the menu, and whether a shadow is drawn depends on the
                // template in use honouring it.
                return _ContextMenu.HasDropShadow;
            }
            set
            {
                _ContextMenu.HasDropShadow = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Windows.Controls.Primitives.CustomPopupPlacementCallback CustomPopupPlacementCallback
        {
            get
            {
                // The getter builds a new delegate on every call, so two reads never compare equal
                // by reference. The lambda calls the callback read here, when it is created, so a
                // wrapper obtained earlier is not affected by a later change or clearing.
                System.Windows.Controls.Primitives.CustomPopupPlacementCallback callback = _ContextMenu.CustomPopupPlacementCallback;
                // The lambda passes popupSize, targetSize and offset on unchanged and only
                // converts the returned array from CustomPopupPlacement[] to
                // CustomPopupPlacementArray.
                return callback == null ? null :
                new VallaRel.Windows.Controls.Primitives.CustomPopupPlacementCallback((popupSize, targetSize, offset) => (VallaRel.Windows.Controls.Primitives.CustomPopupPlacementArray)callback(popupSize, targetSize, offset));
            }
            set
            {
                // Null clears the WPF callback instead of installing a lambda that would call
                // null. Otherwise the host delegate is captured, and WPF calls it at placement
                // time with its result cast back to CustomPopupPlacement[]. A later read returns a
                // wrapper around that lambda, never the original host delegate.
                if (value == null)
                    _ContextMenu.CustomPopupPlacementCallback = null;
                else
                    _ContextMenu.CustomPopupPlacementCallback = (popupSize, targetSize, offset) => (System.Windows.Controls.Primitives.CustomPopupPlacement[])value(popupSize, targetSize, offset);
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool StaysOpen
        {
            get
            {
                // When false, WPF closes the menu once it loses mouse capture, for example after a
                // click outside it.
                return _ContextMenu.StaysOpen;
            }
            set
            {
                _ContextMenu.StaysOpen = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Controls.ItemContainerTemplateSelector ItemContainerTemplateSelector
        {
            get
            {
                // The selector is consulted only while UsesItemContainerTemplate is true.
                // Otherwise WPF creates containers in its usual way.
                return _ContextMenu.ItemContainerTemplateSelector;
            }
            set
            {
                _ContextMenu.ItemContainerTemplateSelector = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool UsesItemContainerTemplate
        {
            get
            {
                // True switches container creation to ItemContainerTemplateSelector, so set that
                // selector before or together with this flag.
                return _ContextMenu.UsesItemContainerTemplate;
            }
            set
            {
                _ContextMenu.UsesItemContainerTemplate = value;
            }
        }

        /// <summary>
        /// This property is read-only, but the returned collection is the live one. Items added
        /// through it go straight into the menu, and WPF refuses to do so while ItemsSource is set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ItemCollection Items
        {
            get
            {
                return _ContextMenu.Items;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable ItemsSource
        {
            get
            {
                // The source is wrapped on every read and unwrapped on every write. Callers should
                // compare contents, not wrapper identity.
                return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ContextMenu.ItemsSource);
            }
            set
            {
                // WPF throws InvalidOperationException when a source is assigned while Items still
                // holds entries. Clear Items first when switching from direct items to a source.
                _ContextMenu.ItemsSource = (ClrUtils.UnWrap<System.Collections.IEnumerable>(value));
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Windows.Controls.ItemContainerGenerator ItemContainerGenerator
        {
            get
            {
                // The generator only reports containers that have actually been created. A menu
                // that has not been laid out may report none, even when it has items.
                return _ContextMenu.ItemContainerGenerator;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool HasItems
        {
            get
            {
                // True when the items view has at least one entry, whether the entries came from
                // Items or from ItemsSource.
                return _ContextMenu.HasItems;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string DisplayMemberPath
        {
            get
            {
                // WPF rejects this together with ItemTemplate or ItemTemplateSelector and throws
                // when items are generated. Use only one way of choosing how items are displayed.
                return _ContextMenu.DisplayMemberPath;
            }
            set
            {
                _ContextMenu.DisplayMemberPath = value;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Windows.DataTemplate ItemTemplate
        {
            get
            {
                return _ContextMenu.ItemTemplate;
            }
            set
            {
                // When both are set, ItemTemplate wins and ItemTemplateSelector is not consulted.
                _ContextMenu.ItemTemplate = value;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Windows.Controls.DataTemplateSelector ItemTemplateSelector
        {
            get
            {
                return _ContextMenu.ItemTemplateSelector;
            }
            set
            {
                _ContextMenu.ItemTemplateSelector = value;
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public string ItemStringFormat
        {
            get
            {
                // The format is applied only where an item is shown as text through the default
                // presentation. A template that builds its own content ignores it.
                return _ContextMenu.ItemStringFormat;
            }
            set
            {
                _ContextMenu.ItemStringFormat = value;
            }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Windows.Data.BindingGroup ItemBindingGroup
        {
            get
            {
                return _ContextMenu.ItemBindingGroup;
            }
            set
            {
                _ContextMenu.ItemBindingGroup = value;
            }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Style_Windows ItemContainerStyle
        {
            get
            {
                // When both are set, this style wins and ItemContainerStyleSelector is ignored.
                return _ContextMenu.ItemContainerStyle;
            }
            set
            {
                _ContextMenu.ItemContainerStyle = value;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Windows.Controls.StyleSelector ItemContainerStyleSelector
        {
            get
            {
                return _ContextMenu.ItemContainerStyleSelector;
            }
            set
            {
                _ContextMenu.ItemContainerStyleSelector = value;
            }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Windows.Controls.ItemsPanelTemplate ItemsPanel
        {
            get
            {
                return _ContextMenu.ItemsPanel;
            }
            set
            {
                // The template must produce a Panel. The generated MenuItem containers are laid
                // out by that panel in place of the default one.
                _ContextMenu.ItemsPanel = value;
            }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool IsGrouping
        {
            get
            {
                // This reflects whether the items view currently has groups. GroupStyle and
                // GroupStyleSelector only take effect while it is true.
                return _ContextMenu.IsGrouping;
            }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public GenericObservableCollection GroupStyle
        {
            // This is a wrapper over the live GroupStyle collection, so changes made through it
            // affect the menu.
            get
            {
                return ClrUtils.Wrap<GenericObservableCollection>(_ContextMenu.GroupStyle);
            }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public GroupStyleSelector GroupStyleSelector
        {
            get
            {
                // As with CustomPopupPlacementCallback, each read returns a new wrapper that calls
                // the selector current at read time.
                Controls_Windows.GroupStyleSelector selector = _ContextMenu.GroupStyleSelector;
                return selector == null ? null :
                    new GroupStyleSelector((group, level) => (GroupStyle)selector(group, level));                
            }
            set
            {
                // Null clears the selector. Otherwise the host selector is captured, group and
                // level reach it unchanged, and its VallaRel GroupStyle result is cast to the WPF
                // GroupStyle, with level 0 for the outermost grouping.
                if (value == null)
                    _ContextMenu.GroupStyleSelector = null;
                else 
                    _ContextMenu.GroupStyleSelector = (group, level) => (Controls_Windows.GroupStyle)value(group, level);
            }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int AlternationCount
        {
            get
            {
                // With a count n, containers get AlternationIndex values cycling from 0 to n-1.
                // For example, n = 2 gives 0, 1, 0, 1, and 0 turns alternation off.
                return _ContextMenu.AlternationCount;
            }
            set
            {
                _ContextMenu.AlternationCount = value;
            }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public bool IsTextSearchEnabled
        {
            get
            {
                // When enabled, typing moves to the first item whose text starts with the typed
                // prefix.
                return _ContextMenu.IsTextSearchEnabled;
            }
            set
            {
                _ContextMenu.IsTextSearchEnabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public bool IsTextSearchCaseSensitive
        {
            get
            {
                // This only matters while IsTextSearchEnabled is true.
                return _ContextMenu.IsTextSearchCaseSensitive;
            }
            set
            {
                _ContextMenu.IsTextSearchCaseSensitive = value;
            }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Windows.Media.Brush BorderBrush
        {
            get
            {
                // The getter converts the WPF brush to VallaRel.Windows.Media.Brush, and the
                // setter converts back, so the host never handles WPF brush objects directly. The
                // same holds for Background, Foreground and OpacityMask.
                return _ContextMenu.BorderBrush;
            }
            set
            {
                _ContextMenu.BorderBrush = value;
            }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public Thickness BorderThickness
        {
            get
            {
                // Thickness is a struct, so changing one side of a read value does nothing until
                // the whole value is assigned back.
                return _ContextMenu.BorderThickness;
            }
            set
            {
                _ContextMenu.BorderThickness = value;
            }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Windows.Media.Brush Background
        {
            get
            {
                return _ContextMenu.Background;
            }
            set
            {
                _ContextMenu.Background = value;
            }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Windows.Media.Brush Foreground
        {
            get
            {
                // Foreground and the font properties below are inherited, so MenuItems without
                // their own value follow what is set here.
                return _ContextMenu.Foreground;
            }
            set
            {
                _ContextMenu.Foreground = value;
            }
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Windows.Media.FontFamily FontFamily
        {
            get
            {
                return _ContextMenu.FontFamily;
            }
            set
            {
                _ContextMenu.FontFamily = value;
            }
        }

        [System.Runtime.InteropServices.DispId(34)]
        public double FontSize
        {
            get
            {
                // The size is in device-independent units of 1/96 inch, not points. For example,
                // 12 points is 12 × 96 / 72 = 16 units.
                return _ContextMenu.FontSize;
            }
            set
            {
                _ContextMenu.FontSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public FontStretch  FontStretch
        {
            get
            {
                return _ContextMenu.FontStretch;
            }
            set
            {
                _ContextMenu.FontStretch = value;
            }
        }

        [System.Runtime.InteropServices.DispId(36)]
        public FontStyle FontStyle
        {
            get
            {
                return _ContextMenu.FontStyle;
            }
            set
            {
                _ContextMenu.FontStyle = value;
            }
        }

        [System.Runtime.InteropServices.DispId(37)]
        public FontWeight FontWeight
        {
            get
            {
                return _ContextMenu.FontWeight;
            }
            set
            {
                _ContextMenu.FontWeight = value;
            }
        }

        [System.Runtime.InteropServices.DispId(38)]
        public System.Windows.HorizontalAlignment HorizontalContentAlignment
        {
            get
            {
                // This positions the content inside the menu's border. HorizontalAlignment, by
                // contrast, positions the menu in the space its layout gives it.
                return _ContextMenu.HorizontalContentAlignment;
            }
            set
            {
                _ContextMenu.HorizontalContentAlignment = value;
            }
        }

        [System.Runtime.InteropServices.DispId(39)]
        public System.Windows.VerticalAlignment VerticalContentAlignment
        {
            get
            {
                return _ContextMenu.VerticalContentAlignment;
            }
            set
            {
                _ContextMenu.VerticalContentAlignment = value;
            }
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int TabIndex
        {
            get
            {
                // Lower values receive focus first within a focus scope. The WPF default is
                // Int32.MaxValue, so elements without an index come after numbered ones.
                return _ContextMenu.TabIndex;
            }
            set
            {
                _ContextMenu.TabIndex = value;
            }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public bool IsTabStop
        {
            get
            {
                return _ContextMenu.IsTabStop;
            }
            set
            {
                _ContextMenu.IsTabStop = value;
            }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public Thickness Padding
        {
            get
            {
                // Padding is a struct like BorderThickness, so it must be assigned as a whole
                // value to take effect.
                return _ContextMenu.Padding;
            }
            set
            {
                _ContextMenu.Padding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(43)]
        public ControlTemplate Template
        {
            get
            {
                // A new template replaces the menu's entire visual tree. Parts supplied by the
                // previous template, such as a border or a shadow, are gone unless the new one
                // provides them.
                return _ContextMenu.Template;
            }
            set
            {
                _ContextMenu.Template = value;
            }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Style_Windows Style
        {
            get
            {
                // Assigning a style reapplies its setters to the live menu. Values set locally
                // still take precedence over the style's setters.
                return _ContextMenu.Style;
            }
            set
            {
                _ContextMenu.Style = value;
            }
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool OverridesDefaultStyle
        {
            get
            {
                // When true and no Template comes from Style or Template, the menu has no visual
                // tree and draws nothing.
                return _ContextMenu.OverridesDefaultStyle;
            }
            set
            {
                _ContextMenu.OverridesDefaultStyle = value;
            }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public bool UseLayoutRounding
        {
            get
            {
                return _ContextMenu.UseLayoutRounding;
            }
            set
            {
                _ContextMenu.UseLayoutRounding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TriggerCollection Triggers
        {
            get
            {
                // This is the live collection. WPF accepts only EventTrigger entries in an
                // element's own Triggers.
                return _ContextMenu.Triggers;
            }
        }

        [System.Runtime.InteropServices.DispId(48)]
        public DependencyObject TemplatedParent
        {
            get
            {
                // This is null unless the menu was created as part of a template.
                return _ContextMenu.TemplatedParent;
            }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Windows.ResourceDictionary Resources
        {
            get
            {
                // Resource lookups from the menu and its items search this dictionary before outer
                // scopes.
                return _ContextMenu.Resources;
            }
            set
            {
                _ContextMenu.Resources = value;
            }
        }

        [System.Runtime.InteropServices.DispId(50)]
        public object DataContext
        {
            get
            {
                // MenuItems that have no DataContext of their own inherit this value.
                return _ContextMenu.DataContext;
            }
            set
            {
                _ContextMenu.DataContext = value;
            }
        }

        /// <summary>
        /// This is the same DataContext as DispId 50, but converted to and from ClrObject for hosts
        /// that cannot pass a raw object. A write through either property replaces the value seen
        /// by both.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public ClrObject DataContext_
        {
            get
            {
                return ClrUtils.AsClrObject(_ContextMenu.DataContext);
            }
            set
            {
                _ContextMenu.DataContext = ClrUtils.UnwrapObject(value);
            }
        }

        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Windows.Data.BindingGroup BindingGroup
        {
            get
            {
                return _ContextMenu.BindingGroup;
            }
            set
            {
                _ContextMenu.BindingGroup = value;
            }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public XmlLanguage Language
        {
            get
            {
                // This is inherited by the items and is the culture bindings pass to converters
                // when a binding sets none.
                return _ContextMenu.Language;
            }
            set
            {
                _ContextMenu.Language = value;
            }
        }

        [System.Runtime.InteropServices.DispId(54)]
        public string Name
        {
            get
            {
                return _ContextMenu.Name;
            }
            set
            {
                // Setting Name at run time does not register it in any XAML namescope, so FindName
                // will not find a name assigned here.
                _ContextMenu.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(55)]
        public object Tag
        {
            get
            {
                return _ContextMenu.Tag;
            }
            set
            {
                _ContextMenu.Tag = value;
            }
        }

        /// <summary>
        /// This wraps Tag in the same way that DataContext_ wraps DataContext. Both properties
        /// share one underlying value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public ClrObject Tag_
        {
            get
            {
                return ClrUtils.AsClrObject(_ContextMenu.Tag);
            }
            set
            {
                _ContextMenu.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        [System.Runtime.InteropServices.DispId(57)]
        public InputScope InputScope
        {
            get
            {
                return _ContextMenu.InputScope;
            }
            set
            {
                _ContextMenu.InputScope = value;
            }
        }

        /// <summary>
        /// The actual sizes reflect the last layout pass. They stay 0 until the menu has been shown
        /// or measured.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public double ActualWidth
        {
            get
            {
                return _ContextMenu.ActualWidth;
            }
        }

        [System.Runtime.InteropServices.DispId(59)]
        public double ActualHeight
        {
            get
            {
                return _ContextMenu.ActualHeight;
            }
        }

        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.Windows.Media.Transform LayoutTransform
        {
            get
            {
                // This is applied before layout, so, unlike RenderTransform, it changes the space
                // the menu takes.
                return _ContextMenu.LayoutTransform;
            }
            set
            {
                _ContextMenu.LayoutTransform = value;
            }
        }

        [System.Runtime.InteropServices.DispId(61)]
        public double Width
        {
            get
            {
                // NaN, the default, means size to content. MinWidth and MaxWidth take precedence
                // over Width: for example, Width 300 with MaxWidth 200 lays the menu out 200 wide.
                return _ContextMenu.Width;
            }
            set
            {
                _ContextMenu.Width = value;
            }
        }

        [System.Runtime.InteropServices.DispId(62)]
        public double MinWidth
        {
            get
            {
                return _ContextMenu.MinWidth;
            }
            set
            {
                _ContextMenu.MinWidth = value;
            }
        }

        [System.Runtime.InteropServices.DispId(63)]
        public double MaxWidth
        {
            get
            {
                return _ContextMenu.MaxWidth;
            }
            set
            {
                _ContextMenu.MaxWidth = value;
            }
        }

        [System.Runtime.InteropServices.DispId(64)]
        public double Height
        {
            get
            {
                // Height follows the same rules as Width. For example, Height 10 with MinHeight 40
                // lays out at 40.
                return _ContextMenu.Height;
            }
            set
            {
                _ContextMenu.Height = value;
            }
        }

        [System.Runtime.InteropServices.DispId(65)]
        public double MinHeight
        {
            get
            {
                return _ContextMenu.MinHeight;
            }
            set
            {
                _ContextMenu.MinHeight = value;
            }
        }

        [System.Runtime.InteropServices.DispId(66)]
        public double MaxHeight
        {
            get
            {
                return _ContextMenu.MaxHeight;
            }
            set
            {
                _ContextMenu.MaxHeight = value;
            }
        }

        [System.Runtime.InteropServices.DispId(67)]
        public System.Windows.FlowDirection FlowDirection
        {
            get
            {
                return _ContextMenu.FlowDirection;
            }
            set
            {
                // RightToLeft mirrors the menu's layout, and its items inherit the direction.
                _ContextMenu.FlowDirection = value;
            }
        }

        [System.Runtime.InteropServices.DispId(68)]
        public Thickness Margin
        {
            get
            {
                return _ContextMenu.Margin;
            }
            set
            {
                _ContextMenu.Margin = value;
            }
        }

        [System.Runtime.InteropServices.DispId(69)]
        public System.Windows.HorizontalAlignment HorizontalAlignment
        {
            get
            {
                return _ContextMenu.HorizontalAlignment;
            }
            set
            {
                _ContextMenu.HorizontalAlignment = value;
            }
        }

        [System.Runtime.InteropServices.DispId(70)]
        public System.Windows.VerticalAlignment VerticalAlignment
        {
            get
            {
                return _ContextMenu.VerticalAlignment;
            }
            set
            {
                _ContextMenu.VerticalAlignment = value;
            }
        }

        [System.Runtime.InteropServices.DispId(71)]
        public Style_Windows FocusVisualStyle
        {
            get
            {
                // Null removes the keyboard focus rectangle drawn around the menu.
                return _ContextMenu.FocusVisualStyle;
            }
            set
            {
                _ContextMenu.FocusVisualStyle = value;
            }
        }

        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Windows.Input.Cursor_Input Cursor
        {
            get
            {
                // The getter converts the WPF cursor to Cursor_Input, and the setter converts
                // back.
                return _ContextMenu.Cursor;
            }
            set
            {
                _ContextMenu.Cursor = value;
            }
        }

        [System.Runtime.InteropServices.DispId(73)]
        public bool ForceCursor
        {
            get
            {
                // When true, this Cursor is shown over the menu's items even where they set their
                // own.
                return _ContextMenu.ForceCursor;
            }
            set
            {
                _ContextMenu.ForceCursor = value;
            }
        }

        [System.Runtime.InteropServices.DispId(74)]
        public bool IsInitialized
        {
            get
            {
                return _ContextMenu.IsInitialized;
            }
        }

        [System.Runtime.InteropServices.DispId(75)]
        public bool IsLoaded
        {
            get
            {
                // This stays false until the menu is part of a presented tree, which for a context
                // menu means it has been opened.
                return _ContextMenu.IsLoaded;
            }
        }

        [System.Runtime.InteropServices.DispId(76)]
        public object ToolTip
        {
            get
            {
                return _ContextMenu.ToolTip;
            }
            set
            {
                _ContextMenu.ToolTip = value;
            }
        }

        /// <summary>
        /// This wraps ToolTip in the same way that DataContext_ wraps DataContext. Both properties
        /// share one underlying value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public ClrObject ToolTip_
        {
            get
            {
                return ClrUtils.AsClrObject(_ContextMenu.ToolTip);
            }
            set
            {
                _ContextMenu.ToolTip = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// This is the menu's own ContextMenu property, not this wrapper. It goes through the
        /// implicit operators, so null stays null and each read returns a new wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public Controls.ContextMenu_Controls ContextMenu_
        {
            get
            {
                return _ContextMenu.ContextMenu;
            }
            set
            {
                _ContextMenu.ContextMenu = value;
            }
        }

        [System.Runtime.InteropServices.DispId(79)]
        public DependencyObject Parent
        {
            get
            {
                // This is the logical parent. It is unrelated to PlacementTarget, so the two can
                // differ.
                return _ContextMenu.Parent;
            }
        }

        [System.Runtime.InteropServices.DispId(80)]
        public bool HasAnimatedProperties
        {
            get
            {
                // True while any animation applies to one of the menu's properties.
                return _ContextMenu.HasAnimatedProperties;
            }
        }

        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings
        {
            get
            {
                // This is the live collection. Gestures added here only fire while keyboard focus
                // is within the menu.
                return _ContextMenu.InputBindings;
            }
        }

        [System.Runtime.InteropServices.DispId(82)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
        {
            get
            {
                // This is the live collection. Commands routed through the menu are handled by
                // these bindings before outer elements.
                return _ContextMenu.CommandBindings;
            }
        }

        [System.Runtime.InteropServices.DispId(83)]
        public bool AllowDrop
        {
            get
            {
                return _ContextMenu.AllowDrop;
            }
            set
            {
                // Drag-and-drop events are raised on the menu only when this is true.
                _ContextMenu.AllowDrop = value;
            }
        }

        /// <summary>
        /// DesiredSize, IsMeasureValid and IsArrangeValid only change through layout. They do not
        /// update immediately when size properties are set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public Size DesiredSize
        {
            get
            {
                return _ContextMenu.DesiredSize;
            }
        }

        [System.Runtime.InteropServices.DispId(85)]
        public bool IsMeasureValid
        {
            get
            {
                return _ContextMenu.IsMeasureValid;
            }
        }

        [System.Runtime.InteropServices.DispId(86)]
        public bool IsArrangeValid
        {
            get
            {
                return _ContextMenu.IsArrangeValid;
            }
        }

        /// <summary>
        /// RenderSize is normally set by layout. A value written here is replaced at the next
        /// arrange pass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public Size RenderSize
        {
            get
            {
                return _ContextMenu.RenderSize;
            }
            set
            {
                _ContextMenu.RenderSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(88)]
        public VallaRel.Windows.Media.Transform RenderTransform
        {
            get
            {
                // This is applied after layout, so it moves or scales the drawing without changing
                // the space the menu takes, unlike LayoutTransform.
                return _ContextMenu.RenderTransform;
            }
            set
            {
                _ContextMenu.RenderTransform = value;
            }
        }

        [System.Runtime.InteropServices.DispId(89)]
        public Point RenderTransformOrigin
        {
            get
            {
                // The origin is relative: (0,0) is the top-left corner and (0.5,0.5) is the
                // centre. For example, a scale of 2 around (0.5,0.5) grows the menu evenly in
                // every direction.
                return _ContextMenu.RenderTransformOrigin;
            }
            set
            {
                _ContextMenu.RenderTransformOrigin = value;
            }
        }

        [System.Runtime.InteropServices.DispId(90)]
        public bool IsMouseDirectlyOver
        {
            get
            {
                // True only when the menu itself, not one of its items, is the topmost element
                // under the pointer. IsMouseOver below is also true over items.
                return _ContextMenu.IsMouseDirectlyOver;
            }
        }

        [System.Runtime.InteropServices.DispId(91)]
        public bool IsMouseOver
        {
            get
            {
                return _ContextMenu.IsMouseOver;
            }
        }

        [System.Runtime.InteropServices.DispId(92)]
        public bool IsStylusOver
        {
            get
            {
                return _ContextMenu.IsStylusOver;
            }
        }

        [System.Runtime.InteropServices.DispId(93)]
        public bool IsKeyboardFocusWithin
        {
            get
            {
                return _ContextMenu.IsKeyboardFocusWithin;
            }
        }

        [System.Runtime.InteropServices.DispId(94)]
        public bool IsMouseCaptured
        {
            get
            {
                // True only when the menu holds mouse capture itself. IsMouseCaptureWithin below
                // is also true when an item holds it.
                return _ContextMenu.IsMouseCaptured;
            }
        }

        [System.Runtime.InteropServices.DispId(95)]
        public bool IsMouseCaptureWithin
        {
            get
            {
                return _ContextMenu.IsMouseCaptureWithin;
            }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public bool IsStylusDirectlyOver
        {
            get
            {
                return _ContextMenu.IsStylusDirectlyOver;
            }
        }

        [System.Runtime.InteropServices.DispId(97)]
        public bool IsStylusCaptured
        {
            get
            {
                return _ContextMenu.IsStylusCaptured;
            }
        }

        [System.Runtime.InteropServices.DispId(98)]
        public bool IsStylusCaptureWithin
        {
            get
            {
                return _ContextMenu.IsStylusCaptureWithin;
            }
        }

        [System.Runtime.InteropServices.DispId(99)]
        public bool IsKeyboardFocused
        {
            get
            {
                // True only when the menu itself has keyboard focus. IsKeyboardFocusWithin above
                // is also true when an item has focus.
                return _ContextMenu.IsKeyboardFocused;
            }
        }

        [System.Runtime.InteropServices.DispId(100)]
        public bool IsInputMethodEnabled
        {
            get
            {
                return _ContextMenu.IsInputMethodEnabled;
            }
        }

        [System.Runtime.InteropServices.DispId(101)]
        public double Opacity
        {
            get
            {
                // Values run from 0, invisible, to 1, opaque, and opacity multiplies down the
                // tree. For example, 0.5 on the menu and 0.5 on an item draws that item at 0.25.
                return _ContextMenu.Opacity;
            }
            set
            {
                _ContextMenu.Opacity = value;
            }
        }

        [System.Runtime.InteropServices.DispId(102)]
        public VallaRel.Windows.Media.Brush OpacityMask
        {
            get
            {
                return _ContextMenu.OpacityMask;
            }
            set
            {
                // Only the alpha channel of the mask brush is used.
                _ContextMenu.OpacityMask = value;
            }
        }

        [System.Runtime.InteropServices.DispId(103)]
        public VallaRel.Windows.Media.Effects.Effect Effect
        {
            get
            {
                return _ContextMenu.Effect;
            }
            set
            {
                _ContextMenu.Effect = value;
            }
        }

        [System.Runtime.InteropServices.DispId(104)]
        public CacheMode CacheMode
        {
            get
            {
                return _ContextMenu.CacheMode;
            }
            set
            {
                _ContextMenu.CacheMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(105)]
        public string Uid
        {
            get
            {
                return _ContextMenu.Uid;
            }
            set
            {
                // Unlike Name, Uid has no namescope role. It identifies the element for
                // localization.
                _ContextMenu.Uid = value;
            }
        }

        [System.Runtime.InteropServices.DispId(106)]
        public System.Windows.Visibility Visibility
        {
            get
            {
                return _ContextMenu.Visibility;
            }
            set
            {
                // Hidden keeps the menu's space and Collapsed gives it up. Either value makes
                // IsVisible false.
                _ContextMenu.Visibility = value;
            }
        }

        [System.Runtime.InteropServices.DispId(107)]
        public bool ClipToBounds
        {
            get
            {
                return _ContextMenu.ClipToBounds;
            }
            set
            {
                // When true, content outside the menu's layout bounds is not drawn.
                _ContextMenu.ClipToBounds = value;
            }
        }

        [System.Runtime.InteropServices.DispId(108)]
        public VallaRel.Windows.Media.Geometry Clip
        {
            get
            {
                return _ContextMenu.Clip;
            }
            set
            {
                // The geometry is in the menu's own coordinates, and anything outside it is not
                // drawn.
                _ContextMenu.Clip = value;
            }
        }

        [System.Runtime.InteropServices.DispId(109)]
        public bool SnapsToDevicePixels
        {
            get
            {
                return _ContextMenu.SnapsToDevicePixels;
            }
            set
            {
                _ContextMenu.SnapsToDevicePixels = value;
            }
        }

        [System.Runtime.InteropServices.DispId(110)]
        public bool IsFocused
        {
            get
            {
                // This is logical focus within a focus scope, which can differ from
                // IsKeyboardFocused.
                return _ContextMenu.IsFocused;
            }
        }

        [System.Runtime.InteropServices.DispId(111)]
        public bool IsEnabled
        {
            get
            {
                return _ContextMenu.IsEnabled;
            }
            set
            {
                // Setting false also disables the items. A read can still return false after
                // writing true, because WPF coerces it to false under a disabled ancestor.
                _ContextMenu.IsEnabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(112)]
        public bool IsHitTestVisible
        {
            get
            {
                return _ContextMenu.IsHitTestVisible;
            }
            set
            {
                // When false, the menu and its items receive no mouse or touch hits, even if they
                // are visible.
                _ContextMenu.IsHitTestVisible = value;
            }
        }

        [System.Runtime.InteropServices.DispId(113)]
        public bool IsVisible
        {
            get
            {
                // This depends on Visibility and on the menu being in a presented tree, so a
                // closed context menu reports false.
                return _ContextMenu.IsVisible;
            }
        }

        [System.Runtime.InteropServices.DispId(114)]
        public bool Focusable
        {
            get
            {
                return _ContextMenu.Focusable;
            }
            set
            {
                // When false, the menu itself cannot take keyboard focus, although its items still
                // can.
                _ContextMenu.Focusable = value;
            }
        }

        [System.Runtime.InteropServices.DispId(115)]
        public bool IsManipulationEnabled
        {
            get
            {
                return _ContextMenu.IsManipulationEnabled;
            }
            set
            {
                // This must be true for the menu to raise manipulation events from touch input.
                _ContextMenu.IsManipulationEnabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(116)]
        public bool AreAnyTouchesOver
        {
            get
            {
                // This is also true when a touch is over one of the menu's items.
                return _ContextMenu.AreAnyTouchesOver;
            }
        }

        [System.Runtime.InteropServices.DispId(117)]
        public bool AreAnyTouchesDirectlyOver
        {
            get
            {
                // True only for a touch over the menu itself. This property takes DispId 117, the
                // last id in use, so a new member starts at 118.
                return _ContextMenu.AreAnyTouchesDirectlyOver;
            }
        }


        #endregion
    }     
}
