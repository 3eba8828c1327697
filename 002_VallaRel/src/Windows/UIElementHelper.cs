using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    /// <summary>
    /// Exposes the static routed events and dependency properties of UIElement as instance
    /// properties, because a client that reaches objects only through IDispatch cannot call static
    /// members. Each getter returns the identifier object that UIElement registered once for the
    /// process. A handler added through one of these values therefore matches the same handler
    /// removed through it later, and the same holds for values read directly from UIElement in
    /// managed code. The DispId on each member is the contract with script clients. A script bound
    /// by number keeps calling whatever member now carries that number, so the existing numbers
    /// must never be reordered, reused or renumbered. The numbers run from 0 to 116 with no gaps,
    /// and new members take the next free number at the end.
    /// </summary>
    public class UIElementHelper
    {
        // PreviewMouseDownEvent
        [System.Runtime.InteropServices.DispId(0)]
        public RoutedEvent PreviewMouseDownEvent
        {
            // DispId 0 is the COM default member, which means a script that invokes this object
            // with no member name gets this event. Moving another member to 0 would silently
            // change what such calls return.
            get
            {
                // This is a tunnelling event, raised from the root towards the source before the
                // bubbling MouseDownEvent. A handler that marks it handled stops the bubbling
                // counterpart for handlers registered without handledEventsToo. Each Preview/plain
                // pair below follows the same rule.
                return UIElement.PreviewMouseDownEvent;
            }
        }

        // MouseDownEvent
        [System.Runtime.InteropServices.DispId(1)]
        public RoutedEvent MouseDownEvent
        {
            get
            {
                return UIElement.MouseDownEvent;
            }
        }

        // PreviewMouseUpEvent
        [System.Runtime.InteropServices.DispId(2)]
        public RoutedEvent PreviewMouseUpEvent
        {
            get
            {
                return UIElement.PreviewMouseUpEvent;
            }
        }

        // MouseUpEvent
        [System.Runtime.InteropServices.DispId(3)]
        public RoutedEvent MouseUpEvent
        {
            get
            {
                return UIElement.MouseUpEvent;
            }
        }

        // PreviewMouseLeftButtonDownEvent
        [System.Runtime.InteropServices.DispId(4)]
        public RoutedEvent PreviewMouseLeftButtonDownEvent
        {
            get
            {
                return UIElement.PreviewMouseLeftButtonDownEvent;
            }
        }

        // MouseLeftButtonDownEvent
        [System.Runtime.InteropServices.DispId(5)]
        public RoutedEvent MouseLeftButtonDownEvent
        {
            get
            {
                return UIElement.MouseLeftButtonDownEvent;
            }
        }

        // PreviewMouseLeftButtonUpEvent
        [System.Runtime.InteropServices.DispId(6)]
        public RoutedEvent PreviewMouseLeftButtonUpEvent
        {
            get
            {
                return UIElement.PreviewMouseLeftButtonUpEvent;
            }
        }

        // MouseLeftButtonUpEvent
        [System.Runtime.InteropServices.DispId(7)]
        public RoutedEvent MouseLeftButtonUpEvent
        {
            get
            {
                return UIElement.MouseLeftButtonUpEvent;
            }
        }

        // PreviewMouseRightButtonDownEvent
        [System.Runtime.InteropServices.DispId(8)]
        public RoutedEvent PreviewMouseRightButtonDownEvent
        {
            get
            {
                return UIElement.PreviewMouseRightButtonDownEvent;
            }
        }

        // MouseRightButtonDownEvent
        [System.Runtime.InteropServices.DispId(9)]
        public RoutedEvent MouseRightButtonDownEvent
        {
            get
            {
                return UIElement.MouseRightButtonDownEvent;
            }
        }

        // PreviewMouseRightButtonUpEvent
        [System.Runtime.InteropServices.DispId(10)]
        public RoutedEvent PreviewMouseRightButtonUpEvent
        {
            get
            {
                return UIElement.PreviewMouseRightButtonUpEvent;
            }
        }

        // MouseRightButtonUpEvent
        [System.Runtime.InteropServices.DispId(11)]
        public RoutedEvent MouseRightButtonUpEvent
        {
            get
            {
                return UIElement.MouseRightButtonUpEvent;
            }
        }

        // PreviewMouseMoveEvent
        [System.Runtime.InteropServices.DispId(12)]
        public RoutedEvent PreviewMouseMoveEvent
        {
            get
            {
                return UIElement.PreviewMouseMoveEvent;
            }
        }

        // MouseMoveEvent
        [System.Runtime.InteropServices.DispId(13)]
        public RoutedEvent MouseMoveEvent
        {
            get
            {
                return UIElement.MouseMoveEvent;
            }
        }

        // PreviewMouseWheelEvent
        [System.Runtime.InteropServices.DispId(14)]
        public RoutedEvent PreviewMouseWheelEvent
        {
            get
            {
                return UIElement.PreviewMouseWheelEvent;
            }
        }

        // MouseWheelEvent
        [System.Runtime.InteropServices.DispId(15)]
        public RoutedEvent MouseWheelEvent
        {
            get
            {
                return UIElement.MouseWheelEvent;
            }
        }

        // MouseEnterEvent
        [System.Runtime.InteropServices.DispId(16)]
        public RoutedEvent MouseEnterEvent
        {
            // MouseEnter and MouseLeave are direct events raised only on the element itself, with
            // no Preview pair. A handler registered on an ancestor does not see them for child
            // elements.
            get
            {
                return UIElement.MouseEnterEvent;
            }
        }

        // MouseLeaveEvent
        [System.Runtime.InteropServices.DispId(17)]
        public RoutedEvent MouseLeaveEvent
        {
            get
            {
                return UIElement.MouseLeaveEvent;
            }
        }

        // GotMouseCaptureEvent
        [System.Runtime.InteropServices.DispId(18)]
        public RoutedEvent GotMouseCaptureEvent
        {
            get
            {
                // Capture events fire on the element that gains or loses capture. LostMouseCapture
                // also fires when capture is taken away by the system and not released by the
                // element itself.
                return UIElement.GotMouseCaptureEvent;
            }
        }

        // LostMouseCaptureEvent
        [System.Runtime.InteropServices.DispId(19)]
        public RoutedEvent LostMouseCaptureEvent
        {
            get
            {
                return UIElement.LostMouseCaptureEvent;
            }
        }

        // QueryCursorEvent
        [System.Runtime.InteropServices.DispId(20)]
        public RoutedEvent QueryCursorEvent
        {
            get
            {
                // QueryCursor asks the element which cursor to show. Setting the cursor in the
                // event arguments and marking it handled overrides the cursor that the element
                // defines.
                return UIElement.QueryCursorEvent;
            }
        }


        // PreviewStylusDownEvent
        [System.Runtime.InteropServices.DispId(21)]
        public RoutedEvent PreviewStylusDownEvent
        {
            get
            {
                return UIElement.PreviewStylusDownEvent;
            }
        }

        // StylusDownEvent
        [System.Runtime.InteropServices.DispId(22)]
        public RoutedEvent StylusDownEvent
        {
            get
            {
                return UIElement.StylusDownEvent;
            }
        }

        // PreviewStylusUpEvent
        [System.Runtime.InteropServices.DispId(23)]
        public RoutedEvent PreviewStylusUpEvent
        {
            get
            {
                return UIElement.PreviewStylusUpEvent;
            }
        }

        // StylusUpEvent
        [System.Runtime.InteropServices.DispId(24)]
        public RoutedEvent StylusUpEvent
        {
            get
            {
                return UIElement.StylusUpEvent;
            }
        }

        // PreviewStylusMoveEvent
        [System.Runtime.InteropServices.DispId(25)]
        public RoutedEvent PreviewStylusMoveEvent
        {
            get
            {
                return UIElement.PreviewStylusMoveEvent;
            }
        }

        // StylusMoveEvent
        [System.Runtime.InteropServices.DispId(26)]
        public RoutedEvent StylusMoveEvent
        {
            get
            {
                return UIElement.StylusMoveEvent;
            }
        }

        // PreviewStylusInAirMoveEvent
        [System.Runtime.InteropServices.DispId(27)]
        public RoutedEvent PreviewStylusInAirMoveEvent
        {
            get
            {
                // The in-air events are raised only while the stylus hovers in range without
                // touching. After contact, the Move events at 25 and 26 are raised instead.
                return UIElement.PreviewStylusInAirMoveEvent;
            }
        }

        // StylusInAirMoveEvent
        [System.Runtime.InteropServices.DispId(28)]
        public RoutedEvent StylusInAirMoveEvent
        {
            get
            {
                return UIElement.StylusInAirMoveEvent;
            }
        }

        // StylusEnterEvent
        [System.Runtime.InteropServices.DispId(29)]
        public RoutedEvent StylusEnterEvent
        {
            get
            {
                return UIElement.StylusEnterEvent;
            }
        }

        // StylusLeaveEvent
        [System.Runtime.InteropServices.DispId(30)]
        public RoutedEvent StylusLeaveEvent
        {
            get
            {
                return UIElement.StylusLeaveEvent;
            }
        }

        // PreviewStylusInRangeEvent
        [System.Runtime.InteropServices.DispId(31)]
        public RoutedEvent PreviewStylusInRangeEvent
        {
            get
            {
                return UIElement.PreviewStylusInRangeEvent;
            }
        } 

        // StylusInRangeEvent
        [System.Runtime.InteropServices.DispId(32)]
        public RoutedEvent StylusInRangeEvent
        {
            get
            {
                return UIElement.StylusInRangeEvent;
            }
        }

        // PreviewStylusOutOfRangeEvent
        [System.Runtime.InteropServices.DispId(33)]
        public RoutedEvent PreviewStylusOutOfRangeEvent
        {
            get
            {
                return UIElement.PreviewStylusOutOfRangeEvent;
            }
        }

        // StylusOutOfRangeEvent
        [System.Runtime.InteropServices.DispId(34)]
        public RoutedEvent StylusOutOfRangeEvent
        {
            get
            {
                return UIElement.StylusOutOfRangeEvent;
            }
        }

        // PreviewStylusSystemGestureEvent
        [System.Runtime.InteropServices.DispId(35)]
        public RoutedEvent PreviewStylusSystemGestureEvent
        {
            get
            {
                return UIElement.PreviewStylusSystemGestureEvent;
            }
        }

        // StylusSystemGestureEvent
        [System.Runtime.InteropServices.DispId(36)]
        public RoutedEvent StylusSystemGestureEvent
        {
            get
            {
                return UIElement.StylusSystemGestureEvent;
            }
        }

        // GotStylusCaptureEvent
        [System.Runtime.InteropServices.DispId(37)]
        public RoutedEvent GotStylusCaptureEvent
        {
            get
            {
                return UIElement.GotStylusCaptureEvent;
            }
        }

        // LostStylusCaptureEvent
        [System.Runtime.InteropServices.DispId(38)]
        public RoutedEvent LostStylusCaptureEvent
        {
            get
            {
                return UIElement.LostStylusCaptureEvent;
            }
        }

        // StylusButtonDownEvent
        [System.Runtime.InteropServices.DispId(39)]
        public RoutedEvent StylusButtonDownEvent
        {
            // Here the plain button events (39 and 40) come before their Preview forms (41 and
            // 42), which breaks the Preview-first pattern used elsewhere. Keep these numbers as
            // they are, because scripts rely on the numbers and not on the pairing.
            get
            {
                return UIElement.StylusButtonDownEvent;
            }
        }

        // StylusButtonUpEvent
        [System.Runtime.InteropServices.DispId(40)]
        public RoutedEvent StylusButtonUpEvent
        {
            get
            {
                return UIElement.StylusButtonUpEvent;
            }
        }

        // PreviewStylusButtonDownEvent
        [System.Runtime.InteropServices.DispId(41)]
        public RoutedEvent PreviewStylusButtonDownEvent
        {
            get
            {
                return UIElement.PreviewStylusButtonDownEvent;
            }
        }

        // PreviewStylusButtonUpEvent
        [System.Runtime.InteropServices.DispId(42)]
        public RoutedEvent PreviewStylusButtonUpEvent
        {
            get
            {
                return UIElement.PreviewStylusButtonUpEvent;
            }
        }

        // PreviewKeyDownEvent
        [System.Runtime.InteropServices.DispId(43)]
        public RoutedEvent PreviewKeyDownEvent
        {
            get
            {
                return UIElement.PreviewKeyDownEvent;
            }
        }

        // KeyDownEvent
        [System.Runtime.InteropServices.DispId(44)]
        public RoutedEvent KeyDownEvent
        {
            get
            {
                return UIElement.KeyDownEvent;
            }
        }

        // PreviewKeyUpEvent
        [System.Runtime.InteropServices.DispId(45)]
        public RoutedEvent PreviewKeyUpEvent
        {
            get
            {
                return UIElement.PreviewKeyUpEvent;
            }
        }

        // KeyUpEvent
        [System.Runtime.InteropServices.DispId(46)]
        public RoutedEvent KeyUpEvent
        {
            get
            {
                return UIElement.KeyUpEvent;
            }
        }

        // PreviewGotKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(47)]
        public RoutedEvent PreviewGotKeyboardFocusEvent
        {
            get
            {
                return UIElement.PreviewGotKeyboardFocusEvent;
            }
        }

        // GotKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(48)]
        public RoutedEvent GotKeyboardFocusEvent
        {
            get
            {
                return UIElement.GotKeyboardFocusEvent;
            }
        }

        // PreviewLostKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(49)]
        public RoutedEvent PreviewLostKeyboardFocusEvent
        {
            get
            {
                return UIElement.PreviewLostKeyboardFocusEvent;
            }
        }

        // LostKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(50)]
        public RoutedEvent LostKeyboardFocusEvent
        {
            get
            {
                return UIElement.LostKeyboardFocusEvent;
            }
        }

        // PreviewTextInputEvent
        [System.Runtime.InteropServices.DispId(51)]
        public RoutedEvent PreviewTextInputEvent
        {
            get
            {
                return UIElement.PreviewTextInputEvent;
            }
        }

        // TextInputEvent
        [System.Runtime.InteropServices.DispId(52)]
        public RoutedEvent TextInputEvent
        {
            get
            {
                return UIElement.TextInputEvent;
            }
        }


        // PreviewQueryContinueDragEvent
        [System.Runtime.InteropServices.DispId(53)]
        public RoutedEvent PreviewQueryContinueDragEvent
        {
            get
            {
                // The drag-source events (53 to 56) are raised on the element that started the
                // drag. The drop-target events (57 to 64) are raised on the element under the
                // pointer.
                return UIElement.PreviewQueryContinueDragEvent;
            }
        }

        // QueryContinueDragEvent
        [System.Runtime.InteropServices.DispId(54)]
        public RoutedEvent QueryContinueDragEvent
        {
            get
            {
                return UIElement.QueryContinueDragEvent;
            }
        }

        // PreviewGiveFeedbackEvent
        [System.Runtime.InteropServices.DispId(55)]
        public RoutedEvent PreviewGiveFeedbackEvent
        {
            get
            {
                return UIElement.PreviewGiveFeedbackEvent;
            }
        }

        // GiveFeedbackEvent
        [System.Runtime.InteropServices.DispId(56)]
        public RoutedEvent GiveFeedbackEvent
        {
            get
            {
                return UIElement.GiveFeedbackEvent;
            }
        }

        // PreviewDragEnterEvent
        [System.Runtime.InteropServices.DispId(57)]
        public RoutedEvent PreviewDragEnterEvent
        {
            get
            {
                return UIElement.PreviewDragEnterEvent;
            }
        }

        // DragEnterEvent
        [System.Runtime.InteropServices.DispId(58)]
        public RoutedEvent DragEnterEvent
        {
            get
            {
                return UIElement.DragEnterEvent;
            }
        }

        // PreviewDragOverEvent
        [System.Runtime.InteropServices.DispId(59)]
        public RoutedEvent PreviewDragOverEvent
        {
            get
            {
                return UIElement.PreviewDragOverEvent;
            }
        }

        // DragOverEvent
        [System.Runtime.InteropServices.DispId(60)]
        public RoutedEvent DragOverEvent
        {
            get
            {
                return UIElement.DragOverEvent;
            }
        }

        // PreviewDragLeaveEvent
        [System.Runtime.InteropServices.DispId(61)]
        public RoutedEvent PreviewDragLeaveEvent
        {
            get
            {
                return UIElement.PreviewDragLeaveEvent;
            }
        }

        // DragLeaveEvent
        [System.Runtime.InteropServices.DispId(62)]
        public RoutedEvent DragLeaveEvent
        {
            get
            {
                return UIElement.DragLeaveEvent;
            }
        }

        // PreviewDropEvent
        [System.Runtime.InteropServices.DispId(63)]
        public RoutedEvent PreviewDropEvent
        {
            get
            {
                return UIElement.PreviewDropEvent;
            }
        }

        // DropEvent
        [System.Runtime.InteropServices.DispId(64)]
        public RoutedEvent DropEvent
        {
            get
            {
                return UIElement.DropEvent;
            }
        }

        // PreviewTouchDownEvent
        [System.Runtime.InteropServices.DispId(65)]
        public RoutedEvent PreviewTouchDownEvent
        {
            get
            {
                // Touch events at 65 to 74 are raised alongside the stylus events above for the
                // same contact, and WPF can also promote unhandled touches to mouse events. A
                // script that handles both kinds of event may therefore see one contact twice.
                return UIElement.PreviewTouchDownEvent;
            }
        }

        // TouchDownEvent
        [System.Runtime.InteropServices.DispId(66)]
        public RoutedEvent TouchDownEvent
        {
            get
            {
                return UIElement.TouchDownEvent;
            }
        }

        // PreviewTouchMoveEvent
        [System.Runtime.InteropServices.DispId(67)]
        public RoutedEvent PreviewTouchMoveEvent
        {
            get
            {
                return UIElement.PreviewTouchMoveEvent;
            }
        }

        // TouchMoveEvent
        [System.Runtime.InteropServices.DispId(68)]
        public RoutedEvent TouchMoveEvent
        {
            get
            {
                return UIElement.TouchMoveEvent;
            }
        }

        // PreviewTouchUpEvent
        [System.Runtime.InteropServices.DispId(69)]
        public RoutedEvent PreviewTouchUpEvent
        {
            get
            {
                return UIElement.PreviewTouchUpEvent;
            }
        }

        // TouchUpEvent
        [System.Runtime.InteropServices.DispId(70)]
        public RoutedEvent TouchUpEvent
        {
            get
            {
                return UIElement.TouchUpEvent;
            }
        }

        // GotTouchCaptureEvent
        [System.Runtime.InteropServices.DispId(71)]
        public RoutedEvent GotTouchCaptureEvent
        {
            get
            {
                return UIElement.GotTouchCaptureEvent;
            }
        }

        // LostTouchCaptureEvent
        [System.Runtime.InteropServices.DispId(72)]
        public RoutedEvent LostTouchCaptureEvent
        {
            get
            {
                return UIElement.LostTouchCaptureEvent;
            }
        }

        // TouchEnterEvent
        [System.Runtime.InteropServices.DispId(73)]
        public RoutedEvent TouchEnterEvent
        {
            get
            {
                return UIElement.TouchEnterEvent;
            }
        }

        // TouchLeaveEvent
        [System.Runtime.InteropServices.DispId(74)]
        public RoutedEvent TouchLeaveEvent
        {
            get
            {
                return UIElement.TouchLeaveEvent;
            }
        }

        // IsMouseDirectlyOverProperty
        [System.Runtime.InteropServices.DispId(75)]
        public DependencyProperty IsMouseDirectlyOverProperty
        {
            // This is the first of the read-only state properties (75 to 88). They are registered
            // from read-only keys, so a client can read them with GetValue but a SetValue call
            // with this identifier is rejected by WPF.
            get
            {
                return UIElement.IsMouseDirectlyOverProperty;
            }
        }

        // IsMouseOverProperty
        [System.Runtime.InteropServices.DispId(76)]
        public DependencyProperty IsMouseOverProperty
        {
            get
            {
                return UIElement.IsMouseOverProperty;
            }
        }

        // IsStylusOverProperty
        [System.Runtime.InteropServices.DispId(77)]
        public DependencyProperty IsStylusOverProperty
        {
            get
            {
                return UIElement.IsStylusOverProperty;
            }
        }

        // IsKeyboardFocusWithinProperty
        [System.Runtime.InteropServices.DispId(78)]
        public DependencyProperty IsKeyboardFocusWithinProperty
        {
            get
            {
                // This is true when focus is on this element or any element inside it.
                // IsKeyboardFocusedProperty at 84 is true only on the focused element.
                return UIElement.IsKeyboardFocusWithinProperty;
            }
        }

        // IsMouseCapturedProperty
        [System.Runtime.InteropServices.DispId(79)]
        public DependencyProperty IsMouseCapturedProperty
        {
            get
            {
                return UIElement.IsMouseCapturedProperty;
            }
        }

        // IsMouseCaptureWithinProperty
        [System.Runtime.InteropServices.DispId(80)]
        public DependencyProperty IsMouseCaptureWithinProperty
        {
            get
            {
                return UIElement.IsMouseCaptureWithinProperty;
            }
        }

        // IsStylusDirectlyOverProperty
        [System.Runtime.InteropServices.DispId(81)]
        public DependencyProperty IsStylusDirectlyOverProperty
        {
            get
            {
                return UIElement.IsStylusDirectlyOverProperty;
            }
        }

        // IsStylusCapturedProperty
        [System.Runtime.InteropServices.DispId(82)]
        public DependencyProperty IsStylusCapturedProperty
        {
            get
            {
                return UIElement.IsStylusCapturedProperty;
            }
        }

        // IsStylusCaptureWithinProperty
        [System.Runtime.InteropServices.DispId(83)]
        public DependencyProperty IsStylusCaptureWithinProperty
        {
            get
            {
                return UIElement.IsStylusCaptureWithinProperty;
            }
        }

        // IsKeyboardFocusedProperty
        [System.Runtime.InteropServices.DispId(84)]
        public DependencyProperty IsKeyboardFocusedProperty
        {
            get
            {
                return UIElement.IsKeyboardFocusedProperty;
            }
        }

        // AreAnyTouchesDirectlyOverProperty
        [System.Runtime.InteropServices.DispId(85)]
        public DependencyProperty AreAnyTouchesDirectlyOverProperty
        {
            // The touch properties (85 to 88) describe all active touch points together. They are
            // true while at least one touch meets the condition and false when there are none.
            get
            {
                return UIElement.AreAnyTouchesDirectlyOverProperty;
            }
        }

        // AreAnyTouchesOverProperty
        [System.Runtime.InteropServices.DispId(86)]
        public DependencyProperty AreAnyTouchesOverProperty
        {
            get
            {
                return UIElement.AreAnyTouchesOverProperty;
            }
        }

        // AreAnyTouchesCapturedProperty
        [System.Runtime.InteropServices.DispId(87)]
        public DependencyProperty AreAnyTouchesCapturedProperty
        {
            get
            {
                return UIElement.AreAnyTouchesCapturedProperty;
            }
        }

        // AreAnyTouchesCapturedWithinProperty
        [System.Runtime.InteropServices.DispId(88)]
        public DependencyProperty AreAnyTouchesCapturedWithinProperty
        {
            get
            {
                return UIElement.AreAnyTouchesCapturedWithinProperty;
            }
        }

        // AllowDropProperty
        [System.Runtime.InteropServices.DispId(89)]
        public DependencyProperty AllowDropProperty
        {
            // From here to 102 the properties are writable, so a client can both read and set them
            // through the returned identifier.
            get
            {
                // Drop events (57 to 64) are raised on an element only while this property is true
                // for it.
                return UIElement.AllowDropProperty;
            }
        }

        // RenderTransformProperty
        [System.Runtime.InteropServices.DispId(90)]
        public DependencyProperty RenderTransformProperty
        {
            get
            {
                return UIElement.RenderTransformProperty;
            }
        }

        // RenderTransformOriginProperty
        [System.Runtime.InteropServices.DispId(91)]
        public DependencyProperty RenderTransformOriginProperty
        {
            get
            {
                // The origin is relative to the element's size, so a value of 0.5,0.5 rotates or
                // scales a transform around the element's centre.
                return UIElement.RenderTransformOriginProperty;
            }
        }

        // OpacityProperty
        [System.Runtime.InteropServices.DispId(92)]
        public DependencyProperty OpacityProperty
        {
            get
            {
                return UIElement.OpacityProperty;
            }
        }

        // OpacityMaskProperty
        [System.Runtime.InteropServices.DispId(93)]
        public DependencyProperty OpacityMaskProperty
        {
            get
            {
                return UIElement.OpacityMaskProperty;
            }
        }

        // BitmapEffectProperty
        [System.Runtime.InteropServices.DispId(94)]
        public DependencyProperty BitmapEffectProperty
        {
            get
            {
                return UIElement.BitmapEffectProperty;
            }
        }

        // EffectProperty
        [System.Runtime.InteropServices.DispId(95)]
        public DependencyProperty EffectProperty
        {
            get
            {
                return UIElement.EffectProperty;
            }
        }

        // BitmapEffectInputProperty
        [System.Runtime.InteropServices.DispId(96)]
        public DependencyProperty BitmapEffectInputProperty
        {
            get
            {
                return UIElement.BitmapEffectInputProperty;
            }
        }

        // CacheModeProperty
        [System.Runtime.InteropServices.DispId(97)]
        public DependencyProperty CacheModeProperty
        {
            get
            {
                return UIElement.CacheModeProperty;
            }
        }

        // UidProperty
        [System.Runtime.InteropServices.DispId(98)]
        public DependencyProperty UidProperty
        {
            get
            {
                return UIElement.UidProperty;
            }
        }

        // VisibilityProperty
        [System.Runtime.InteropServices.DispId(99)]
        public DependencyProperty VisibilityProperty
        {
            get
            {
                // Visibility is an enum of Visible, Hidden and Collapsed. Hidden keeps the layout
                // space and Collapsed gives it up, while IsVisibleProperty at 108 reports the
                // computed result.
                return UIElement.VisibilityProperty;
            }
        }

        // ClipToBoundsProperty
        [System.Runtime.InteropServices.DispId(100)]
        public DependencyProperty ClipToBoundsProperty
        {
            get
            {
                return UIElement.ClipToBoundsProperty;
            }
        }

        // ClipProperty
        [System.Runtime.InteropServices.DispId(101)]
        public DependencyProperty ClipProperty
        {
            get
            {
                return UIElement.ClipProperty;
            }
        }

        // SnapsToDevicePixelsProperty
        [System.Runtime.InteropServices.DispId(102)]
        public DependencyProperty SnapsToDevicePixelsProperty
        {
            get
            {
                return UIElement.SnapsToDevicePixelsProperty;
            }
        }

        // GotFocusEvent
        [System.Runtime.InteropServices.DispId(103)]
        public RoutedEvent GotFocusEvent
        {
            // GotFocusEvent and LostFocusEvent are numbered after the dependency properties rather
            // than next to the keyboard focus events. Because numbers are only ever appended,
            // related members do not always sit side by side. Do not regroup them by renumbering.
            get
            {
                return UIElement.GotFocusEvent;
            }
        }

        // LostFocusEvent
        [System.Runtime.InteropServices.DispId(104)]
        public RoutedEvent LostFocusEvent
        {
            get
            {
                return UIElement.LostFocusEvent;
            }
        }

        // IsFocusedProperty
        [System.Runtime.InteropServices.DispId(105)]
        public DependencyProperty IsFocusedProperty
        {
            // IsFocusedProperty is placed among the later additions for the same reason. It keeps
            // number 105 even though it belongs to the focus group.
            get
            {
                return UIElement.IsFocusedProperty;
            }
        }

        // IsEnabledProperty
        [System.Runtime.InteropServices.DispId(106)]
        public DependencyProperty IsEnabledProperty
        {
            get
            {
                // IsEnabled depends on the parent: an element under a disabled parent reads false
                // here even when its own local value is true.
                return UIElement.IsEnabledProperty;
            }
        }

        // IsHitTestVisibleProperty
        [System.Runtime.InteropServices.DispId(107)]
        public DependencyProperty IsHitTestVisibleProperty
        {
            get
            {
                return UIElement.IsHitTestVisibleProperty;
            }
        }

        // IsVisibleProperty
        [System.Runtime.InteropServices.DispId(108)]
        public DependencyProperty IsVisibleProperty
        {
            get
            {
                // IsVisible is read-only and computed. It is false when the element or any
                // ancestor is not visible, or when the element is not in a displayed tree, so it
                // can differ from the element's own Visibility.
                return UIElement.IsVisibleProperty;
            }
        }

        // FocusableProperty
        [System.Runtime.InteropServices.DispId(109)]
        public DependencyProperty FocusableProperty
        {
            get
            {
                return UIElement.FocusableProperty;
            }
        }

        // IsManipulationEnabledProperty
        [System.Runtime.InteropServices.DispId(110)]
        public DependencyProperty IsManipulationEnabledProperty
        {
            get
            {
                // Manipulation events (111 to 116) are raised on an element only when this
                // property is true for it. With the default of false, handlers registered for them
                // never fire.
                return UIElement.IsManipulationEnabledProperty;
            }
        }

        // ManipulationStartingEvent
        [System.Runtime.InteropServices.DispId(111)]
        public RoutedEvent ManipulationStartingEvent
        {
            get
            {
                // The manipulation events fire in the order Starting, Started, a Delta for each
                // update, InertiaStarting once the touch is released, and finally Completed.
                // BoundaryFeedback may come during the deltas.
                return UIElement.ManipulationStartingEvent;
            }
        }

        // ManipulationStartedEvent
        [System.Runtime.InteropServices.DispId(112)]
        public RoutedEvent ManipulationStartedEvent
        {
            get
            {
                return UIElement.ManipulationStartedEvent;
            }
        }

        // ManipulationDeltaEvent
        [System.Runtime.InteropServices.DispId(113)]
        public RoutedEvent ManipulationDeltaEvent
        {
            get
            {
                return UIElement.ManipulationDeltaEvent;
            }
        }

        // ManipulationInertiaStartingEvent
        [System.Runtime.InteropServices.DispId(114)]
        public RoutedEvent ManipulationInertiaStartingEvent
        {
            get
            {
                // Inertia begins only after all the touch contacts are lifted. Further Delta
                // events may follow this one before Completed.
                return UIElement.ManipulationInertiaStartingEvent;
            }
        }

        // ManipulationBoundaryFeedbackEvent
        [System.Runtime.InteropServices.DispId(115)]
        public RoutedEvent ManipulationBoundaryFeedbackEvent
        {
            get
            {
                return UIElement.ManipulationBoundaryFeedbackEvent;
            }
        }

        // ManipulationCompletedEvent
        [System.Runtime.InteropServices.DispId(116)]
        public RoutedEvent ManipulationCompletedEvent
        {
            get
            {
                return UIElement.ManipulationCompletedEvent;
            }
        }
    }
}
