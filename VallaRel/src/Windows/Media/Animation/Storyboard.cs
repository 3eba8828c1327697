/*
 * Wraps one WPF Storyboard so that late-bound callers can drive it through numbered dispatch
 * members. Nearly every property and method forwards to the single instance held in _Storyboard.
 * Conversions between the wrapper, the WPF storyboard and ClrObject map null to null in both
 * directions. Each of six storyboard events has three add/remove pairs: a managed EventHandler
 * pair that subscribes directly, and two pairs that hand a pointer or delegate to
 * ClrEventCallbacks. Timing control and query methods come in three forms: per FrameworkElement,
 * per FrameworkContentElement, and with no containing object.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using VallaRel.Common;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows.Media.Animation
{
	/// <summary>
	/// The DispId numbers run from 0 upward in declaration order and are the identifiers IDispatch
	/// callers invoke by. Each overload needs its own number because one dispatch ID maps to one
	/// member. Inserting or renumbering a member changes what existing callers reach.
	/// </summary>
	public class Storyboard : IClrObject
	{
		/// <summary>
		/// The only storyboard every member reads or changes. Only the constructors assign it, and
		/// it is never replaced, so all wrappers built around the same instance see the same state.
		/// </summary>
		private System.Windows.Media.Animation.Storyboard _Storyboard;

		/// <summary>
		/// Stores the given storyboard as it is, with no null check. Every member dereferences the
		/// field, so a null here shows up as a NullReferenceException on first use.
		/// </summary>
		public Storyboard(System.Windows.Media.Animation.Storyboard storyboard)
		{
			this._Storyboard = storyboard;
		}

		/// <summary>
		/// Creates a fresh WPF storyboard, so the wrapper starts with no children and default
		/// timing.
		/// </summary>
		public Storyboard()
		{
			this._Storyboard = new System.Windows.Media.Animation.Storyboard() ;
		}

		/// <summary>
		/// Chains to the wrapping constructor with whatever WPF Storyboard ClrUtils.UnWrap extracts
		/// from the given parallel timeline wrapper.
		/// </summary>
		public Storyboard(ParallelTimeline paralleltimeline):this(ClrUtils.UnWrap<System.Windows.Media.Animation.Storyboard>(paralleltimeline))
		{
		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one storyboard twice gives two
		/// distinct wrapper objects around the same instance, and reference comparison between them
		/// is false.
		/// </summary>
		public static implicit operator Storyboard(System.Windows.Media.Animation.Storyboard storyboard)
		{
			if (storyboard != null)
				return new Storyboard(storyboard);
			return null;
		}

		/// <summary>
		/// Returns the held instance itself, so changes made through the result are visible through
		/// this wrapper.
		/// </summary>
		public static implicit operator System.Windows.Media.Animation.Storyboard(Storyboard storyboard)
		{
			if (storyboard != null)
				return storyboard._Storyboard;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object ClrUtils.UnwrapObject
		/// yields is not a WPF Storyboard or a subclass of it.
		/// </summary>
		public static implicit operator Storyboard(ClrObject rObject)
		{
			if (rObject != null)
				return new Storyboard((System.Windows.Media.Animation.Storyboard) ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(Storyboard storyboard)
		{
			if (storyboard != null)
				return ClrUtils.AsClrObject(storyboard._Storyboard);
			return null;
		}

		/// <summary>
		/// SlipBehavior comes from ParallelTimeline. Like every setter here, it passes the value
		/// straight to WPF, so validation and frozen-state checks happen there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Windows.Media.Animation.SlipBehavior SlipBehavior
		{
			get
			{
				return _Storyboard.SlipBehavior;
			}
			set
			{
				_Storyboard.SlipBehavior = value;
			}
		}

		/// <summary>
		/// Both directions go through TimelineCollection conversions. The setter replaces the
		/// storyboard's whole child collection with the converted one rather than adding to it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public TimelineCollection Children
		{
			get
			{
				return (TimelineCollection) _Storyboard.Children;
			}
			set
			{
				_Storyboard.Children = (System.Windows.Media.Animation.TimelineCollection) value;
			}
		}

		/// <summary>
		/// WPF requires AccelerationRatio and DecelerationRatio each to lie between 0 and 1, with a
		/// sum no greater than 1. For example, 0.3 and 0.5 leave the middle 20 percent at constant
		/// speed, while 0.6 and 0.6 are rejected.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public double AccelerationRatio
		{
			get
			{
				return _Storyboard.AccelerationRatio;
			}
			set
			{
				_Storyboard.AccelerationRatio = value;
			}
		}

		/// <summary>
		/// With AutoReverse true, each iteration plays forward and then backward. A 2-second
		/// Duration therefore takes 4 seconds per iteration, or 12 seconds when RepeatBehavior asks
		/// for 3 iterations.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public bool AutoReverse
		{
			get
			{
				return _Storyboard.AutoReverse;
			}
			set
			{
				_Storyboard.AutoReverse = value;
			}
		}

		/// <summary>
		/// BeginTime is a nullable TimeSpan on the WPF side, so it travels as GenericNullable to
		/// carry the null case. A null BeginTime means the storyboard does not start at all. The
		/// setter relies on ClrUtils.UnWrap to turn the wrapper back into TimeSpan?.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public GenericNullable BeginTime
		{
			get
			{
				return ClrUtils.Wrap<GenericNullable>(_Storyboard.BeginTime);
			}
			set
			{
				_Storyboard.BeginTime = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>(value);
			}
		}

		/// <summary>
		/// Bound by the same range and sum rule as AccelerationRatio. The value reaches WPF
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public double DecelerationRatio
		{
			get
			{
				return _Storyboard.DecelerationRatio;
			}
			set
			{
				_Storyboard.DecelerationRatio = value;
			}
		}

		/// <summary>
		/// A storyboard's Duration defaults to Automatic, where WPF takes the latest end among the
		/// children. For example, children ending at 3 and 5 seconds give 5 seconds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Duration Duration
		{
			get
			{
				return (Duration) _Storyboard.Duration;
			}
			set
			{
				_Storyboard.Duration = (System.Windows.Duration) value;
			}
		}

		/// <summary>
		/// HoldEnd keeps the final animated values after the active period ends. Stop returns the
		/// animated properties to their base values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public System.Windows.Media.Animation.FillBehavior FillBehavior
		{
			get
			{
				return _Storyboard.FillBehavior;
			}
			set
			{
				_Storyboard.FillBehavior = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public string Name
		{
			get
			{
				return _Storyboard.Name;
			}
			set
			{
				_Storyboard.Name = value;
			}
		}

		/// <summary>
		/// RepeatBehavior extends the active period. For example, an iteration count of 2.5 with a
		/// 4-second iteration gives 10 seconds of activity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public RepeatBehavior RepeatBehavior
		{
			get
			{
				return (RepeatBehavior) _Storyboard.RepeatBehavior;
			}
			set
			{
				_Storyboard.RepeatBehavior = (System.Windows.Media.Animation.RepeatBehavior) value;
			}
		}

		/// <summary>
		/// SpeedRatio scales how fast the storyboard advances relative to its parent, so a ratio of
		/// 2 plays a 4-second Duration in 2 seconds. WPF requires a positive value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public double SpeedRatio
		{
			get
			{
				return _Storyboard.SpeedRatio;
			}
			set
			{
				_Storyboard.SpeedRatio = value;
			}
		}

		/// <summary>
		/// This flag and the two Freezable flags after it describe the storyboard object itself,
		/// not the elements its children animate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool HasAnimatedProperties
		{
			get
			{
				return _Storyboard.HasAnimatedProperties;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool CanFreeze
		{
			get
			{
				return _Storyboard.CanFreeze;
			}
		}

		/// <summary>
		/// Once IsFrozen is true, the underlying Freezable is read-only. Every setter in this
		/// wrapper and the SetValue family then throw InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool IsFrozen
		{
			get
			{
				return _Storyboard.IsFrozen;
			}
		}

		[System.Runtime.InteropServices.DispId(14)]
		public DependencyObjectType DependencyObjectType
		{
			get
			{
				return (DependencyObjectType) _Storyboard.DependencyObjectType;
			}
		}

		/// <summary>
		/// IsSealed reflects DependencyObject sealing, which WPF applies to objects used inside
		/// styles and templates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public bool IsSealed
		{
			get
			{
				return _Storyboard.IsSealed;
			}
		}

		/// <summary>
		/// The WPF dispatcher is cast to the VallaRel.Windows.Threading.Dispatcher type. WPF
		/// reports no dispatcher for a frozen storyboard.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get
			{
				return (VallaRel.Windows.Threading.Dispatcher) _Storyboard.Dispatcher;
			}
		}

		/// <summary>
		/// Ignores a null handler. The lambda forwards sender and arguments to Event, and
		/// ClrEventCallbacks.Instance.KeepHandler receives it keyed by event name, storyboard and
		/// Event. Whatever delegate KeepHandler returns is what gets attached to the WPF event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Add_CurrentStateInvalidated(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		/// <summary>
		/// A -= only detaches a delegate equal to one attached earlier, and the lambda built here
		/// is a different closure from the one built in the add method. Removal therefore depends
		/// on TakeHandler returning the delegate KeepHandler produced for the same name, storyboard
		/// and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Remove_CurrentStateInvalidated(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		/// <summary>
		/// Does not subscribe here; it passes an object pointer and a function pointer to
		/// ClrEventCallbacks, keyed by event name and storyboard. Unlike the EventHandler form, it
		/// has no null check.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _Storyboard, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Takes only the function pointer, so the registration is identified by event name,
		/// storyboard and that pointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _Storyboard, FunctionPointer);
		}

		/// <summary>
		/// The same registration as the pointer form, with a managed delegate in place of the
		/// function pointer. Undo it with the Delegate overload of the remove method, not the
		/// IntPtr one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _Storyboard, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void Remove_CurrentStateInvalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _Storyboard, ADelegate);
		}

		/// <summary>
		/// Follows the same three add/remove forms. Each pair passes one identical event-name
		/// string to ClrEventCallbacks, so a registration made under that name is removed under it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void Add_CurrentTimeInvalidated(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void Remove_CurrentTimeInvalidated(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _Storyboard, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _Storyboard, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _Storyboard, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _Storyboard, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern. WPF raises this event when the clock's effective speed
		/// changes, for example after Pause or SetSpeedRatio.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Storyboard, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Storyboard, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Storyboard, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Storyboard, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern. WPF raises Completed when the clock finishes its active
		/// period, including all repeats.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public void Add_Completed(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public void Remove_Completed(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _Storyboard, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public void Remove_Completed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _Storyboard, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _Storyboard, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public void Remove_Completed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _Storyboard, ADelegate);
		}

		/// <summary>
		/// Follows the same pattern. WPF raises RemoveRequested when removal of the clock is asked
		/// for, such as through Remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Add_RemoveRequested(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(42)]
		public void Remove_RemoveRequested(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(43)]
		public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _Storyboard, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public void Remove_RemoveRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _Storyboard, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _Storyboard, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Remove_RemoveRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _Storyboard, ADelegate);
		}

		/// <summary>
		/// Changed comes from Freezable and fires when the storyboard or a sub-object changes,
		/// including property sets made through this wrapper. It can therefore fire many times
		/// during setup.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void Add_Changed(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void Remove_Changed(EventHandler Event)
		{
			if (Event != null)
				_Storyboard.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Storyboard, Event, ((sender, e) => Event.Invoke(sender, (EventArgs)e)));
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Storyboard, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Storyboard, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Storyboard, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Storyboard, ADelegate);
		}

		/// <summary>
		/// WPF's Clone makes a modifiable deep copy. The cast goes through the implicit operator
		/// above, giving a new wrapper around the copy, not around this storyboard.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public Storyboard Clone()
		{
			return (Storyboard) _Storyboard.Clone();
		}

		/// <summary>
		/// Applies the animations to targets resolved from containingObject, using WPF's default
		/// SnapshotAndReplace handoff.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public void Begin(FrameworkElement containingObject)
		{
			_Storyboard.Begin(containingObject);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Begin(FrameworkElement containingObject, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_Storyboard.Begin(containingObject, handoffBehavior);
		}

		/// <summary>
		/// Passing isControllable true is what lets later Pause, Resume, Seek, Stop and similar
		/// calls with the same containingObject reach this run. With false, those calls have no
		/// effect on it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Begin(FrameworkElement containingObject, bool isControllable)
		{
			_Storyboard.Begin(containingObject, isControllable);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Begin(FrameworkElement containingObject, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
		{
			_Storyboard.Begin(containingObject, handoffBehavior, isControllable);
		}

		/// <summary>
		/// The FrameworkTemplate overloads resolve target names inside the template applied to
		/// containingObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public void Begin(FrameworkElement containingObject, FrameworkTemplate frameworkTemplate)
		{
			_Storyboard.Begin(containingObject, frameworkTemplate);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Begin(FrameworkElement containingObject, FrameworkTemplate frameworkTemplate, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_Storyboard.Begin(containingObject, frameworkTemplate, handoffBehavior);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Begin(FrameworkElement containingObject, FrameworkTemplate frameworkTemplate, bool isControllable)
		{
			_Storyboard.Begin(containingObject, frameworkTemplate, isControllable);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Begin(FrameworkElement containingObject, FrameworkTemplate frameworkTemplate, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
		{
			_Storyboard.Begin(containingObject, frameworkTemplate, handoffBehavior, isControllable);
		}

		/// <summary>
		/// These overloads mirror the FrameworkElement ones for content elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Begin(FrameworkContentElement containingObject)
		{
			_Storyboard.Begin(containingObject);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public void Begin(FrameworkContentElement containingObject, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_Storyboard.Begin(containingObject, handoffBehavior);
		}

		[System.Runtime.InteropServices.DispId(64)]
		public void Begin(FrameworkContentElement containingObject, bool isControllable)
		{
			_Storyboard.Begin(containingObject, isControllable);
		}

		[System.Runtime.InteropServices.DispId(65)]
		public void Begin(FrameworkContentElement containingObject, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
		{
			_Storyboard.Begin(containingObject, handoffBehavior, isControllable);
		}

		/// <summary>
		/// Uses no containing object. The parameterless query and control methods below act on the
		/// run started this way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public void Begin()
		{
			_Storyboard.Begin();
		}

		/// <summary>
		/// WPF returns a nullable double here, null when this storyboard has no clock for
		/// containingObject, so the result is wrapped in GenericNullable. The parameterless
		/// overload returns a plain double.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public GenericNullable GetCurrentGlobalSpeed(FrameworkElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentGlobalSpeed(containingObject));
		}

		[System.Runtime.InteropServices.DispId(68)]
		public GenericNullable GetCurrentGlobalSpeed(FrameworkContentElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentGlobalSpeed(containingObject));
		}

		[System.Runtime.InteropServices.DispId(69)]
		public double GetCurrentGlobalSpeed()
		{
			return _Storyboard.GetCurrentGlobalSpeed();
		}

		/// <summary>
		/// The iteration count is null without a clock and starts at 1 while running. The
		/// parameterless form returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericNullable GetCurrentIteration(FrameworkElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentIteration(containingObject));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public GenericNullable GetCurrentIteration(FrameworkContentElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentIteration(containingObject));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public int GetCurrentIteration()
		{
			return _Storyboard.GetCurrentIteration();
		}

		/// <summary>
		/// Progress runs from 0 to 1 within the current iteration, so one second into a 4-second
		/// iteration gives 0.25. It is null without a clock.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public GenericNullable GetCurrentProgress(FrameworkElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentProgress(containingObject));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public GenericNullable GetCurrentProgress(FrameworkContentElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentProgress(containingObject));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public double GetCurrentProgress()
		{
			return _Storyboard.GetCurrentProgress();
		}

		/// <summary>
		/// ClockState is a plain enum (Active, Filling or Stopped), so it needs no wrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public System.Windows.Media.Animation.ClockState GetCurrentState(FrameworkElement containingObject)
		{
			return _Storyboard.GetCurrentState(containingObject);
		}

		[System.Runtime.InteropServices.DispId(77)]
		public System.Windows.Media.Animation.ClockState GetCurrentState(FrameworkContentElement containingObject)
		{
			return _Storyboard.GetCurrentState(containingObject);
		}

		[System.Runtime.InteropServices.DispId(78)]
		public System.Windows.Media.Animation.ClockState GetCurrentState()
		{
			return _Storyboard.GetCurrentState();
		}

		/// <summary>
		/// Time within the current iteration, null without a clock. The parameterless form casts
		/// the WPF result to TimeSpan.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public GenericNullable GetCurrentTime(FrameworkElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentTime(containingObject));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public GenericNullable GetCurrentTime(FrameworkContentElement containingObject)
		{
			return ClrUtils.Wrap<GenericNullable>(_Storyboard.GetCurrentTime(containingObject));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public TimeSpan GetCurrentTime()
		{
			return (TimeSpan) _Storyboard.GetCurrentTime();
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool GetIsPaused(FrameworkElement containingObject)
		{
			return _Storyboard.GetIsPaused(containingObject);
		}

		[System.Runtime.InteropServices.DispId(83)]
		public bool GetIsPaused(FrameworkContentElement containingObject)
		{
			return _Storyboard.GetIsPaused(containingObject);
		}

		[System.Runtime.InteropServices.DispId(84)]
		public bool GetIsPaused()
		{
			return _Storyboard.GetIsPaused();
		}

		/// <summary>
		/// Pause, Resume, Remove, Seek, SkipToFill and Stop reach only runs started with
		/// isControllable true for the same containingObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public void Pause(FrameworkElement containingObject)
		{
			_Storyboard.Pause(containingObject);
		}

		[System.Runtime.InteropServices.DispId(86)]
		public void Pause(FrameworkContentElement containingObject)
		{
			_Storyboard.Pause(containingObject);
		}

		[System.Runtime.InteropServices.DispId(87)]
		public void Pause()
		{
			_Storyboard.Pause();
		}

		/// <summary>
		/// Detaches the storyboard's clocks from the animated properties, so that run can no longer
		/// be resumed or sought.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Remove(FrameworkElement containingObject)
		{
			_Storyboard.Remove(containingObject);
		}

		[System.Runtime.InteropServices.DispId(89)]
		public void Remove(FrameworkContentElement containingObject)
		{
			_Storyboard.Remove(containingObject);
		}

		[System.Runtime.InteropServices.DispId(90)]
		public void Remove()
		{
			_Storyboard.Remove();
		}

		[System.Runtime.InteropServices.DispId(91)]
		public void Resume(FrameworkElement containingObject)
		{
			_Storyboard.Resume(containingObject);
		}

		[System.Runtime.InteropServices.DispId(92)]
		public void Resume(FrameworkContentElement containingObject)
		{
			_Storyboard.Resume(containingObject);
		}

		[System.Runtime.InteropServices.DispId(93)]
		public void Resume()
		{
			_Storyboard.Resume();
		}

		/// <summary>
		/// WPF applies Seek on the next clock tick. The offset counts from the begin time or from
		/// the end of Duration depending on origin. For example, with a 5-second Duration, an
		/// offset of -1 second from the Duration origin lands at 4 seconds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		public void Seek(FrameworkElement containingObject, TimeSpan offset, System.Windows.Media.Animation.TimeSeekOrigin origin)
		{
			_Storyboard.Seek(containingObject, (System.TimeSpan) offset, origin);
		}

		[System.Runtime.InteropServices.DispId(95)]
		public void Seek(FrameworkContentElement containingObject, TimeSpan offset, System.Windows.Media.Animation.TimeSeekOrigin origin)
		{
			_Storyboard.Seek(containingObject, (System.TimeSpan) offset, origin);
		}

		[System.Runtime.InteropServices.DispId(96)]
		public void Seek(TimeSpan offset, System.Windows.Media.Animation.TimeSeekOrigin origin)
		{
			_Storyboard.Seek((System.TimeSpan) offset, origin);
		}

		[System.Runtime.InteropServices.DispId(97)]
		public void Seek(TimeSpan offset)
		{
			_Storyboard.Seek((System.TimeSpan) offset);
		}

		/// <summary>
		/// Applies the new position at once instead of on the next tick, so a current-time query
		/// right after already sees it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public void SeekAlignedToLastTick(FrameworkElement containingObject, TimeSpan offset, System.Windows.Media.Animation.TimeSeekOrigin origin)
		{
			_Storyboard.SeekAlignedToLastTick(containingObject, (System.TimeSpan) offset, origin);
		}

		[System.Runtime.InteropServices.DispId(99)]
		public void SeekAlignedToLastTick(FrameworkContentElement containingObject, TimeSpan offset, System.Windows.Media.Animation.TimeSeekOrigin origin)
		{
			_Storyboard.SeekAlignedToLastTick(containingObject, (System.TimeSpan) offset, origin);
		}

		[System.Runtime.InteropServices.DispId(100)]
		public void SeekAlignedToLastTick(TimeSpan offset, System.Windows.Media.Animation.TimeSeekOrigin origin)
		{
			_Storyboard.SeekAlignedToLastTick((System.TimeSpan) offset, origin);
		}

		[System.Runtime.InteropServices.DispId(101)]
		public void SeekAlignedToLastTick(TimeSpan offset)
		{
			_Storyboard.SeekAlignedToLastTick((System.TimeSpan) offset);
		}

		/// <summary>
		/// Changes the running clock's speed for that run without changing the SpeedRatio property
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void SetSpeedRatio(FrameworkElement containingObject, double speedRatio)
		{
			_Storyboard.SetSpeedRatio(containingObject, speedRatio);
		}

		[System.Runtime.InteropServices.DispId(103)]
		public void SetSpeedRatio(FrameworkContentElement containingObject, double speedRatio)
		{
			_Storyboard.SetSpeedRatio(containingObject, speedRatio);
		}

		[System.Runtime.InteropServices.DispId(104)]
		public void SetSpeedRatio(double speedRatio)
		{
			_Storyboard.SetSpeedRatio(speedRatio);
		}

		/// <summary>
		/// Jumps to the end of the active period, where FillBehavior decides whether the final
		/// values hold.
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		public void SkipToFill(FrameworkElement containingObject)
		{
			_Storyboard.SkipToFill(containingObject);
		}

		[System.Runtime.InteropServices.DispId(106)]
		public void SkipToFill(FrameworkContentElement containingObject)
		{
			_Storyboard.SkipToFill(containingObject);
		}

		[System.Runtime.InteropServices.DispId(107)]
		public void SkipToFill()
		{
			_Storyboard.SkipToFill();
		}

		/// <summary>
		/// Halts the run and resets its clock, so a later Begin starts it over.
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public void Stop(FrameworkElement containingObject)
		{
			_Storyboard.Stop(containingObject);
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void Stop(FrameworkContentElement containingObject)
		{
			_Storyboard.Stop(containingObject);
		}

		[System.Runtime.InteropServices.DispId(110)]
		public void Stop()
		{
			_Storyboard.Stop();
		}

		/// <summary>
		/// Returns a modifiable copy that holds current values. It is converted through a
		/// conversion to ParallelTimeline, since this class defines none.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		public ParallelTimeline CloneCurrentValue()
		{
			return (ParallelTimeline) _Storyboard.CloneCurrentValue();
		}

		/// <summary>
		/// Builds a clock tree from this timeline without attaching it to any property. The bool
		/// overload decides whether the root clock accepts interactive control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public ClockGroup CreateClock()
		{
			return (ClockGroup) _Storyboard.CreateClock();
		}

		[System.Runtime.InteropServices.DispId(113)]
		public Clock CreateClock(bool hasControllableRoot)
		{
			return (Clock) _Storyboard.CreateClock(hasControllableRoot);
		}

		/// <summary>
		/// ApplyAnimationClock and BeginAnimation animate dependency properties of the storyboard
		/// object itself, which is an Animatable, not properties of its targets.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
		{
			_Storyboard.ApplyAnimationClock(dp, clock);
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_Storyboard.ApplyAnimationClock(dp, clock, handoffBehavior);
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
		{
			_Storyboard.BeginAnimation(dp, animation);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_Storyboard.BeginAnimation(dp, animation, handoffBehavior);
		}

		/// <summary>
		/// Each value read has two forms: one returns the raw object, and the underscore form wraps
		/// it with ClrUtils.AsClrObject for callers that work in ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(118)]
		public object GetAnimationBaseValue(DependencyProperty dp)
		{
			return _Storyboard.GetAnimationBaseValue(dp);
		}

		[System.Runtime.InteropServices.DispId(119)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_Storyboard.GetAnimationBaseValue(dp));
		}

		[System.Runtime.InteropServices.DispId(120)]
		public Freezable GetAsFrozen()
		{
			return (Freezable) _Storyboard.GetAsFrozen();
		}

		[System.Runtime.InteropServices.DispId(121)]
		public Freezable GetCurrentValueAsFrozen()
		{
			return (Freezable) _Storyboard.GetCurrentValueAsFrozen();
		}

		[System.Runtime.InteropServices.DispId(122)]
		public void Freeze()
		{
			_Storyboard.Freeze();
		}

		/// <summary>
		/// DependencyObject equality is by reference, so this returns true only when
		/// ClrUtils.UnwrapObject yields the very storyboard held here. GetHashCode uses the same
		/// instance to stay consistent with it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(123)]
		public override bool Equals(object obj)
		{
			return _Storyboard.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Chosen at compile time for ClrObject-typed arguments; it makes the same comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(124)]
		public bool Equals(ClrObject obj)
		{
			return _Storyboard.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(125)]
		public override int GetHashCode()
		{
			return _Storyboard.GetHashCode();
		}

		/// <summary>
		/// Reads the storyboard's own property values, not those of animated targets.
		/// </summary>
		[System.Runtime.InteropServices.DispId(126)]
		public object GetValue(DependencyProperty dp)
		{
			return _Storyboard.GetValue(dp);
		}

		[System.Runtime.InteropServices.DispId(127)]
		public ClrObject GetValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_Storyboard.GetValue(dp));
		}

		/// <summary>
		/// Every SetValue and SetCurrentValue overload passes the value through
		/// ClrUtils.UnwrapObject before WPF stores it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(128)]
		public void SetValue(DependencyProperty dp, object value)
		{
			_Storyboard.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(129)]
		public void SetValue(DependencyProperty dp, ClrObject value)
		{
			_Storyboard.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Changes the effective value without replacing its source, so a binding or style setter
		/// on the property stays in place, unlike SetValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(130)]
		public void SetCurrentValue(DependencyProperty dp, object value)
		{
			_Storyboard.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(131)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value)
		{
			_Storyboard.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The DependencyPropertyKey overloads set or clear read-only properties, which accept only
		/// the key rather than the public DependencyProperty.
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		public void SetValue(DependencyPropertyKey key, object value)
		{
			_Storyboard.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(133)]
		public void SetValue(DependencyPropertyKey key, ClrObject value)
		{
			_Storyboard.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(134)]
		public void ClearValue(DependencyProperty dp)
		{
			_Storyboard.ClearValue(dp);
		}

		[System.Runtime.InteropServices.DispId(135)]
		public void ClearValue(DependencyPropertyKey key)
		{
			_Storyboard.ClearValue(key);
		}

		/// <summary>
		/// CoerceValue reruns the property's coercion callback. InvalidateProperty forces the
		/// effective value to be recomputed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public void CoerceValue(DependencyProperty dp)
		{
			_Storyboard.CoerceValue(dp);
		}

		[System.Runtime.InteropServices.DispId(137)]
		public void InvalidateProperty(DependencyProperty dp)
		{
			_Storyboard.InvalidateProperty(dp);
		}

		/// <summary>
		/// Returns DependencyProperty.UnsetValue when no local value is set, rather than the
		/// default or effective value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public object ReadLocalValue(DependencyProperty dp)
		{
			return _Storyboard.ReadLocalValue(dp);
		}

		[System.Runtime.InteropServices.DispId(139)]
		public ClrObject ReadLocalValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_Storyboard.ReadLocalValue(dp));
		}

		/// <summary>
		/// Enumerates only locally set values. The cast converts WPF's enumerator to the
		/// LocalValueEnumerator type in scope.
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]
		public LocalValueEnumerator GetLocalValueEnumerator()
		{
			return (LocalValueEnumerator) _Storyboard.GetLocalValueEnumerator();
		}

		/// <summary>
		/// CheckAccess reports whether the calling thread owns the storyboard's dispatcher, and
		/// VerifyAccess throws InvalidOperationException when it does not. A frozen storyboard
		/// passes both from any thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(141)]
		public bool CheckAccess()
		{
			return _Storyboard.CheckAccess();
		}

		[System.Runtime.InteropServices.DispId(142)]
		public void VerifyAccess()
		{
			_Storyboard.VerifyAccess();
		}

		[System.Runtime.InteropServices.DispId(143)]
		public override string ToString()
		{
			return _Storyboard.ToString();
		}

		/// <summary>
		/// These As methods hand the same _Storyboard to ClrUtils.Wrap as a type it derives from or
		/// implements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(144)]
		public ParallelTimeline AsParallelTimeline()
		{
			return ClrUtils.Wrap<ParallelTimeline>(_Storyboard);
		}

		[System.Runtime.InteropServices.DispId(145)]
		public IAnimatable AsIAnimatable()
		{
			return ClrUtils.Wrap<IAnimatable>(_Storyboard);
		}

		[System.Runtime.InteropServices.DispId(146)]
		public IAddChild AsIAddChild()
		{
			return ClrUtils.Wrap<IAddChild>(_Storyboard);
		}

		/// <summary>
		/// Declared without override, so it hides object.GetType for callers of this class. It
		/// returns the held storyboard's runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(147)]
		public Type GetType()
		{
			return (Type) _Storyboard.GetType();
		}

		/// <summary>
		/// base.GetType resolves to object.GetType, which returns this wrapper's own runtime type,
		/// not the storyboard's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(148)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the held instance, the same object the implicit conversion to the WPF type
		/// yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(149)]
		public object Unwrap()
		{
			return (object) _Storyboard;
		}

		/// <summary>
		/// Both the pointer and the ClrObject forms come from ClrUtils for the held storyboard.
		/// AsClrObject matches the implicit ClrObject conversion for a non-null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(150)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Storyboard);
		}

		[System.Runtime.InteropServices.DispId(151)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Storyboard);
		}
	}
}
