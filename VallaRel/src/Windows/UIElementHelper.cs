/*
 * Exposes WPF's shared UIElement routed-event and dependency-property identifiers as instance
 * properties, so that a caller holding an instance can reach them without static member access.
 * Each getter hands back the matching static identifier from System.Windows.UIElement. Nothing is
 * computed, cached or stored, so instances share no state and calls may come in any order. Each
 * property carries a DispId, and those ids run in declaration order from 0 through 116. A caller
 * that binds by dispatch id depends on that numbering, so the ids should stay stable when members
 * are added or reordered.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    /// <summary>
    /// The class has no fields and declares no constructor, so it gets the default public
    /// parameterless one, and every instance behaves identically. The results are the framework's
    /// identifiers themselves and not copies, so comparing a returned value against UIElement's
    /// static field by reference succeeds.
    /// </summary>
    public class UIElementHelper
    {
        // PreviewMouseDownEvent
        [System.Runtime.InteropServices.DispId(0)]
        public RoutedEvent PreviewMouseDownEvent
        {
            // The DispId of 0 on this first member starts the sequence. A member added between
            // existing ones needs its own unused id, because two members sharing an id would make
            // dispatch by number ambiguous.
            get
            {
                // Preview events tunnel from the root of the element tree down to the source.
                // Setting Handled to true in a PreviewMouseDown handler stops the later bubbling
                // MouseDown from reaching ordinary handlers on the route.
                return System.Windows.UIElement.PreviewMouseDownEvent;
            }
        }

        // MouseDownEvent
        [System.Runtime.InteropServices.DispId(1)]
        public RoutedEvent MouseDownEvent
        {
            get
            {
                // MouseDown bubbles from the element under the pointer up through its ancestors.
                // It follows the tunneling PreviewMouseDown returned above, and the dispatch ids 0
                // and 1 keep that preview/bubble pair adjacent.
                return System.Windows.UIElement.MouseDownEvent;
            }
        }

        // PreviewMouseUpEvent
        [System.Runtime.InteropServices.DispId(2)]
        public RoutedEvent PreviewMouseUpEvent
        {
            get
            {
                // The mouse-up pair uses ids 2 and 3 and mirrors the mouse-down pair: the
                // tunneling preview runs first, and marking it handled suppresses ordinary
                // handlers for the bubbling MouseUp.
                return System.Windows.UIElement.PreviewMouseUpEvent;
            }
        }

        // MouseUpEvent
        [System.Runtime.InteropServices.DispId(3)]
        public RoutedEvent MouseUpEvent
        {
            get
            {
                // Handlers attached with this identifier through AddHandler can pass
                // handledEventsToo as true to still see MouseUp after an earlier handler marked it
                // handled.
                return System.Windows.UIElement.MouseUpEvent;
            }
        }

        // PreviewMouseLeftButtonDownEvent
        [System.Runtime.InteropServices.DispId(4)]
        public RoutedEvent PreviewMouseLeftButtonDownEvent
        {
            get
            {
                // The left-button events are raised as direct events on each element along the
                // route of the general PreviewMouseDown/MouseDown. Handling one of them therefore
                // also marks the underlying general mouse event handled.
                return System.Windows.UIElement.PreviewMouseLeftButtonDownEvent;
            }
        }

        // MouseLeftButtonDownEvent
        [System.Runtime.InteropServices.DispId(5)]
        public RoutedEvent MouseLeftButtonDownEvent
        {
            get
            {
                // Clicks by ControlTemplates and buttons commonly mark this event handled. Code
                // that must observe it anyway should attach through AddHandler with
                // handledEventsToo, using the identifier returned here.
                return System.Windows.UIElement.MouseLeftButtonDownEvent;
            }
        }

        // PreviewMouseLeftButtonUpEvent
        [System.Runtime.InteropServices.DispId(6)]
        public RoutedEvent PreviewMouseLeftButtonUpEvent
        {
            get
            {
                // The left-button release identifiers come after the left-button press ones, at
                // ids 6 and 7. Like the press events, they are driven by the general mouse-up
                // route rather than having their own tree route.
                return System.Windows.UIElement.PreviewMouseLeftButtonUpEvent;
            }
        }

        // MouseLeftButtonUpEvent
        [System.Runtime.InteropServices.DispId(7)]
        public RoutedEvent MouseLeftButtonUpEvent
        {
            get
            {
                // A handler for this event sees the release of the left button only. A
                // right-button release reaches the MouseRightButtonUp pair at ids 10 and 11
                // instead.
                return System.Windows.UIElement.MouseLeftButtonUpEvent;
            }
        }

        // PreviewMouseRightButtonDownEvent
        [System.Runtime.InteropServices.DispId(8)]
        public RoutedEvent PreviewMouseRightButtonDownEvent
        {
            get
            {
                // The right-button group repeats the left-button layout at ids 8 to 11: preview
                // press, press, preview release, release. The parallel offsets make each pairing
                // easy to check when editing.
                return System.Windows.UIElement.PreviewMouseRightButtonDownEvent;
            }
        }

        // MouseRightButtonDownEvent
        [System.Runtime.InteropServices.DispId(9)]
        public RoutedEvent MouseRightButtonDownEvent
        {
            get
            {
                // Context menus are opened after the right-button release rather than on this
                // press. Handling this event alone therefore does not keep a context menu from
                // opening.
                return System.Windows.UIElement.MouseRightButtonDownEvent;
            }
        }

        // PreviewMouseRightButtonUpEvent
        [System.Runtime.InteropServices.DispId(10)]
        public RoutedEvent PreviewMouseRightButtonUpEvent
        {
            get
            {
                // A tunneling preview of the right-button release. Marking it handled keeps
                // ordinary handlers from seeing MouseRightButtonUp, which in turn can keep the
                // default context menu from opening.
                return System.Windows.UIElement.PreviewMouseRightButtonUpEvent;
            }
        }

        // MouseRightButtonUpEvent
        [System.Runtime.InteropServices.DispId(11)]
        public RoutedEvent MouseRightButtonUpEvent
        {
            get
            {
                // Ends the right-button group at id 11. The movement events continue at id 12, so
                // the numbering has no gap between groups.
                return System.Windows.UIElement.MouseRightButtonUpEvent;
            }
        }

        // PreviewMouseMoveEvent
        [System.Runtime.InteropServices.DispId(12)]
        public RoutedEvent PreviewMouseMoveEvent
        {
            get
            {
                // Move events fire for every position change reported by the mouse device, which
                // can be many per second. Heavy handlers attached through this identifier run at
                // that rate.
                return System.Windows.UIElement.PreviewMouseMoveEvent;
            }
        }

        // MouseMoveEvent
        [System.Runtime.InteropServices.DispId(13)]
        public RoutedEvent MouseMoveEvent
        {
            get
            {
                // MouseMove bubbles, so a single handler on a container receives moves over any of
                // its descendants. The event's GetPosition takes an element to choose the
                // coordinate space of the reported point.
                return System.Windows.UIElement.MouseMoveEvent;
            }
        }

        // PreviewMouseWheelEvent
        [System.Runtime.InteropServices.DispId(14)]
        public RoutedEvent PreviewMouseWheelEvent
        {
            get
            {
                // Wheel event args carry Delta. A positive value means the wheel was rotated away
                // from the user, and one standard detent is commonly reported as 120, so 240 means
                // two detents forward.
                return System.Windows.UIElement.PreviewMouseWheelEvent;
            }
        }

        // MouseWheelEvent
        [System.Runtime.InteropServices.DispId(15)]
        public RoutedEvent MouseWheelEvent
        {
            get
            {
                // Scrolling controls handle MouseWheel. A container around one of them may need
                // the preview event at id 14, or handledEventsToo, to see wheel input at all.
                return System.Windows.UIElement.MouseWheelEvent;
            }
        }

        // MouseEnterEvent
        [System.Runtime.InteropServices.DispId(16)]
        public RoutedEvent MouseEnterEvent
        {
            get
            {
                // MouseEnter and MouseLeave are direct routed events. They are raised on each
                // element the pointer enters or leaves rather than bubbling, so a parent sees its
                // own enter, not its children's.
                return System.Windows.UIElement.MouseEnterEvent;
            }
        }

        // MouseLeaveEvent
        [System.Runtime.InteropServices.DispId(17)]
        public RoutedEvent MouseLeaveEvent
        {
            get
            {
                // Fires when the pointer leaves the element's hit-test area. It also fires when
                // the pointer leaves a child and leaves this element at the same time.
                return System.Windows.UIElement.MouseLeaveEvent;
            }
        }

        // GotMouseCaptureEvent
        [System.Runtime.InteropServices.DispId(18)]
        public RoutedEvent GotMouseCaptureEvent
        {
            get
            {
                // Capture notifications are raised on the element that gains capture.
                // Mouse.Capture on an element routes later mouse input to it even outside its
                // bounds until capture is released.
                return System.Windows.UIElement.GotMouseCaptureEvent;
            }
        }

        // LostMouseCaptureEvent
        [System.Runtime.InteropServices.DispId(19)]
        public RoutedEvent LostMouseCaptureEvent
        {
            get
            {
                // LostMouseCapture is raised when capture ends for any reason, including an
                // explicit release. State set up for a drag should be undone here rather than only
                // on mouse-up.
                return System.Windows.UIElement.LostMouseCaptureEvent;
            }
        }

        // QueryCursorEvent
        [System.Runtime.InteropServices.DispId(20)]
        public RoutedEvent QueryCursorEvent
        {
            get
            {
                // QueryCursor lets elements along the route choose the cursor. A handler sets the
                // Cursor on the event args and marks the event handled so that ancestors do not
                // override the choice.
                return System.Windows.UIElement.QueryCursorEvent;
            }
        }


        // PreviewStylusDownEvent
        [System.Runtime.InteropServices.DispId(21)]
        public RoutedEvent PreviewStylusDownEvent
        {
            get
            {
                // Stylus events come before the mouse events they are promoted to. A stylus press
                // that stays unhandled here and in StylusDown is then raised again as
                // PreviewMouseDown and MouseDown.
                return System.Windows.UIElement.PreviewStylusDownEvent;
            }
        }

        // StylusDownEvent
        [System.Runtime.InteropServices.DispId(22)]
        public RoutedEvent StylusDownEvent
        {
            get
            {
                // StylusDown bubbles after the tunneling preview at id 21. The numbering for this
                // group starts each preview at an odd id and its bubbling partner at the following
                // even id.
                return System.Windows.UIElement.StylusDownEvent;
            }
        }

        // PreviewStylusUpEvent
        [System.Runtime.InteropServices.DispId(23)]
        public RoutedEvent PreviewStylusUpEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewStylusUpEvent;
            }
        }

        // StylusUpEvent
        [System.Runtime.InteropServices.DispId(24)]
        public RoutedEvent StylusUpEvent
        {
            get
            {
                // Handling StylusUp keeps it from being promoted to the matching mouse-up events.
                // Code that listens for both should not rely on receiving each release twice.
                return System.Windows.UIElement.StylusUpEvent;
            }
        }

        // PreviewStylusMoveEvent
        [System.Runtime.InteropServices.DispId(25)]
        public RoutedEvent PreviewStylusMoveEvent
        {
            get
            {
                // Stylus-move events fire while the tip is in contact. Movement of a hovering tip
                // goes to the in-air pair at ids 27 and 28 instead.
                return System.Windows.UIElement.PreviewStylusMoveEvent;
            }
        }

        // StylusMoveEvent
        [System.Runtime.InteropServices.DispId(26)]
        public RoutedEvent StylusMoveEvent
        {
            get
            {
                return System.Windows.UIElement.StylusMoveEvent;
            }
        }

        // PreviewStylusInAirMoveEvent
        [System.Runtime.InteropServices.DispId(27)]
        public RoutedEvent PreviewStylusInAirMoveEvent
        {
            get
            {
                // In-air moves are reported while the stylus hovers within range of the digitizer
                // without touching it. Hover effects can use this pair without a press.
                return System.Windows.UIElement.PreviewStylusInAirMoveEvent;
            }
        }

        // StylusInAirMoveEvent
        [System.Runtime.InteropServices.DispId(28)]
        public RoutedEvent StylusInAirMoveEvent
        {
            get
            {
                return System.Windows.UIElement.StylusInAirMoveEvent;
            }
        }

        // StylusEnterEvent
        [System.Runtime.InteropServices.DispId(29)]
        public RoutedEvent StylusEnterEvent
        {
            get
            {
                // Enter and leave for the stylus behave like MouseEnter and MouseLeave: direct
                // events on each element the stylus crosses, with no bubbling to ancestors.
                return System.Windows.UIElement.StylusEnterEvent;
            }
        }

        // StylusLeaveEvent
        [System.Runtime.InteropServices.DispId(30)]
        public RoutedEvent StylusLeaveEvent
        {
            get
            {
                return System.Windows.UIElement.StylusLeaveEvent;
            }
        }

        // PreviewStylusInRangeEvent
        [System.Runtime.InteropServices.DispId(31)]
        public RoutedEvent PreviewStylusInRangeEvent
        {
            get
            {
                // The in-range pair, ids 31 and 32, fires when the stylus comes close enough to
                // the digitizer to be tracked. The out-of-range pair at ids 33 and 34 marks
                // tracking ending.
                return System.Windows.UIElement.PreviewStylusInRangeEvent;
            }
        } 

        // StylusInRangeEvent
        [System.Runtime.InteropServices.DispId(32)]
        public RoutedEvent StylusInRangeEvent
        {
            get
            {
                return System.Windows.UIElement.StylusInRangeEvent;
            }
        }

        // PreviewStylusOutOfRangeEvent
        [System.Runtime.InteropServices.DispId(33)]
        public RoutedEvent PreviewStylusOutOfRangeEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewStylusOutOfRangeEvent;
            }
        }

        // StylusOutOfRangeEvent
        [System.Runtime.InteropServices.DispId(34)]
        public RoutedEvent StylusOutOfRangeEvent
        {
            get
            {
                // The bubbling partner of the tunneling out-of-range event at id 33. It fires once
                // the digitizer stops tracking the stylus.
                return System.Windows.UIElement.StylusOutOfRangeEvent;
            }
        }

        // PreviewStylusSystemGestureEvent
        [System.Runtime.InteropServices.DispId(35)]
        public RoutedEvent PreviewStylusSystemGestureEvent
        {
            get
            {
                // System gesture events report recognised stylus gestures such as a tap or a hold.
                // The gesture kind comes from the event args rather than from separate
                // identifiers.
                return System.Windows.UIElement.PreviewStylusSystemGestureEvent;
            }
        }

        // StylusSystemGestureEvent
        [System.Runtime.InteropServices.DispId(36)]
        public RoutedEvent StylusSystemGestureEvent
        {
            get
            {
                return System.Windows.UIElement.StylusSystemGestureEvent;
            }
        }

        // GotStylusCaptureEvent
        [System.Runtime.InteropServices.DispId(37)]
        public RoutedEvent GotStylusCaptureEvent
        {
            get
            {
                // Stylus capture is separate from mouse capture. Capturing one device does not
                // capture the other, so each has its own got/lost pair here.
                return System.Windows.UIElement.GotStylusCaptureEvent;
            }
        }

        // LostStylusCaptureEvent
        [System.Runtime.InteropServices.DispId(38)]
        public RoutedEvent LostStylusCaptureEvent
        {
            get
            {
                return System.Windows.UIElement.LostStylusCaptureEvent;
            }
        }

        // StylusButtonDownEvent
        [System.Runtime.InteropServices.DispId(39)]
        public RoutedEvent StylusButtonDownEvent
        {
            get
            {
                // In this group the bubbling stylus-button events, ids 39 and 40, are declared
                // before their preview counterparts at ids 41 and 42. This reverses the order used
                // by the earlier pairs.
                return System.Windows.UIElement.StylusButtonDownEvent;
            }
        }

        // StylusButtonUpEvent
        [System.Runtime.InteropServices.DispId(40)]
        public RoutedEvent StylusButtonUpEvent
        {
            get
            {
                return System.Windows.UIElement.StylusButtonUpEvent;
            }
        }

        // PreviewStylusButtonDownEvent
        [System.Runtime.InteropServices.DispId(41)]
        public RoutedEvent PreviewStylusButtonDownEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewStylusButtonDownEvent;
            }
        }

        // PreviewStylusButtonUpEvent
        [System.Runtime.InteropServices.DispId(42)]
        public RoutedEvent PreviewStylusButtonUpEvent
        {
            get
            {
                // Ends the stylus group at id 42. Keyboard identifiers follow from id 43 with the
                // preview-then-bubbling order again.
                return System.Windows.UIElement.PreviewStylusButtonUpEvent;
            }
        }

        // PreviewKeyDownEvent
        [System.Runtime.InteropServices.DispId(43)]
        public RoutedEvent PreviewKeyDownEvent
        {
            get
            {
                // Key events go to the element with keyboard focus and tunnel down to it from the
                // root. A PreviewKeyDown handler on a window sees keys before any focused child
                // does.
                return System.Windows.UIElement.PreviewKeyDownEvent;
            }
        }

        // KeyDownEvent
        [System.Runtime.InteropServices.DispId(44)]
        public RoutedEvent KeyDownEvent
        {
            get
            {
                // Text controls handle many keys in KeyDown. Keys such as Space may be consumed
                // before ordinary handlers run, so listeners often need the preview event at id
                // 43.
                return System.Windows.UIElement.KeyDownEvent;
            }
        }

        // PreviewKeyUpEvent
        [System.Runtime.InteropServices.DispId(45)]
        public RoutedEvent PreviewKeyUpEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewKeyUpEvent;
            }
        }

        // KeyUpEvent
        [System.Runtime.InteropServices.DispId(46)]
        public RoutedEvent KeyUpEvent
        {
            get
            {
                // KeyUp bubbles from the focused element. Marking the earlier PreviewKeyUp as
                // handled suppresses ordinary KeyUp handlers on the route.
                return System.Windows.UIElement.KeyUpEvent;
            }
        }

        // PreviewGotKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(47)]
        public RoutedEvent PreviewGotKeyboardFocusEvent
        {
            get
            {
                // The preview keyboard-focus events run before focus moves. Setting Handled on
                // PreviewGotKeyboardFocus or PreviewLostKeyboardFocus cancels the focus change.
                return System.Windows.UIElement.PreviewGotKeyboardFocusEvent;
            }
        }

        // GotKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(48)]
        public RoutedEvent GotKeyboardFocusEvent
        {
            get
            {
                // Keyboard focus belongs to one element at a time. This event bubbles from the
                // element that received it, so an ancestor can react to focus entering any
                // descendant.
                return System.Windows.UIElement.GotKeyboardFocusEvent;
            }
        }

        // PreviewLostKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(49)]
        public RoutedEvent PreviewLostKeyboardFocusEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewLostKeyboardFocusEvent;
            }
        }

        // LostKeyboardFocusEvent
        [System.Runtime.InteropServices.DispId(50)]
        public RoutedEvent LostKeyboardFocusEvent
        {
            get
            {
                // LostKeyboardFocus bubbles from the element losing focus. Its args name the new
                // focused element, which lets a handler tell whether focus stayed inside a
                // container.
                return System.Windows.UIElement.LostKeyboardFocusEvent;
            }
        }

        // PreviewTextInputEvent
        [System.Runtime.InteropServices.DispId(51)]
        public RoutedEvent PreviewTextInputEvent
        {
            get
            {
                // Text input arrives separately from key events. One key press can yield no text,
                // as with Shift, or text from several keys combined by an input method, so text
                // should be read here rather than in KeyDown.
                return System.Windows.UIElement.PreviewTextInputEvent;
            }
        }

        // TextInputEvent
        [System.Runtime.InteropServices.DispId(52)]
        public RoutedEvent TextInputEvent
        {
            get
            {
                // TextInput bubbles after its preview at id 51. Text boxes handle it, so a
                // container that needs to see typed text uses the preview identifier instead.
                return System.Windows.UIElement.TextInputEvent;
            }
        }


        // PreviewQueryContinueDragEvent
        [System.Runtime.InteropServices.DispId(53)]
        public RoutedEvent PreviewQueryContinueDragEvent
        {
            get
            {
                // The query-continue-drag and give-feedback pairs are raised on the drag source
                // while DragDrop.DoDragDrop runs. They decide whether the drag goes on and which
                // cursor is shown.
                return System.Windows.UIElement.PreviewQueryContinueDragEvent;
            }
        }

        // QueryContinueDragEvent
        [System.Runtime.InteropServices.DispId(54)]
        public RoutedEvent QueryContinueDragEvent
        {
            get
            {
                // A handler can set the Action on the event args to cancel or drop. For example,
                // it can cancel when Escape is pressed.
                return System.Windows.UIElement.QueryContinueDragEvent;
            }
        }

        // PreviewGiveFeedbackEvent
        [System.Runtime.InteropServices.DispId(55)]
        public RoutedEvent PreviewGiveFeedbackEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewGiveFeedbackEvent;
            }
        }

        // GiveFeedbackEvent
        [System.Runtime.InteropServices.DispId(56)]
        public RoutedEvent GiveFeedbackEvent
        {
            get
            {
                // GiveFeedback lets the drag source set its own cursor. The handler turns off
                // default cursors and marks the event handled, otherwise the system cursor is
                // used.
                return System.Windows.UIElement.GiveFeedbackEvent;
            }
        }

        // PreviewDragEnterEvent
        [System.Runtime.InteropServices.DispId(57)]
        public RoutedEvent PreviewDragEnterEvent
        {
            get
            {
                // The drag-enter, drag-over, drag-leave and drop pairs are raised on potential
                // targets. A target only receives them when its AllowDrop property, id 89, is
                // true.
                return System.Windows.UIElement.PreviewDragEnterEvent;
            }
        }

        // DragEnterEvent
        [System.Runtime.InteropServices.DispId(58)]
        public RoutedEvent DragEnterEvent
        {
            get
            {
                return System.Windows.UIElement.DragEnterEvent;
            }
        }

        // PreviewDragOverEvent
        [System.Runtime.InteropServices.DispId(59)]
        public RoutedEvent PreviewDragOverEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewDragOverEvent;
            }
        }

        // DragOverEvent
        [System.Runtime.InteropServices.DispId(60)]
        public RoutedEvent DragOverEvent
        {
            get
            {
                // DragOver repeats while the pointer moves over the target. Setting Effects on the
                // event args to None there tells the source that a drop is not accepted at this
                // point.
                return System.Windows.UIElement.DragOverEvent;
            }
        }

        // PreviewDragLeaveEvent
        [System.Runtime.InteropServices.DispId(61)]
        public RoutedEvent PreviewDragLeaveEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewDragLeaveEvent;
            }
        }

        // DragLeaveEvent
        [System.Runtime.InteropServices.DispId(62)]
        public RoutedEvent DragLeaveEvent
        {
            get
            {
                // DragLeave is raised when the drag moves off the target or the drag is cancelled.
                // Highlighting added in DragEnter is usually cleared here.
                return System.Windows.UIElement.DragLeaveEvent;
            }
        }

        // PreviewDropEvent
        [System.Runtime.InteropServices.DispId(63)]
        public RoutedEvent PreviewDropEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewDropEvent;
            }
        }

        // DropEvent
        [System.Runtime.InteropServices.DispId(64)]
        public RoutedEvent DropEvent
        {
            get
            {
                // Drop is the last event a target gets for a successful drag. The dragged payload
                // is read from the Data on the event args.
                return System.Windows.UIElement.DropEvent;
            }
        }

        // PreviewTouchDownEvent
        [System.Runtime.InteropServices.DispId(65)]
        public RoutedEvent PreviewTouchDownEvent
        {
            get
            {
                // Touch events are raised per touch device, so two fingers produce two independent
                // down/move/up sequences. Each arrives with its own TouchDevice in the args.
                return System.Windows.UIElement.PreviewTouchDownEvent;
            }
        }

        // TouchDownEvent
        [System.Runtime.InteropServices.DispId(66)]
        public RoutedEvent TouchDownEvent
        {
            get
            {
                // A touch that stays unhandled is promoted to mouse events for the primary touch
                // point. Handling TouchDown prevents the duplicate mouse-down.
                return System.Windows.UIElement.TouchDownEvent;
            }
        }

        // PreviewTouchMoveEvent
        [System.Runtime.InteropServices.DispId(67)]
        public RoutedEvent PreviewTouchMoveEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewTouchMoveEvent;
            }
        }

        // TouchMoveEvent
        [System.Runtime.InteropServices.DispId(68)]
        public RoutedEvent TouchMoveEvent
        {
            get
            {
                // TouchMove bubbles and repeats for each position change of a given touch point.
                // The args give that point through GetTouchPoint relative to a chosen element.
                return System.Windows.UIElement.TouchMoveEvent;
            }
        }

        // PreviewTouchUpEvent
        [System.Runtime.InteropServices.DispId(69)]
        public RoutedEvent PreviewTouchUpEvent
        {
            get
            {
                return System.Windows.UIElement.PreviewTouchUpEvent;
            }
        }

        // TouchUpEvent
        [System.Runtime.InteropServices.DispId(70)]
        public RoutedEvent TouchUpEvent
        {
            get
            {
                // TouchUp ends a touch sequence. Capture held by that touch device is released,
                // which raises LostTouchCapture at id 72.
                return System.Windows.UIElement.TouchUpEvent;
            }
        }

        // GotTouchCaptureEvent
        [System.Runtime.InteropServices.DispId(71)]
        public RoutedEvent GotTouchCaptureEvent
        {
            get
            {
                // Each touch device can hold its own capture. Capturing one finger leaves the
                // others routed normally.
                return System.Windows.UIElement.GotTouchCaptureEvent;
            }
        }

        // LostTouchCaptureEvent
        [System.Runtime.InteropServices.DispId(72)]
        public RoutedEvent LostTouchCaptureEvent
        {
            get
            {
                return System.Windows.UIElement.LostTouchCaptureEvent;
            }
        }

        // TouchEnterEvent
        [System.Runtime.InteropServices.DispId(73)]
        public RoutedEvent TouchEnterEvent
        {
            get
            {
                // Touch enter and leave behave like their mouse and stylus counterparts. They are
                // direct events for each element a touch point crosses.
                return System.Windows.UIElement.TouchEnterEvent;
            }
        }

        // TouchLeaveEvent
        [System.Runtime.InteropServices.DispId(74)]
        public RoutedEvent TouchLeaveEvent
        {
            get
            {
                return System.Windows.UIElement.TouchLeaveEvent;
            }
        }

        // IsMouseDirectlyOverProperty
        [System.Runtime.InteropServices.DispId(75)]
        public DependencyProperty IsMouseDirectlyOverProperty
        {
            get
            {
                // IsMouseDirectlyOver is true only for the topmost element under the pointer.
                // IsMouseOver, id 76, is also true for every ancestor of that element.
                return System.Windows.UIElement.IsMouseDirectlyOverProperty;
            }
        }

        // IsMouseOverProperty
        [System.Runtime.InteropServices.DispId(76)]
        public DependencyProperty IsMouseOverProperty
        {
            get
            {
                // The input-state properties here are read-only. A style trigger or GetValue can
                // read them through this identifier, but SetValue with it throws.
                return System.Windows.UIElement.IsMouseOverProperty;
            }
        }

        // IsStylusOverProperty
        [System.Runtime.InteropServices.DispId(77)]
        public DependencyProperty IsStylusOverProperty
        {
            get
            {
                return System.Windows.UIElement.IsStylusOverProperty;
            }
        }

        // IsKeyboardFocusWithinProperty
        [System.Runtime.InteropServices.DispId(78)]
        public DependencyProperty IsKeyboardFocusWithinProperty
        {
            get
            {
                // IsKeyboardFocusWithin is true on the focused element and on each of its
                // ancestors. This suits highlighting a container whose child is being edited.
                return System.Windows.UIElement.IsKeyboardFocusWithinProperty;
            }
        }

        // IsMouseCapturedProperty
        [System.Runtime.InteropServices.DispId(79)]
        public DependencyProperty IsMouseCapturedProperty
        {
            get
            {
                // Mouse capture has two state properties. IsMouseCaptured holds only on the
                // capturing element, while IsMouseCaptureWithin, id 80, also holds on the
                // element's ancestors.
                return System.Windows.UIElement.IsMouseCapturedProperty;
            }
        }

        // IsMouseCaptureWithinProperty
        [System.Runtime.InteropServices.DispId(80)]
        public DependencyProperty IsMouseCaptureWithinProperty
        {
            get
            {
                return System.Windows.UIElement.IsMouseCaptureWithinProperty;
            }
        }

        // IsStylusDirectlyOverProperty
        [System.Runtime.InteropServices.DispId(81)]
        public DependencyProperty IsStylusDirectlyOverProperty
        {
            get
            {
                return System.Windows.UIElement.IsStylusDirectlyOverProperty;
            }
        }

        // IsStylusCapturedProperty
        [System.Runtime.InteropServices.DispId(82)]
        public DependencyProperty IsStylusCapturedProperty
        {
            get
            {
                // The stylus state properties follow the mouse pattern: directly over, captured,
                // and captured within, at ids 81 to 83, with IsStylusOver placed earlier at id 77.
                return System.Windows.UIElement.IsStylusCapturedProperty;
            }
        }

        // IsStylusCaptureWithinProperty
        [System.Runtime.InteropServices.DispId(83)]
        public DependencyProperty IsStylusCaptureWithinProperty
        {
            get
            {
                return System.Windows.UIElement.IsStylusCaptureWithinProperty;
            }
        }

        // IsKeyboardFocusedProperty
        [System.Runtime.InteropServices.DispId(84)]
        public DependencyProperty IsKeyboardFocusedProperty
        {
            get
            {
                // IsKeyboardFocused is true only on the element holding keyboard focus.
                // IsKeyboardFocusWithin, id 78, covers its ancestors too.
                return System.Windows.UIElement.IsKeyboardFocusedProperty;
            }
        }

        // AreAnyTouchesDirectlyOverProperty
        [System.Runtime.InteropServices.DispId(85)]
        public DependencyProperty AreAnyTouchesDirectlyOverProperty
        {
            get
            {
                // The four touch state properties, ids 85 to 88, ask whether any of the active
                // touch devices is over or captured. With two fingers down, one over is enough.
                return System.Windows.UIElement.AreAnyTouchesDirectlyOverProperty;
            }
        }

        // AreAnyTouchesOverProperty
        [System.Runtime.InteropServices.DispId(86)]
        public DependencyProperty AreAnyTouchesOverProperty
        {
            get
            {
                return System.Windows.UIElement.AreAnyTouchesOverProperty;
            }
        }

        // AreAnyTouchesCapturedProperty
        [System.Runtime.InteropServices.DispId(87)]
        public DependencyProperty AreAnyTouchesCapturedProperty
        {
            get
            {
                return System.Windows.UIElement.AreAnyTouchesCapturedProperty;
            }
        }

        // AreAnyTouchesCapturedWithinProperty
        [System.Runtime.InteropServices.DispId(88)]
        public DependencyProperty AreAnyTouchesCapturedWithinProperty
        {
            get
            {
                return System.Windows.UIElement.AreAnyTouchesCapturedWithinProperty;
            }
        }

        // AllowDropProperty
        [System.Runtime.InteropServices.DispId(89)]
        public DependencyProperty AllowDropProperty
        {
            get
            {
                // AllowDrop is inherited through the element tree. Setting it true on a panel
                // enables its children as drop targets unless one sets it false.
                return System.Windows.UIElement.AllowDropProperty;
            }
        }

        // RenderTransformProperty
        [System.Runtime.InteropServices.DispId(90)]
        public DependencyProperty RenderTransformProperty
        {
            get
            {
                // RenderTransform changes how the element is drawn after layout. A rotation or
                // scale here does not change the space the element takes in its parent.
                return System.Windows.UIElement.RenderTransformProperty;
            }
        }

        // RenderTransformOriginProperty
        [System.Runtime.InteropServices.DispId(91)]
        public DependencyProperty RenderTransformOriginProperty
        {
            get
            {
                // RenderTransformOrigin is relative to the element's size. For a 200 by 100
                // element, an origin of 0.5,0.5 rotates about the point 100,50, and 0,0 rotates
                // about its top-left corner.
                return System.Windows.UIElement.RenderTransformOriginProperty;
            }
        }

        // OpacityProperty
        [System.Runtime.InteropServices.DispId(92)]
        public DependencyProperty OpacityProperty
        {
            get
            {
                // Opacity ranges from 0.0, fully transparent, to 1.0, the default. An element at
                // 0.0 is not drawn but still takes part in layout.
                return System.Windows.UIElement.OpacityProperty;
            }
        }

        // OpacityMaskProperty
        [System.Runtime.InteropServices.DispId(93)]
        public DependencyProperty OpacityMaskProperty
        {
            get
            {
                // OpacityMask takes a Brush whose alpha channel masks the element. A gradient from
                // opaque to transparent fades the element across its area.
                return System.Windows.UIElement.OpacityMaskProperty;
            }
        }

        // BitmapEffectProperty
        [System.Runtime.InteropServices.DispId(94)]
        public DependencyProperty BitmapEffectProperty
        {
            get
            {
                return System.Windows.UIElement.BitmapEffectProperty;
            }
        }

        // EffectProperty
        [System.Runtime.InteropServices.DispId(95)]
        public DependencyProperty EffectProperty
        {
            get
            {
                // Effect takes a shader-based Effect such as a blur or drop shadow. It applies to
                // the rendered element and its children as one image.
                return System.Windows.UIElement.EffectProperty;
            }
        }

        // BitmapEffectInputProperty
        [System.Runtime.InteropServices.DispId(96)]
        public DependencyProperty BitmapEffectInputProperty
        {
            get
            {
                return System.Windows.UIElement.BitmapEffectInputProperty;
            }
        }

        // CacheModeProperty
        [System.Runtime.InteropServices.DispId(97)]
        public DependencyProperty CacheModeProperty
        {
            get
            {
                // CacheMode, set to a BitmapCache, renders the element to a bitmap that can be
                // reused while only transforms or opacity change.
                return System.Windows.UIElement.CacheModeProperty;
            }
        }

        // UidProperty
        [System.Runtime.InteropServices.DispId(98)]
        public DependencyProperty UidProperty
        {
            get
            {
                // Uid is a string identifier used by localization tooling to match elements
                // between builds. It does not affect rendering or input.
                return System.Windows.UIElement.UidProperty;
            }
        }

        // VisibilityProperty
        [System.Runtime.InteropServices.DispId(99)]
        public DependencyProperty VisibilityProperty
        {
            get
            {
                // Visibility has three values. Hidden keeps the element's layout space while not
                // drawing it, and Collapsed removes it from layout as if its size were zero.
                return System.Windows.UIElement.VisibilityProperty;
            }
        }

        // ClipToBoundsProperty
        [System.Runtime.InteropServices.DispId(100)]
        public DependencyProperty ClipToBoundsProperty
        {
            get
            {
                // ClipToBounds cuts drawing at the element's layout bounds. Content that extends
                // past them is not drawn.
                return System.Windows.UIElement.ClipToBoundsProperty;
            }
        }

        // ClipProperty
        [System.Runtime.InteropServices.DispId(101)]
        public DependencyProperty ClipProperty
        {
            get
            {
                // Clip takes a Geometry in the element's own coordinates. Only the part inside the
                // geometry is drawn, for example a circle that makes an image round.
                return System.Windows.UIElement.ClipProperty;
            }
        }

        // SnapsToDevicePixelsProperty
        [System.Runtime.InteropServices.DispId(102)]
        public DependencyProperty SnapsToDevicePixelsProperty
        {
            get
            {
                // SnapsToDevicePixels aligns rendering to physical pixels. This keeps thin lines
                // crisp at scaling settings where layout positions fall between pixels.
                return System.Windows.UIElement.SnapsToDevicePixelsProperty;
            }
        }

        // GotFocusEvent
        [System.Runtime.InteropServices.DispId(103)]
        public RoutedEvent GotFocusEvent
        {
            get
            {
                // GotFocus and LostFocus concern logical focus within a focus scope. They can
                // differ from the keyboard-focus events when focus moves between scopes such as a
                // menu and a window.
                return System.Windows.UIElement.GotFocusEvent;
            }
        }

        // LostFocusEvent
        [System.Runtime.InteropServices.DispId(104)]
        public RoutedEvent LostFocusEvent
        {
            get
            {
                return System.Windows.UIElement.LostFocusEvent;
            }
        }

        // IsFocusedProperty
        [System.Runtime.InteropServices.DispId(105)]
        public DependencyProperty IsFocusedProperty
        {
            get
            {
                // IsFocused reflects logical focus, which an element can hold without keyboard
                // focus when its focus scope is not active.
                return System.Windows.UIElement.IsFocusedProperty;
            }
        }

        // IsEnabledProperty
        [System.Runtime.InteropServices.DispId(106)]
        public DependencyProperty IsEnabledProperty
        {
            get
            {
                // IsEnabled is effectively inherited. An element whose parent is disabled reports
                // false here even if its own local value is true.
                return System.Windows.UIElement.IsEnabledProperty;
            }
        }

        // IsHitTestVisibleProperty
        [System.Runtime.InteropServices.DispId(107)]
        public DependencyProperty IsHitTestVisibleProperty
        {
            get
            {
                // With IsHitTestVisible false, the element and its subtree are skipped by hit
                // testing. Mouse, stylus and touch input pass to whatever lies beneath.
                return System.Windows.UIElement.IsHitTestVisibleProperty;
            }
        }

        // IsVisibleProperty
        [System.Runtime.InteropServices.DispId(108)]
        public DependencyProperty IsVisibleProperty
        {
            get
            {
                // IsVisible is read-only and computed. It is false when Visibility is not Visible
                // on this element or any ancestor, or when the element is not in a displayed tree.
                return System.Windows.UIElement.IsVisibleProperty;
            }
        }

        // FocusableProperty
        [System.Runtime.InteropServices.DispId(109)]
        public DependencyProperty FocusableProperty
        {
            get
            {
                // Focusable defaults to false on a plain UIElement. Controls commonly set it true,
                // and a Focus call on an element where it is false does not move focus there.
                return System.Windows.UIElement.FocusableProperty;
            }
        }

        // IsManipulationEnabledProperty
        [System.Runtime.InteropServices.DispId(110)]
        public DependencyProperty IsManipulationEnabledProperty
        {
            get
            {
                // Manipulation events are raised only on elements where IsManipulationEnabled is
                // true. With it false, touch arrives only as the touch events at ids 65 to 74.
                return System.Windows.UIElement.IsManipulationEnabledProperty;
            }
        }

        // ManipulationStartingEvent
        [System.Runtime.InteropServices.DispId(111)]
        public RoutedEvent ManipulationStartingEvent
        {
            get
            {
                // ManipulationStarting comes first in the sequence. Its handler can set the
                // ManipulationContainer that supplies the coordinate space for later deltas.
                return System.Windows.UIElement.ManipulationStartingEvent;
            }
        }

        // ManipulationStartedEvent
        [System.Runtime.InteropServices.DispId(112)]
        public RoutedEvent ManipulationStartedEvent
        {
            get
            {
                return System.Windows.UIElement.ManipulationStartedEvent;
            }
        }

        // ManipulationDeltaEvent
        [System.Runtime.InteropServices.DispId(113)]
        public RoutedEvent ManipulationDeltaEvent
        {
            get
            {
                // ManipulationDelta fires repeatedly with translation, scale and rotation since
                // the last report. A handler typically applies these to a RenderTransform.
                return System.Windows.UIElement.ManipulationDeltaEvent;
            }
        }

        // ManipulationInertiaStartingEvent
        [System.Runtime.InteropServices.DispId(114)]
        public RoutedEvent ManipulationInertiaStartingEvent
        {
            get
            {
                // InertiaStarting fires when the fingers lift while still moving. Deceleration
                // values set here decide how long ManipulationDelta keeps firing afterwards.
                return System.Windows.UIElement.ManipulationInertiaStartingEvent;
            }
        }

        // ManipulationBoundaryFeedbackEvent
        [System.Runtime.InteropServices.DispId(115)]
        public RoutedEvent ManipulationBoundaryFeedbackEvent
        {
            get
            {
                // Boundary feedback is raised when a handler reports that a manipulation went past
                // a limit. A window can react to it, for example by shifting to show that the edge
                // was reached.
                return System.Windows.UIElement.ManipulationBoundaryFeedbackEvent;
            }
        }

        // ManipulationCompletedEvent
        [System.Runtime.InteropServices.DispId(116)]
        public RoutedEvent ManipulationCompletedEvent
        {
            get
            {
                // ManipulationCompleted ends the sequence, after any inertia. Its DispId of 116 is
                // the highest in the class.
                return System.Windows.UIElement.ManipulationCompletedEvent;
            }
        }
    }
}
