/*
 * Wraps a WPF System.Windows.Documents.DocumentReference so that callers working through the
 * VallaRel object model, including late-bound callers that address members by DispId, can read and
 * write its properties and subscribe to its events. Every member forwards to one private field
 * holding the framework object, which the constructors assign. Implicit conversions move values
 * between this wrapper, the framework type and ClrObject, and each one maps null to null. Event
 * members either attach a managed delegate obtained through the ClrEventCallbacks singleton's
 * KeepHandler and TakeHandler, or pass an event name with a native handle and a pointer or
 * delegate to RegisterEventCallBack and UnRegisterEventCallBack.
 */
using System;

namespace VallaRel.Windows.Documents
{
		public partial class DocumentReference : IClrObject
	{ 
		#region Constructor
		/// <summary>
		/// Stores the given framework object by reference, so changes made through this wrapper are
		/// seen by every other holder of the same instance. A null argument is stored as is, and
		/// every property and event member then dereferences null and throws
		/// NullReferenceException.
		/// </summary>
		public DocumentReference (System.Windows.Documents.DocumentReference documentReference)
		{
			_DocumentReference = documentReference;
		}
		
		/// <summary>
		/// Creates a new, unparented framework DocumentReference. Like any WPF object, it belongs
		/// to the thread that runs this constructor, so later member calls must come from that
		/// thread.
		/// </summary>
		public DocumentReference ()
		{
			_DocumentReference = new System.Windows.Documents.DocumentReference();
		}
		
		/// <summary>
		/// Chains to the first constructor with the framework DocumentReference that
		/// ClrUtils.UnWrap obtains from the element wrapper. The first constructor's handling of
		/// null then applies to whatever UnWrap returns.
		/// </summary>
		public DocumentReference (FrameworkElement frameworkelement):
		
		this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.DocumentReference>(frameworkelement))
		{
		}
		#endregion
		
		#region TypeConverter
		/// <summary>
		/// Lets framework objects be returned from properties and passed where this wrapper is
		/// expected. Each conversion allocates a new wrapper, so two conversions of the same
		/// framework object give wrappers that are not reference-equal, even though both forward to
		/// one instance. Null maps to null rather than to a wrapper around null.
		/// </summary>
		public static implicit operator DocumentReference(System.Windows.Documents.DocumentReference documentReference)
		{
			if (documentReference != null)
				return new DocumentReference (documentReference);
			else
				return null;
		}
		
		/// <summary>
		/// Hands back the stored field itself, so the reverse conversion yields the very instance
		/// this wrapper forwards to; a null wrapper yields null.
		/// </summary>
		public static implicit operator System.Windows.Documents.DocumentReference(DocumentReference documentReference)
		{
			if (documentReference != null)
				return documentReference._DocumentReference;
			else
				return null;
		}

		/// <summary>
		/// ClrUtils.UnwrapObject extracts the underlying object, and the explicit cast throws
		/// InvalidCastException if that object is not a framework DocumentReference. If
		/// UnwrapObject returns null for a non-null ClrObject, the cast still succeeds, and the
		/// result is a wrapper around null rather than null.
		/// </summary>
		public static implicit operator DocumentReference(ClrObject  rObject)
        {
            if (rObject != null)
                    return new DocumentReference ((System.Windows.Documents.DocumentReference)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        /// <summary>
        /// Passes the stored framework object, not this wrapper, to ClrUtils.AsClrObject, so the
        /// ClrObject describes the WPF instance directly.
        /// </summary>
        public static implicit operator ClrObject(DocumentReference documentReference)
        {
            if (documentReference != null)
				return VallaRel.Common.ClrUtils.AsClrObject(documentReference._DocumentReference);
			else
				return null;
        }
		#endregion
		
		#region Properties

		/// <summary>
		/// Each member carries a DispId, numbered consecutively from 0 through the properties and
		/// then on through the event methods. A caller that binds by id reaches members by these
		/// numbers, so a new member should take an unused id and existing ids should stay where
		/// they are. Source forwards the framework Uri unchanged in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Uri Source
		{
			get
			{
				return _DocumentReference.Source;
			}
			set
			{
				_DocumentReference.Source = value;
			}			
		}

		/// <summary>
		/// The getter returns a framework Style as Style_Windows, and the setter assigns
		/// Style_Windows back to the framework property. Both rely on user-defined implicit
		/// operators that Style_Windows must supply, in the same way this class converts itself.
		/// The other wrapper-typed properties below, such as Resources, BindingGroup and Language,
		/// follow the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Style_Windows Style
		{
			get
			{
				return _DocumentReference.Style;
			}
			set
			{
				_DocumentReference.Style = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool OverridesDefaultStyle
		{
			get
			{
				return _DocumentReference.OverridesDefaultStyle;
			}
			set
			{
				_DocumentReference.OverridesDefaultStyle = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool UseLayoutRounding
		{
			get
			{
				return _DocumentReference.UseLayoutRounding;
			}
			set
			{
				_DocumentReference.UseLayoutRounding = value;
			}			
		}

		/// <summary>
		/// Triggers has no setter. Callers work with the returned collection instead of replacing
		/// it, and the value reaches them through the wrapper type's implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public TriggerCollection Triggers
		{
			get
			{
				return _DocumentReference.Triggers;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public DependencyObject TemplatedParent
		{
			get
			{
				return _DocumentReference.TemplatedParent;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ResourceDictionary Resources
		{
			get
			{
				return _DocumentReference.Resources;
			}
			set
			{
				_DocumentReference.Resources = value;
			}			
		}

		/// <summary>
		/// DataContext exposes the raw object. DataContext_ below reads and writes the same
		/// framework slot in ClrObject form, so both names always refer to one stored value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public object DataContext
		{
			get
			{
				return _DocumentReference.DataContext;
			}
			set
			{
				_DocumentReference.DataContext = value;
			}			
		}

		/// <summary>
		/// Reads wrap the current value with ClrUtils.AsClrObject, and writes store what
		/// ClrUtils.UnwrapObject extracts, so callers holding only ClrObject handles can still set
		/// an arbitrary data context. Because WPF inherits DataContext down the tree, the value
		/// read may come from an ancestor rather than from this element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject DataContext_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_DocumentReference.DataContext);
			}
			set
			{
				_DocumentReference.DataContext = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}			
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Windows.Data.BindingGroup BindingGroup
		{
			get
			{
				return _DocumentReference.BindingGroup;
			}
			set
			{
				_DocumentReference.BindingGroup = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Windows.Markup.XmlLanguage Language
		{
			get
			{
				return _DocumentReference.Language;
			}
			set
			{
				_DocumentReference.Language = value;
			}			
		}

		/// <summary>
		/// The string is forwarded unchanged. WPF rejects a name that is not a valid identifier,
		/// such as one starting with a digit, by throwing ArgumentException on set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public string Name
		{
			get
			{
				return _DocumentReference.Name;
			}
			set
			{
				_DocumentReference.Name = value;
			}			
		}

		/// <summary>
		/// Uses the same pairing as DataContext and DataContext_: Tag returns the raw object, and
		/// Tag_ returns the ClrObject form of the same slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public object Tag
		{
			get
			{
				return _DocumentReference.Tag;
			}
			set
			{
				_DocumentReference.Tag = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject Tag_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_DocumentReference.Tag);
			}
			set
			{
				_DocumentReference.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}			
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Windows.Input.InputScope InputScope
		{
			get
			{
				return _DocumentReference.InputScope;
			}
			set
			{
				_DocumentReference.InputScope = value;
			}			
		}

		/// <summary>
		/// ActualWidth and ActualHeight are read-only results of the last layout pass, so both read
		/// 0 until the element has been measured and arranged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public double ActualWidth
		{
			get
			{
				return _DocumentReference.ActualWidth;
			}
		}

		[System.Runtime.InteropServices.DispId(16)]
		public double ActualHeight
		{
			get
			{
				return _DocumentReference.ActualHeight;
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Windows.Media.Transform LayoutTransform
		{
			get
			{
				return _DocumentReference.LayoutTransform;
			}
			set
			{
				_DocumentReference.LayoutTransform = value;
			}			
		}

		/// <summary>
		/// Width and Height pass doubles through unchanged, so Double.NaN, which WPF uses for
		/// automatic sizing, round-trips in both directions. WPF throws ArgumentException on a set
		/// with a negative or positive-infinite value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public double Width
		{
			get
			{
				return _DocumentReference.Width;
			}
			set
			{
				_DocumentReference.Width = value;
			}			
		}

		/// <summary>
		/// MinWidth and MaxWidth bound Width during layout. If they conflict, MinWidth takes
		/// precedence over MaxWidth, and MaxWidth over Width; for example, MinWidth 100 with
		/// MaxWidth 50 lays out at 100.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public double MinWidth
		{
			get
			{
				return _DocumentReference.MinWidth;
			}
			set
			{
				_DocumentReference.MinWidth = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(20)]
		public double MaxWidth
		{
			get
			{
				return _DocumentReference.MaxWidth;
			}
			set
			{
				_DocumentReference.MaxWidth = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(21)]
		public double Height
		{
			get
			{
				return _DocumentReference.Height;
			}
			set
			{
				_DocumentReference.Height = value;
			}			
		}

		/// <summary>
		/// The height bounds use the same precedence as the width bounds: MinHeight over MaxHeight
		/// over Height.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public double MinHeight
		{
			get
			{
				return _DocumentReference.MinHeight;
			}
			set
			{
				_DocumentReference.MinHeight = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(23)]
		public double MaxHeight
		{
			get
			{
				return _DocumentReference.MaxHeight;
			}
			set
			{
				_DocumentReference.MaxHeight = value;
			}			
		}

		/// <summary>
		/// FlowDirection, HorizontalAlignment, VerticalAlignment and Visibility use the framework
		/// enums directly, so no conversion takes place on either side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public System.Windows.FlowDirection FlowDirection
		{
			get
			{
				return _DocumentReference.FlowDirection;
			}
			set
			{
				_DocumentReference.FlowDirection = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(25)]
		public Thickness Margin
		{
			get
			{
				return _DocumentReference.Margin;
			}
			set
			{
				_DocumentReference.Margin = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(26)]
		public System.Windows.HorizontalAlignment HorizontalAlignment
		{
			get
			{
				return _DocumentReference.HorizontalAlignment;
			}
			set
			{
				_DocumentReference.HorizontalAlignment = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(27)]
		public System.Windows.VerticalAlignment VerticalAlignment
		{
			get
			{
				return _DocumentReference.VerticalAlignment;
			}
			set
			{
				_DocumentReference.VerticalAlignment = value;
			}			
		}

		/// <summary>
		/// FocusVisualStyle converts through Style_Windows exactly as Style does above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public Style_Windows FocusVisualStyle
		{
			get
			{
				return _DocumentReference.FocusVisualStyle;
			}
			set
			{
				_DocumentReference.FocusVisualStyle = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Windows.Input.Cursor_Input Cursor
		{
			get
			{
				return _DocumentReference.Cursor;
			}
			set
			{
				_DocumentReference.Cursor = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(30)]
		public bool ForceCursor
		{
			get
			{
				return _DocumentReference.ForceCursor;
			}
			set
			{
				_DocumentReference.ForceCursor = value;
			}			
		}

		/// <summary>
		/// IsInitialized and IsLoaded only report framework state at the moment of the call. To act
		/// when that state changes, use Add_Initialized and Add_Loaded further down.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public bool IsInitialized
		{
			get
			{
				return _DocumentReference.IsInitialized;
			}
		}

		[System.Runtime.InteropServices.DispId(32)]
		public bool IsLoaded
		{
			get
			{
				return _DocumentReference.IsLoaded;
			}
		}

		/// <summary>
		/// ToolTip and ToolTip_ form another raw-object and ClrObject pair over one framework slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public object ToolTip
		{
			get
			{
				return _DocumentReference.ToolTip;
			}
			set
			{
				_DocumentReference.ToolTip = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject ToolTip_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_DocumentReference.ToolTip);
			}
			set
			{
				_DocumentReference.ToolTip = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}			
		}

		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu
		{
			get
			{
				return _DocumentReference.ContextMenu;
			}
			set
			{
				_DocumentReference.ContextMenu = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(36)]
		public DependencyObject Parent
		{
			get
			{
				return _DocumentReference.Parent;
			}
		}

		[System.Runtime.InteropServices.DispId(37)]
		public bool HasAnimatedProperties
		{
			get
			{
				return _DocumentReference.HasAnimatedProperties;
			}
		}

		/// <summary>
		/// InputBindings and CommandBindings are read-only properties. Callers add bindings to the
		/// returned collections rather than replacing them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Windows.Input.InputBindingCollection InputBindings
		{
			get
			{
				return _DocumentReference.InputBindings;
			}
		}

		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
		{
			get
			{
				return _DocumentReference.CommandBindings;
			}
		}

		[System.Runtime.InteropServices.DispId(40)]
		public bool AllowDrop
		{
			get
			{
				return _DocumentReference.AllowDrop;
			}
			set
			{
				_DocumentReference.AllowDrop = value;
			}			
		}

		/// <summary>
		/// DesiredSize stays at 0,0 until Measure has run. IsMeasureValid and IsArrangeValid report
		/// whether the last measure or arrange still holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public Size DesiredSize
		{
			get
			{
				return _DocumentReference.DesiredSize;
			}
		}

		[System.Runtime.InteropServices.DispId(42)]
		public bool IsMeasureValid
		{
			get
			{
				return _DocumentReference.IsMeasureValid;
			}
		}

		[System.Runtime.InteropServices.DispId(43)]
		public bool IsArrangeValid
		{
			get
			{
				return _DocumentReference.IsArrangeValid;
			}
		}

		/// <summary>
		/// RenderSize can be set here because the framework exposes a setter, but the next arrange
		/// pass overwrites whatever was set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public Size RenderSize
		{
			get
			{
				return _DocumentReference.RenderSize;
			}
			set
			{
				_DocumentReference.RenderSize = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.Windows.Media.Transform RenderTransform
		{
			get
			{
				return _DocumentReference.RenderTransform;
			}
			set
			{
				_DocumentReference.RenderTransform = value;
			}			
		}

		/// <summary>
		/// The origin is relative to the element's size. For example, (0.5, 0.5) centres
		/// RenderTransform on the element, while the default (0, 0) pivots it on the top-left
		/// corner.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public Point RenderTransformOrigin
		{
			get
			{
				return _DocumentReference.RenderTransformOrigin;
			}
			set
			{
				_DocumentReference.RenderTransformOrigin = value;
			}			
		}

		/// <summary>
		/// Each input-state flag from here through IsInputMethodEnabled is read from the framework
		/// on every call, and nothing here caches it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public bool IsMouseDirectlyOver
		{
			get
			{
				return _DocumentReference.IsMouseDirectlyOver;
			}
		}

		[System.Runtime.InteropServices.DispId(48)]
		public bool IsMouseOver
		{
			get
			{
				return _DocumentReference.IsMouseOver;
			}
		}

		[System.Runtime.InteropServices.DispId(49)]
		public bool IsStylusOver
		{
			get
			{
				return _DocumentReference.IsStylusOver;
			}
		}

		[System.Runtime.InteropServices.DispId(50)]
		public bool IsKeyboardFocusWithin
		{
			get
			{
				return _DocumentReference.IsKeyboardFocusWithin;
			}
		}

		[System.Runtime.InteropServices.DispId(51)]
		public bool IsMouseCaptured
		{
			get
			{
				return _DocumentReference.IsMouseCaptured;
			}
		}

		[System.Runtime.InteropServices.DispId(52)]
		public bool IsMouseCaptureWithin
		{
			get
			{
				return _DocumentReference.IsMouseCaptureWithin;
			}
		}

		[System.Runtime.InteropServices.DispId(53)]
		public bool IsStylusDirectlyOver
		{
			get
			{
				return _DocumentReference.IsStylusDirectlyOver;
			}
		}

		[System.Runtime.InteropServices.DispId(54)]
		public bool IsStylusCaptured
		{
			get
			{
				return _DocumentReference.IsStylusCaptured;
			}
		}

		[System.Runtime.InteropServices.DispId(55)]
		public bool IsStylusCaptureWithin
		{
			get
			{
				return _DocumentReference.IsStylusCaptureWithin;
			}
		}

		[System.Runtime.InteropServices.DispId(56)]
		public bool IsKeyboardFocused
		{
			get
			{
				return _DocumentReference.IsKeyboardFocused;
			}
		}

		[System.Runtime.InteropServices.DispId(57)]
		public bool IsInputMethodEnabled
		{
			get
			{
				return _DocumentReference.IsInputMethodEnabled;
			}
		}

		[System.Runtime.InteropServices.DispId(58)]
		public double Opacity
		{
			get
			{
				return _DocumentReference.Opacity;
			}
			set
			{
				_DocumentReference.Opacity = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(59)]
		public VallaRel.Windows.Media.Brush OpacityMask
		{
			get
			{
				return _DocumentReference.OpacityMask;
			}
			set
			{
				_DocumentReference.OpacityMask = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Windows.Media.Effects.Effect Effect
		{
			get
			{
				return _DocumentReference.Effect;
			}
			set
			{
				_DocumentReference.Effect = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Windows.Media.CacheMode CacheMode
		{
			get
			{
				return _DocumentReference.CacheMode;
			}
			set
			{
				_DocumentReference.CacheMode = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(62)]
		public string Uid
		{
			get
			{
				return _DocumentReference.Uid;
			}
			set
			{
				_DocumentReference.Uid = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(63)]
		public System.Windows.Visibility Visibility
		{
			get
			{
				return _DocumentReference.Visibility;
			}
			set
			{
				_DocumentReference.Visibility = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(64)]
		public bool ClipToBounds
		{
			get
			{
				return _DocumentReference.ClipToBounds;
			}
			set
			{
				_DocumentReference.ClipToBounds = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.Windows.Media.Geometry Clip
		{
			get
			{
				return _DocumentReference.Clip;
			}
			set
			{
				_DocumentReference.Clip = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(66)]
		public bool SnapsToDevicePixels
		{
			get
			{
				return _DocumentReference.SnapsToDevicePixels;
			}
			set
			{
				_DocumentReference.SnapsToDevicePixels = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(67)]
		public bool IsFocused
		{
			get
			{
				return _DocumentReference.IsFocused;
			}
		}

		/// <summary>
		/// The value read can be false even after true is set here, because WPF coerces IsEnabled
		/// to false while any ancestor is disabled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public bool IsEnabled
		{
			get
			{
				return _DocumentReference.IsEnabled;
			}
			set
			{
				_DocumentReference.IsEnabled = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(69)]
		public bool IsHitTestVisible
		{
			get
			{
				return _DocumentReference.IsHitTestVisible;
			}
			set
			{
				_DocumentReference.IsHitTestVisible = value;
			}			
		}

		/// <summary>
		/// WPF computes IsVisible from Visibility and from whether the element sits in a displayed
		/// tree, so setting Visibility to Visible does not by itself make IsVisible true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public bool IsVisible
		{
			get
			{
				return _DocumentReference.IsVisible;
			}
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Focusable
		{
			get
			{
				return _DocumentReference.Focusable;
			}
			set
			{
				_DocumentReference.Focusable = value;
			}			
		}

		[System.Runtime.InteropServices.DispId(72)]
		public bool IsManipulationEnabled
		{
			get
			{
				return _DocumentReference.IsManipulationEnabled;
			}
			set
			{
				_DocumentReference.IsManipulationEnabled = value;
			}			
		}

		/// <summary>
		/// The four touch flags are read-only snapshots of the framework's touch state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public bool AreAnyTouchesOver
		{
			get
			{
				return _DocumentReference.AreAnyTouchesOver;
			}
		}

		[System.Runtime.InteropServices.DispId(74)]
		public bool AreAnyTouchesDirectlyOver
		{
			get
			{
				return _DocumentReference.AreAnyTouchesDirectlyOver;
			}
		}

		[System.Runtime.InteropServices.DispId(75)]
		public bool AreAnyTouchesCapturedWithin
		{
			get
			{
				return _DocumentReference.AreAnyTouchesCapturedWithin;
			}
		}

		[System.Runtime.InteropServices.DispId(76)]
		public bool AreAnyTouchesCaptured
		{
			get
			{
				return _DocumentReference.AreAnyTouchesCaptured;
			}
		}

		/// <summary>
		/// The touch collections are not returned directly. Each read passes the framework
		/// enumerable through ClrUtils.Wrap as a GenericIEnumerable, so every call produces a fresh
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_DocumentReference.TouchesCaptured);
			}
		}

		[System.Runtime.InteropServices.DispId(78)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_DocumentReference.TouchesCapturedWithin);
			}
		}

		[System.Runtime.InteropServices.DispId(79)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_DocumentReference.TouchesOver);
			}
		}

		[System.Runtime.InteropServices.DispId(80)]
		public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_DocumentReference.TouchesDirectlyOver);
			}
		}

		[System.Runtime.InteropServices.DispId(81)]
		public DependencyObjectType DependencyObjectType
		{
			get
			{
				return _DocumentReference.DependencyObjectType;
			}
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool IsSealed
		{
			get
			{
				return _DocumentReference.IsSealed;
			}
		}

		/// <summary>
		/// Dispatcher identifies the thread that owns the framework object. Calls into any member
		/// of this wrapper from another thread have to be marshalled through it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(83)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get
			{
				return _DocumentReference.Dispatcher;
			}
		}

		#endregion

		#region Methods
		#region Events

		/// <summary>
		/// Events are reached through native registrations, in which a native object handle comes
		/// with either a function pointer or a delegate, and, for some events, through a managed
		/// handler. The native forms do not touch the framework event here. They pass the event
		/// name, the framework object and the arguments to the ClrEventCallbacks singleton, which
		/// decides how the callback is invoked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _DocumentReference, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal receives no object handle, so the registration can be identified only by the
		/// event name, the framework object and the function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public void Remove_TargetUpdated(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _DocumentReference, FunctionPointer);
		}

		/// <summary>
		/// The same event-name string goes to the matching Remove call, and the two must stay
		/// identical for a registration and its removal to name the same event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_TargetUpdated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// SourceUpdated uses the same native add and remove calls as TargetUpdated, with only the
		/// event-name string changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_SourceUpdated(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(90)]
		public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_SourceUpdated(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// A null handler is ignored. Otherwise the event name, the framework object, the handler
		/// and a lambda that forwards sender and arguments to the handler all go to KeepHandler.
		/// Whatever delegate KeepHandler returns is what gets subscribed to the framework event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		public void Add_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.DataContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		/// <summary>
		/// The new forwarding lambda built here matches nothing already subscribed, because C#
		/// removes a delegate only when it compares equal to one in the invocation list. The
		/// unsubscribe therefore depends on TakeHandler returning the delegate that KeepHandler
		/// produced for the same name, object and handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.DataContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		/// <summary>
		/// The native registrations go through different calls than the managed-handler overloads
		/// above, so each kind must be removed with its own Remove overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_DataContextChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(96)]
		public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_DataContextChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// Uses the same managed-handler pattern as DataContextChanged. WPF raises
		/// RequestBringIntoView as a bubbling routed event, so a handler attached here can also
		/// receive requests raised by descendants.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public void Add_RequestBringIntoView(VallaRel.Windows.RequestBringIntoViewEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.RequestBringIntoView += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		/// <summary>
		/// As in Remove_DataContextChanged, the detach depends on TakeHandler returning the
		/// delegate stored earlier, since the fresh lambda matches nothing on its own.
		/// </summary>
		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_RequestBringIntoView(VallaRel.Windows.RequestBringIntoViewEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.RequestBringIntoView -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		[System.Runtime.InteropServices.DispId(100)]
		public void Add_RequestBringIntoView(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_RequestBringIntoView(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(102)]
		public void Add_RequestBringIntoView(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_RequestBringIntoView(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// SizeChanged fires after a layout pass changes ActualWidth or ActualHeight, not at the
		/// moment Width or Height is assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void Add_SizeChanged(VallaRel.Windows.SizeChangedEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_SizeChanged(VallaRel.Windows.SizeChangedEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		[System.Runtime.InteropServices.DispId(106)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(108)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// Uses the plain EventHandler type on both sides. WPF raises Initialized once per element,
		/// so a handler added after IsInitialized is already true will never see it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		public void Add_Initialized(EventHandler Event)
		{
			if (Event != null)
				_DocumentReference.Initialized += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_Initialized(EventHandler Event)
		{
			if (Event != null)
				_DocumentReference.Initialized -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		/// <summary>
		/// Native registrations for Initialized follow the same add and remove calls as the other
		/// events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_Initialized(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(114)]
		public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_Initialized(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// Loaded is a routed event raised when the element joins a loaded tree. It can fire again
		/// after the element is removed and re-added, so handlers should tolerate repeated calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(116)]
		public void Add_Loaded(VallaRel.Windows.RoutedEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.Loaded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		/// <summary>
		/// Detaching works as in the other managed-handler removals, relying on TakeHandler
		/// returning the delegate that KeepHandler stored for this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_Loaded(VallaRel.Windows.RoutedEventHandler Event)
		{
			if (Event != null)
				_DocumentReference.Loaded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _DocumentReference, Event, (sender, e) => 
				{
					Event(sender, e);
				});
		}

		#endregion
		#endregion
		
		#region Variables
		/// <summary>
		/// This is the framework object every member forwards to. It is assigned in the
		/// constructors, and the conversion to the framework type returns it directly, so other
		/// code may hold and change the same instance.
		/// </summary>
		private System.Windows.Documents.DocumentReference _DocumentReference;		
		#endregion
	}
	
}
