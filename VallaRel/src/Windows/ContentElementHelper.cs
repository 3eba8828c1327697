using System.Linq;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VallaRel.Windows
{
	/// <summary>
	/// The Helper class for ContentElement.
	/// </summary>
	public class ContentElementHelper
	{
		/// <summary>Identifies the GotFocus routed event.</summary>
		/// <returns>The GotFocus routed event.</returns>
		[DispId(0)]
		public RoutedEvent GotFocusEvent { get { return System.Windows.ContentElement.GotFocusEvent; } }
		
		/// <summary>Identifies the LostFocus routed event.</summary>
		/// <returns>The LostFocus routed event.</returns>
		[DispId(1)]
		public RoutedEvent LostFocusEvent { get { return System.Windows.ContentElement.LostFocusEvent; } }
		
		/// <summary>Identifies the IsFocused read-only dependency property.</summary>
		/// <returns>The IsFocused dependency property.</returns>
		[DispId(2)]
		public DependencyProperty IsFocusedProperty { get { return System.Windows.ContentElement.IsFocusedProperty; } }
		
		/// <summary>Identifies the IsEnabled read-only dependency property.</summary>
		/// <returns>The identifier for the IsEnabled read-only dependency property.</returns>
		[DispId(3)]
		public DependencyProperty IsEnabledProperty { get { return System.Windows.ContentElement.IsEnabledProperty; } }
		
		/// <summary>Identifies the Focusable dependency property.</summary>
		/// <returns>The identifier for the Focusable dependency property.</returns>
		[DispId(4)]
		public DependencyProperty FocusableProperty { get { return System.Windows.ContentElement.FocusableProperty; } }
		
		/// <summary>Identifies the AllowDrop dependency property.</summary>
		/// <returns>The identifier for the AllowDrop dependency property.</returns>
		[DispId(5)]
		public DependencyProperty AllowDropProperty { get { return System.Windows.ContentElement.AllowDropProperty; } }
		
		/// <summary>Identifies the PreviewMouseDown tunnel event.</summary>
		/// <returns>The PreviewMouseDown tunnel routed event.</returns>
		[DispId(6)]
		public RoutedEvent PreviewMouseDownEvent { get { return System.Windows.ContentElement.PreviewMouseDownEvent; } }
		
		/// <summary>Identifies the MouseDown bubbling event.</summary>
		/// <returns>The MouseDown bubbling event.</returns>
		[DispId(7)]
		public RoutedEvent MouseDownEvent { get { return System.Windows.ContentElement.MouseDownEvent; } }
		
		/// <summary>Identifies the PreviewMouseUp tunnel event.</summary>
		/// <returns>The PreviewMouseUp tunnel routed event.</returns>
		[DispId(8)]
		public RoutedEvent PreviewMouseUpEvent { get { return System.Windows.ContentElement.PreviewMouseUpEvent; } }
		
		/// <summary>Identifies the MouseUp bubbling event.</summary>
		/// <returns>The MouseUp bubbling event.</returns>
		[DispId(9)]
		public RoutedEvent MouseUpEvent { get { return System.Windows.ContentElement.MouseUpEvent; } }
		
		/// <summary>Identifies the PreviewMouseLeftButtonDown tunnel event.</summary>
		/// <returns>The PreviewMouseLeftButtonDown tunnel routed event.</returns>
		[DispId(10)]
		public RoutedEvent PreviewMouseLeftButtonDownEvent { get { return System.Windows.ContentElement.PreviewMouseLeftButtonDownEvent; } }
		
		/// <summary>Identifies the MouseLeftButtonDown bubbling event.</summary>
		/// <returns>The MouseLeftButtonDown bubbling routed event.</returns>
		[DispId(11)]
		public RoutedEvent MouseLeftButtonDownEvent { get { return System.Windows.ContentElement.MouseLeftButtonDownEvent; } }
		
		/// <summary>Identifies the PreviewMouseLeftButtonUp tunnel event.</summary>
		/// <returns>The PreviewMouseLeftButtonUp tunnel routed event.</returns>
		[DispId(12)]
		public RoutedEvent PreviewMouseLeftButtonUpEvent { get { return System.Windows.ContentElement.PreviewMouseLeftButtonUpEvent; } }
		
		/// <summary>Identifies the MouseLeftButtonUp bubbling event.</summary>
		/// <returns>The MouseLeftButtonUp bubbling routed event.</returns>
		[DispId(13)]
		public RoutedEvent MouseLeftButtonUpEvent { get { return System.Windows.ContentElement.MouseLeftButtonUpEvent; } }
		
		/// <summary>Identifies the PreviewMouseRightButtonDown tunnel event.</summary>
		/// <returns>The PreviewMouseRightButtonDown tunnel routed event.</returns>
		[DispId(14)]
		public RoutedEvent PreviewMouseRightButtonDownEvent { get { return System.Windows.ContentElement.PreviewMouseRightButtonDownEvent; } }
		
		/// <summary>Identifies the MouseRightButtonDown bubbling event.</summary>
		/// <returns>The MouseRightButtonDown bubbling routed event.</returns>
		[DispId(15)]
		public RoutedEvent MouseRightButtonDownEvent { get { return System.Windows.ContentElement.MouseRightButtonDownEvent; } }
		
		/// <summary>Identifies the PreviewMouseRightButtonUp tunnel event.</summary>
		/// <returns>The PreviewMouseRightButtonUp tunnel routed event.</returns>
		[DispId(16)]
		public RoutedEvent PreviewMouseRightButtonUpEvent { get { return System.Windows.ContentElement.PreviewMouseRightButtonUpEvent; } }
		
		/// <summary>Identifies the MouseRightButtonUp bubbling event.</summary>
		/// <returns>The MouseRightButtonUp bubbling routed event.</returns>
		[DispId(17)]
		public RoutedEvent MouseRightButtonUpEvent { get { return System.Windows.ContentElement.MouseRightButtonUpEvent; } }
		
		/// <summary>Identifies the PreviewMouseMove tunnel event.</summary>
		/// <returns>The PreviewMouseMove tunnel routed event.</returns>
		[DispId(18)]
		public RoutedEvent PreviewMouseMoveEvent { get { return System.Windows.ContentElement.PreviewMouseMoveEvent; } }
		
		/// <summary>Identifies the MouseMove bubbling event.</summary>
		/// <returns>The MouseMove bubbling routed event.</returns>
		[DispId(19)]
		public RoutedEvent MouseMoveEvent { get { return System.Windows.ContentElement.MouseMoveEvent; } }
		
		/// <summary>Identifies the PreviewMouseWheelEvent tunnel event.</summary>
		/// <returns>The PreviewMouseWheel tunnel routed event.</returns>
		[DispId(20)]
		public RoutedEvent PreviewMouseWheelEvent { get { return System.Windows.ContentElement.PreviewMouseWheelEvent; } }
		
		/// <summary>Identifies the MouseWheel bubbling event.</summary>
		/// <returns>The MouseWheel bubbling routed event.</returns>
		[DispId(21)]
		public RoutedEvent MouseWheelEvent { get { return System.Windows.ContentElement.MouseWheelEvent; } }
		
		/// <summary>Identifies the MouseEnter bubbling event.</summary>
		/// <returns>The MouseEnter bubbling routed event.</returns>
		[DispId(22)]
		public RoutedEvent MouseEnterEvent { get { return System.Windows.ContentElement.MouseEnterEvent; } }
		
		/// <summary>Identifies the MouseLeave bubbling event.</summary>
		/// <returns>The MouseLeave bubbling routed event.</returns>
		[DispId(23)]
		public RoutedEvent MouseLeaveEvent { get { return System.Windows.ContentElement.MouseLeaveEvent; } }
		
		/// <summary>Identifies the GotMouseCapture bubbling event.</summary>
		/// <returns>The GotMouseCapture bubbling routed event.</returns>
		[DispId(24)]
		public RoutedEvent GotMouseCaptureEvent { get { return System.Windows.ContentElement.GotMouseCaptureEvent; } }
		
		/// <summary>Identifies the LostMouseCapture bubbling event.</summary>
		/// <returns>The LostMouseCapture bubbling routed event.</returns>
		[DispId(25)]
		public RoutedEvent LostMouseCaptureEvent { get { return System.Windows.ContentElement.LostMouseCaptureEvent; } }
		
		/// <summary>Identifies the QueryCursor bubbling event.</summary>
		/// <returns>The QueryCursor bubbling routed event.</returns>
		[DispId(26)]
		public RoutedEvent QueryCursorEvent { get { return System.Windows.ContentElement.QueryCursorEvent; } }
		
		/// <summary>Identifies the PreviewStylusDown tunnel event.</summary>
		/// <returns>The PreviewStylusDown tunnel routed event.</returns>
		[DispId(27)]
		public RoutedEvent PreviewStylusDownEvent { get { return System.Windows.ContentElement.PreviewStylusDownEvent; } }
		
		/// <summary>Identifies the StylusDown bubbling event.</summary>
		/// <returns>The StylusDown routed event.</returns>
		[DispId(28)]
		public RoutedEvent StylusDownEvent { get { return System.Windows.ContentElement.StylusDownEvent; } }
		
		/// <summary>Identifies the PreviewStylusUp tunnel event.</summary>
		/// <returns>The PreviewStylusUp tunnel routed event.</returns>
		[DispId(29)]
		public RoutedEvent PreviewStylusUpEvent { get { return System.Windows.ContentElement.PreviewStylusUpEvent; } }
		
		/// <summary>Identifies the StylusUp bubbling event.</summary>
		/// <returns>The StylusUp bubbling routed event.</returns>
		[DispId(30)]
		public RoutedEvent StylusUpEvent { get { return System.Windows.ContentElement.StylusUpEvent; } }
		
		/// <summary>Identifies the PreviewStylusMove tunnel event.</summary>
		/// <returns>The PreviewStylusMove tunnel routed event.</returns>
		[DispId(31)]
		public RoutedEvent PreviewStylusMoveEvent { get { return System.Windows.ContentElement.PreviewStylusMoveEvent; } }
		
		/// <summary>Identifies the StylusMove bubbling event.</summary>
		/// <returns>The StylusMove bubbling routed event.</returns>
		[DispId(32)]
		public RoutedEvent StylusMoveEvent { get { return System.Windows.ContentElement.StylusMoveEvent; } }
		
		/// <summary>Identifies the PreviewStylusInAirMove tunnel event.</summary>
		/// <returns>The PreviewStylusInAirMove tunnel routed event.</returns>
		[DispId(33)]
		public RoutedEvent PreviewStylusInAirMoveEvent { get { return System.Windows.ContentElement.PreviewStylusInAirMoveEvent; } }
		
		/// <summary>Identifies the StylusInAirMove bubbling event.</summary>
		/// <returns>The StylusInAirMove bubbling routed event.</returns>
		[DispId(34)]
		public RoutedEvent StylusInAirMoveEvent { get { return System.Windows.ContentElement.StylusInAirMoveEvent; } }
		
		/// <summary>Identifies the StylusEnter bubbling event.</summary>
		/// <returns>The StylusEnter bubbling routed event.</returns>
		[DispId(35)]
		public RoutedEvent StylusEnterEvent { get { return System.Windows.ContentElement.StylusEnterEvent; } }
		
		/// <summary>Identifies the StylusLeave bubbling event.</summary>
		/// <returns>The StylusLeave bubbling routed event.</returns>
		[DispId(36)]
		public RoutedEvent StylusLeaveEvent { get { return System.Windows.ContentElement.StylusLeaveEvent; } }
		
		/// <summary>Identifies the PreviewStylusInRange tunnel event.</summary>
		/// <returns>The PreviewStylusInRange tunnel routed event.</returns>
		[DispId(37)]
		public RoutedEvent PreviewStylusInRangeEvent { get { return System.Windows.ContentElement.PreviewStylusInRangeEvent; } }
		
		/// <summary>Identifies the StylusInRange bubbling event.</summary>
		/// <returns>The StylusInRange bubbling routed event.</returns>
		[DispId(38)]
		public RoutedEvent StylusInRangeEvent { get { return System.Windows.ContentElement.StylusInRangeEvent; } }
		
		/// <summary>Identifies the PreviewStylusOutOfRange tunnel event.</summary>
		/// <returns>The PreviewStylusOutOfRange tunnel routed event.</returns>
		[DispId(39)]
		public RoutedEvent PreviewStylusOutOfRangeEvent { get { return System.Windows.ContentElement.PreviewStylusOutOfRangeEvent; } }
		
		/// <summary>Identifies the StylusOutOfRange bubbling event.</summary>
		/// <returns>The StylusOutOfRange bubbling routed event.</returns>
		[DispId(40)]
		public RoutedEvent StylusOutOfRangeEvent { get { return System.Windows.ContentElement.StylusOutOfRangeEvent; } }
		
		/// <summary>Identifies the PreviewStylusSystemGesture tunnel event.</summary>
		/// <returns>The PreviewStylusSystemGesture tunnel routed event.</returns>
		[DispId(41)]
		public RoutedEvent PreviewStylusSystemGestureEvent { get { return System.Windows.ContentElement.PreviewStylusSystemGestureEvent; } }
		
		/// <summary>Identifies the StylusSystemGesture bubbling event.</summary>
		/// <returns>The StylusSystemGesture bubbling routed event.</returns>
		[DispId(42)]
		public RoutedEvent StylusSystemGestureEvent { get { return System.Windows.ContentElement.StylusSystemGestureEvent; } }
		
		/// <summary>Identifies the GotStylusCapture bubbling event.</summary>
		/// <returns>The GotStylusCapture bubbling routed event.</returns>
		[DispId(43)]
		public RoutedEvent GotStylusCaptureEvent { get { return System.Windows.ContentElement.GotStylusCaptureEvent; } }
		
		/// <summary>Identifies the LostStylusCapture bubbling event.</summary>
		/// <returns>The LostStylusCapture bubbling routed event.</returns>
		[DispId(44)]
		public RoutedEvent LostStylusCaptureEvent { get { return System.Windows.ContentElement.LostStylusCaptureEvent; } }
		
		/// <summary>Identifies the StylusButtonDown bubbling event.</summary>
		/// <returns>The StylusButtonDown bubbling routed event.</returns>
		[DispId(45)]
		public RoutedEvent StylusButtonDownEvent { get { return System.Windows.ContentElement.StylusButtonDownEvent; } }
		
		/// <summary>Identifies the StylusButtonUp bubbling event.</summary>
		/// <returns>The StylusButtonUp bubbling routed event.</returns>
		[DispId(46)]
		public RoutedEvent StylusButtonUpEvent { get { return System.Windows.ContentElement.StylusButtonUpEvent; } }
		
		/// <summary>Identifies the PreviewStylusButtonDown tunnel event.</summary>
		/// <returns>The PreviewStylusButtonDown tunnel routed event.</returns>
		[DispId(47)]
		public RoutedEvent PreviewStylusButtonDownEvent { get { return System.Windows.ContentElement.PreviewStylusButtonDownEvent; } }
		
		/// <summary>Identifies the PreviewStylusButtonUp tunnel event.</summary>
		/// <returns>The PreviewStylusButtonUp tunnel routed event.</returns>
		[DispId(48)]
		public RoutedEvent PreviewStylusButtonUpEvent { get { return System.Windows.ContentElement.PreviewStylusButtonUpEvent; } }
		
		/// <summary>Identifies the PreviewKeyDown tunnel routed event.</summary>
		/// <returns>The PreviewKeyDown tunnel routed event.</returns>
		[DispId(49)]
		public RoutedEvent PreviewKeyDownEvent { get { return System.Windows.ContentElement.PreviewKeyDownEvent; } }
		
		/// <summary>Identifies the KeyDown bubbling routed event.</summary>
		/// <returns>The KeyDown bubbling routed event.</returns>
		[DispId(50)]
		public RoutedEvent KeyDownEvent { get { return System.Windows.ContentElement.KeyDownEvent; } }
		
		/// <summary>Identifies the PreviewKeyUp tunnel routed event.</summary>
		/// <returns>The PreviewKeyUp tunnel routed event.</returns>
		[DispId(51)]
		public RoutedEvent PreviewKeyUpEvent { get { return System.Windows.ContentElement.PreviewKeyUpEvent; } }
		
		/// <summary>Identifies the KeyUp bubbling routed event.</summary>
		/// <returns>The KeyUp bubbling routed event.</returns>
		[DispId(52)]
		public RoutedEvent KeyUpEvent { get { return System.Windows.ContentElement.KeyUpEvent; } }
		
		/// <summary>Identifies the PreviewGotKeyboardFocus tunnel routed event.</summary>
		/// <returns>The PreviewGotKeyboardFocus tunnel routed event.</returns>
		[DispId(53)]
		public RoutedEvent PreviewGotKeyboardFocusEvent { get { return System.Windows.ContentElement.PreviewGotKeyboardFocusEvent; } }
		
		/// <summary>Identifies the GotKeyboardFocus bubbling routed event.</summary>
		/// <returns>The GotKeyboardFocus bubbling routed event.</returns>
		[DispId(54)]
		public RoutedEvent GotKeyboardFocusEvent { get { return System.Windows.ContentElement.GotKeyboardFocusEvent; } }
		
		/// <summary>Identifies the PreviewLostKeyboardFocus tunnel routed event.</summary>
		/// <returns>The PreviewLostKeyboardFocus tunnel routed event.</returns>
		[DispId(55)]
		public RoutedEvent PreviewLostKeyboardFocusEvent { get { return System.Windows.ContentElement.PreviewLostKeyboardFocusEvent; } }
		
		/// <summary>Identifies the LostKeyboardFocus bubbling routed event.</summary>
		/// <returns>The LostKeyboardFocus bubbling routed event.</returns>
		[DispId(56)]
		public RoutedEvent LostKeyboardFocusEvent { get { return System.Windows.ContentElement.LostKeyboardFocusEvent; } }
		
		/// <summary>Identifies the PreviewTextInput tunnel routed event.</summary>
		/// <returns>The PreviewTextInput tunnel routed event.</returns>
		[DispId(57)]
		public RoutedEvent PreviewTextInputEvent { get { return System.Windows.ContentElement.PreviewTextInputEvent; } }
		
		/// <summary>Identifies the TextInput bubbling routed event.</summary>
		/// <returns>The TextInput bubbling routed event.</returns>
		[DispId(58)]
		public RoutedEvent TextInputEvent { get { return System.Windows.ContentElement.TextInputEvent; } }
		
		/// <summary>Identifies the PreviewQueryContinueDrag tunnel routed event.</summary>
		/// <returns>The PreviewQueryContinueDrag tunnel routed event.</returns>
		[DispId(59)]
		public RoutedEvent PreviewQueryContinueDragEvent { get { return System.Windows.ContentElement.PreviewQueryContinueDragEvent; } }
		
		/// <summary>Identifies the QueryContinueDrag bubbling routed event.</summary>
		/// <returns>The QueryContinueDrag bubbling routed event.</returns>
		[DispId(60)]
		public RoutedEvent QueryContinueDragEvent { get { return System.Windows.ContentElement.QueryContinueDragEvent; } }
		
		/// <summary>Identifies the PreviewGiveFeedback tunnel routed event.</summary>
		/// <returns>The PreviewGiveFeedback tunnel routed event.</returns>
		[DispId(61)]
		public RoutedEvent PreviewGiveFeedbackEvent { get { return System.Windows.ContentElement.PreviewGiveFeedbackEvent; } }
		
		/// <summary>Identifies the GiveFeedback bubbling routed event.</summary>
		/// <returns>The GiveFeedback bubbling routed event.</returns>
		[DispId(62)]
		public RoutedEvent GiveFeedbackEvent { get { return System.Windows.ContentElement.GiveFeedbackEvent; } }
		
		/// <summary>Identifies the PreviewDragEnter tunnel routed event.</summary>
		/// <returns>The PreviewDragEnter tunnel routed event.</returns>
		[DispId(63)]
		public RoutedEvent PreviewDragEnterEvent { get { return System.Windows.ContentElement.PreviewDragEnterEvent; } }
		
		/// <summary>Identifies the DragEnter bubbling routed event.</summary>
		/// <returns>The DragEnter bubbling routed event.</returns>
		[DispId(64)]
		public RoutedEvent DragEnterEvent { get { return System.Windows.ContentElement.DragEnterEvent; } }
		
		/// <summary>Identifies the PreviewDragOver tunnel routed event.</summary>
		/// <returns>The PreviewDragOver tunnel routed event.</returns>
		[DispId(65)]
		public RoutedEvent PreviewDragOverEvent { get { return System.Windows.ContentElement.PreviewDragOverEvent; } }
		
		/// <summary>Identifies the DragOver bubbling routed event.</summary>
		/// <returns>The DragOver bubbling routed event.</returns>
		[DispId(66)]
		public RoutedEvent DragOverEvent { get { return System.Windows.ContentElement.DragOverEvent; } }
		
		/// <summary>Identifies the PreviewDragLeave tunnel routed event.</summary>
		/// <returns>The PreviewDragLeave tunnel routed event.</returns>
		[DispId(67)]
		public RoutedEvent PreviewDragLeaveEvent { get { return System.Windows.ContentElement.PreviewDragLeaveEvent; } }
		
		/// <summary>Identifies the DragLeave bubbling routed event.</summary>
		/// <returns>The DragLeave bubbling routed event.</returns>
		[DispId(68)]
		public RoutedEvent DragLeaveEvent { get { return System.Windows.ContentElement.DragLeaveEvent; } }
		
		/// <summary>Identifies the PreviewDrop tunnel routed event.</summary>
		/// <returns>The PreviewDrop tunnel routed event.</returns>
		[DispId(69)]
		public RoutedEvent PreviewDropEvent { get { return System.Windows.ContentElement.PreviewDropEvent; } }
		
		/// <summary>Identifies the Drop bubbling routed event.</summary>
		/// <returns>The Drop bubbling routed event.</returns>
		[DispId(70)]
		public RoutedEvent DropEvent { get { return System.Windows.ContentElement.DropEvent; } }
		
		/// <summary>Identifies the PreviewTouchDown tunnel routed event.</summary>
		/// <returns>The PreviewTouchDown tunnel routed event.</returns>
		[DispId(71)]
		public RoutedEvent PreviewTouchDownEvent { get { return System.Windows.ContentElement.PreviewTouchDownEvent; } }
		
		/// <summary>Identifies the TouchDown bubbling routed event.</summary>
		/// <returns>The TouchDown bubbling routed event.</returns>
		[DispId(72)]
		public RoutedEvent TouchDownEvent { get { return System.Windows.ContentElement.TouchDownEvent; } }
		
		/// <summary>Identifies the PreviewTouchMove tunnel routed event.</summary>
		/// <returns>The PreviewTouchMove tunnel routed event.</returns>
		[DispId(73)]
		public RoutedEvent PreviewTouchMoveEvent { get { return System.Windows.ContentElement.PreviewTouchMoveEvent; } }
		
		/// <summary>Identifies the TouchMove bubbling routed event.</summary>
		/// <returns>The TouchMove bubbling routed event.</returns>
		[DispId(74)]
		public RoutedEvent TouchMoveEvent { get { return System.Windows.ContentElement.TouchMoveEvent; } }
		
		/// <summary>Identifies the PreviewTouchUp tunnel routed event.</summary>
		/// <returns>The PreviewTouchUp tunnel routed event.</returns>
		[DispId(75)]
		public RoutedEvent PreviewTouchUpEvent { get { return System.Windows.ContentElement.PreviewTouchUpEvent; } }
		
		/// <summary>Identifies the TouchUp bubbling routed event.</summary>
		/// <returns>The TouchUp bubbling routed event.</returns>
		[DispId(76)]
		public RoutedEvent TouchUpEvent { get { return System.Windows.ContentElement.TouchUpEvent; } }
		
		/// <summary>
		/// Identifies the GotTouchCapture bubbling routed event that occurs when an element captures a touch with a call to
		/// CaptureTouch.
		/// </summary>
		/// <returns>The GotTouchCapture bubbling routed event.</returns>
		[DispId(77)]
		public RoutedEvent GotTouchCaptureEvent { get { return System.Windows.ContentElement.GotTouchCaptureEvent; } }
		
		/// <summary>
		/// Identifies the LostTouchCapture bubbling routed event that occurs when an element loses a touch capture from a
		/// call to ReleaseTouchCapture or CaptureTouch.
		/// </summary>
		/// <returns>The LostTouchCapture bubbling routed event.</returns>
		[DispId(78)]
		public RoutedEvent LostTouchCaptureEvent { get { return System.Windows.ContentElement.LostTouchCaptureEvent; } }
		
		/// <summary>Identifies the TouchEnter bubbling routed event.</summary>
		/// <returns>The TouchEnter bubbling routed event.</returns>
		[DispId(79)]
		public RoutedEvent TouchEnterEvent { get { return System.Windows.ContentElement.TouchEnterEvent; } }
		
		/// <summary>Identifies the TouchLeave bubbling routed event.</summary>
		/// <returns>The TouchLeave bubbling routed event.</returns>
		[DispId(80)]
		public RoutedEvent TouchLeaveEvent { get { return System.Windows.ContentElement.TouchLeaveEvent; } }
		
		/// <summary>Identifies the IsMouseDirectlyOver dependency property.</summary>
		/// <returns>The identifier for the IsMouseDirectlyOver dependency property.</returns>
		[DispId(81)]
		public DependencyProperty IsMouseDirectlyOverProperty { get { return System.Windows.ContentElement.IsMouseDirectlyOverProperty; } }
		
		/// <summary>Identifies the IsMouseOver dependency property.</summary>
		/// <returns>The identifier for the IsMouseOver dependency property.</returns>
		[DispId(82)]
		public DependencyProperty IsMouseOverProperty { get { return System.Windows.ContentElement.IsMouseOverProperty; } }
		
		/// <summary>Identifies the IsStylusOver dependency property.</summary>
		/// <returns>The identifier for the IsStylusOver dependency property.</returns>
		[DispId(83)]
		public DependencyProperty IsStylusOverProperty { get { return System.Windows.ContentElement.IsStylusOverProperty; } }
		
		/// <summary>Identifies the IsKeyboardFocusWithin dependency property.</summary>
		/// <returns>The identifier for the IsKeyboardFocusWithin dependency property.</returns>
		[DispId(84)]
		public DependencyProperty IsKeyboardFocusWithinProperty { get { return System.Windows.ContentElement.IsKeyboardFocusWithinProperty; } }
		
		/// <summary>Identifies the IsMouseCaptured dependency property.</summary>
		/// <returns>The identifier for the IsMouseCaptured dependency property.</returns>
		[DispId(85)]
		public DependencyProperty IsMouseCapturedProperty { get { return System.Windows.ContentElement.IsMouseCapturedProperty; } }

		/// <summary>Identifies the IsMouseCaptureWithin dependency property.</summary>
		/// <returns>The identifier for the IsMouseCaptureWithin dependency property.</returns>
		[DispId(86)]
		public DependencyProperty IsMouseCaptureWithinProperty { get { return System.Windows.ContentElement.IsMouseCaptureWithinProperty; } }
		
		/// <summary>Identifies the IsStylusDirectlyOver dependency property.</summary>
		/// <returns>The identifier for the IsStylusDirectlyOver dependency property.</returns>
		[DispId(87)]
		public DependencyProperty IsStylusDirectlyOverProperty { get { return System.Windows.ContentElement.IsStylusDirectlyOverProperty; } }
		
		/// <summary>Identifies the IsStylusCaptured dependency property.</summary>
		/// <returns>The identifier for the IsStylusCaptured dependency property.</returns>
		[DispId(88)]
		public DependencyProperty IsStylusCapturedProperty { get { return System.Windows.ContentElement.IsStylusCapturedProperty; } }
		
		/// <summary>Identifies the IsStylusCaptureWithin dependency property.</summary>
		/// <returns>The identifier for the IsStylusCaptureWithin dependency property.</returns>
		[DispId(89)]
		public DependencyProperty IsStylusCaptureWithinProperty { get { return System.Windows.ContentElement.IsStylusCaptureWithinProperty; } }
		
		/// <summary>Identifies the IsKeyboardFocused dependency property.</summary>
		/// <returns>The identifier for the IsKeyboardFocused dependency property.</returns>
		[DispId(90)]
		public DependencyProperty IsKeyboardFocusedProperty { get { return System.Windows.ContentElement.IsKeyboardFocusedProperty; } }
		
		/// <summary>Identifies the AreAnyTouchesDirectlyOver dependency property.</summary>
		/// <returns>The identifier for the AreAnyTouchesDirectlyOver dependency property.</returns>
		[DispId(91)]
		public DependencyProperty AreAnyTouchesDirectlyOverProperty { get { return System.Windows.ContentElement.AreAnyTouchesDirectlyOverProperty; } }
		
		/// <summary>Identifies the AreAnyTouchesOver dependency property.</summary>
		/// <returns>The identifier for the AreAnyTouchesOver dependency property.</returns>
		[DispId(92)]
		public DependencyProperty AreAnyTouchesOverProperty { get { return System.Windows.ContentElement.AreAnyTouchesOverProperty; } }
		
		/// <summary>Identifies the <c>AreAnyTouchesCaptured</c> dependency property.</summary>
		/// <returns>The identifier for the <c>AreAnyTouchesCaptured</c> dependency property.</returns>
		[DispId(93)]
		public DependencyProperty AreAnyTouchesCapturedProperty { get { return System.Windows.ContentElement.AreAnyTouchesCapturedProperty; } }
		
		/// <summary>Identifies the <c>AreAnyTouchesCapturedWithin</c> dependency property.</summary>
		/// <returns>The identifier for the <c>AreAnyTouchesCapturedWithin</c> dependency property.</returns>
		[DispId(94)]
		public DependencyProperty AreAnyTouchesCapturedWithinProperty { get { return System.Windows.ContentElement.AreAnyTouchesCapturedWithinProperty; } }
	}
}
