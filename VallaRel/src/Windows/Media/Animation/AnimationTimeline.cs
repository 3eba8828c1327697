/*
 * Wraps a WPF AnimationTimeline so that callers binding through IClrObject and the dispatch ids
 * can drive it. Every property, method and event member forwards to the one private field.
 * Arguments are converted on the way in, with wrappers and ClrObject values unwrapped to platform
 * objects, and results are wrapped again on the way out. Events can be attached in three forms: a
 * managed EventHandler kept through ClrEventCallbacks, a pair of pointers, or a Delegate. Each
 * form has a Remove call that must receive the same value its Add got. The implicit operators
 * convert among the wrapper, the platform object and ClrObject, mapping null to null.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using VallaRel;
using VallaRel.IO;

namespace VallaRel.Windows.Media.Animation
{
    /// <summary>
    /// DispId values run consecutively from 0 to 95 in declaration order, and late-bound callers
    /// reach members by these numbers. A new member is best appended with the next free number,
    /// because renumbering changes what existing callers reach.
    /// </summary>
    public class AnimationTimeline : IClrObject
    {
        
        /// <summary>
        /// This is the single platform object behind every member. It is set only by a constructor
        /// and never reassigned, so every wrapper built over the same timeline reads and writes the
        /// same state.
        /// </summary>
        private System.Windows.Media.Animation.AnimationTimeline _AnimationTimeline;

        /// <summary>
        /// Callers must pass a non-null timeline, because members dereference this field without
        /// checking it. The implicit operators below return null rather than wrap null.
        /// </summary>
        public AnimationTimeline(System.Windows.Media.Animation.AnimationTimeline animationTimeline) : base()
        {
            this._AnimationTimeline = animationTimeline;
        }

        /// <summary>
        /// Narrows a Timeline wrapper to this type. ClrUtils.UnWrap extracts the platform
        /// AnimationTimeline, and the constructor above stores it, so both wrappers end up over one
        /// platform object.
        /// </summary>
        public AnimationTimeline(Timeline timeline) : this(Common.ClrUtils.UnWrap<System.Windows.Media.Animation.AnimationTimeline>(timeline))
        {

        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one timeline twice gives two
        /// distinct wrappers. Their Equals and GetHashCode still agree, because both forward to the
        /// shared inner object.
        /// </summary>
        public static implicit operator AnimationTimeline(System.Windows.Media.Animation.AnimationTimeline animationTimeline)
        {
            return (animationTimeline != null ? new AnimationTimeline(animationTimeline) : null);
        }

        /// <summary>
        /// Returns the inner object itself, so changes made through the result are visible through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.Windows.Media.Animation.AnimationTimeline(AnimationTimeline animationTimeline)
        {
            return (animationTimeline != null ? animationTimeline._AnimationTimeline : null);
        }

        /// <summary>
        /// The unwrapped value is cast to the platform AnimationTimeline. A ClrObject holding any
        /// other type therefore throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator AnimationTimeline(ClrObject rObject)
        {
            return (rObject != null ? new AnimationTimeline((System.Windows.Media.Animation.AnimationTimeline) Common.ClrUtils.UnwrapObject(rObject)) : null);
        }

        /// <summary>
        /// Uses the same ClrUtils.AsClrObject path as the AsClrObject method at the end of the
        /// class.
        /// </summary>
        public static implicit operator ClrObject(AnimationTimeline animationTimeline)
        {
            return (animationTimeline != null ? Common.ClrUtils.AsClrObject((System.Windows.Media.Animation.AnimationTimeline) animationTimeline._AnimationTimeline) : null);
        }

        [DispId(0)]
        public Type TargetPropertyType
        {  
            get
            {
                return (Type) _AnimationTimeline.TargetPropertyType;
            }
        }

        [DispId(1)]
        public bool IsDestinationDefault
        {  
            get
            {
                return (bool) _AnimationTimeline.IsDestinationDefault;
            }
        }

        /// <summary>
        /// The value goes straight to the platform setter with no check here, so any range
        /// validation comes from the platform Timeline.
        /// </summary>
        [DispId(2)]
        public Double AccelerationRatio
        {
            get 
            {
                return (Double) _AnimationTimeline.AccelerationRatio;
            } 
            
            set
            {
                _AnimationTimeline.AccelerationRatio = (Double) value;
            } 
        }

        [DispId(3)]
        public bool AutoReverse
        {
            get 
            {
                return (bool) _AnimationTimeline.AutoReverse;
            } 
            
            set
            {
                _AnimationTimeline.AutoReverse = (bool) value;
            } 
        }

        /// <summary>
        /// The nullable TimeSpan is passed through ClrUtils.Wrap, so the begin time reaches callers
        /// as a GenericNullable rather than as a TimeSpan.
        /// </summary>
        [DispId(4)]
        public GenericNullable BeginTime
        {
            get 
            {
                return Common.ClrUtils.Wrap<GenericNullable>( _AnimationTimeline.BeginTime);
            } 
            
            set
            {
                // This is the reverse of the getter: UnWrap turns the GenericNullable back into
                // TimeSpan? before the value is assigned.
                _AnimationTimeline.BeginTime = Common.ClrUtils.UnWrap<System.TimeSpan?>(value);
            } 
        }

        [DispId(5)]
        public Double DecelerationRatio
        {
            get 
            {
                return (Double) _AnimationTimeline.DecelerationRatio;
            } 
            
            set
            {
                _AnimationTimeline.DecelerationRatio = (Double) value;
            } 
        }

        /// <summary>
        /// The getter's cast turns the platform value into the Duration type named in the
        /// signature. The setter casts explicitly back to System.Windows.Duration before assigning.
        /// </summary>
        [DispId(6)]
        public Duration Duration
        {
            get 
            {
                return (Duration) _AnimationTimeline.Duration;
            } 
            
            set
            {
                _AnimationTimeline.Duration = (System.Windows.Duration) value;
            } 
        }

        /// <summary>
        /// The platform enum is used directly, so no wrapper conversion happens in either
        /// direction.
        /// </summary>
        [DispId(7)]
        public System.Windows.Media.Animation.FillBehavior FillBehavior
        {
            get 
            {
                return (System.Windows.Media.Animation.FillBehavior) _AnimationTimeline.FillBehavior;
            } 
            
            set
            {
                _AnimationTimeline.FillBehavior = (System.Windows.Media.Animation.FillBehavior) value;
            } 
        }

        [DispId(8)]
        public string Name
        {
            get 
            {
                return _AnimationTimeline.Name;
            } 
            
            set
            {
                _AnimationTimeline.Name = (string) value;
            } 
        }

        /// <summary>
        /// Converts like Duration: a cast into the signature's RepeatBehavior type on read, and an
        /// explicit cast back to the platform RepeatBehavior on write.
        /// </summary>
        [DispId(9)]
        public RepeatBehavior RepeatBehavior
        {
            get 
            {
                return (RepeatBehavior) _AnimationTimeline.RepeatBehavior;
            } 
            
            set
            {
                _AnimationTimeline.RepeatBehavior = (System.Windows.Media.Animation.RepeatBehavior) value;
            } 
        }

        [DispId(10)]
        public Double SpeedRatio
        {
            get 
            {
                return (Double) _AnimationTimeline.SpeedRatio;
            } 
            
            set
            {
                _AnimationTimeline.SpeedRatio = (Double) value;
            } 
        }

        [DispId(11)]
        public bool HasAnimatedProperties
        {  
            get
            {
                return (bool) _AnimationTimeline.HasAnimatedProperties;
            }
        }

        [DispId(12)]
        public bool CanFreeze
        {  
            get
            {
                return (bool) _AnimationTimeline.CanFreeze;
            }
        }

        /// <summary>
        /// Becomes true once Freeze has run on the inner object. After that, the setters above fail
        /// inside the platform, because a frozen Freezable cannot be modified.
        /// </summary>
        [DispId(13)]
        public bool IsFrozen
        {  
            get
            {
                return (bool) _AnimationTimeline.IsFrozen;
            }
        }

        [DispId(14)]
        public DependencyObjectType DependencyObjectType
        {  
            get
            {
                return (DependencyObjectType) _AnimationTimeline.DependencyObjectType;
            }
        }

        [DispId(15)]
        public bool IsSealed
        {  
            get
            {
                return (bool) _AnimationTimeline.IsSealed;
            }
        }

        /// <summary>
        /// The platform dispatcher is cast into the wrapper type. CheckAccess and VerifyAccess
        /// below compare the calling thread against this dispatcher.
        /// </summary>
        [DispId(16)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {  
            get
            {
                return (VallaRel.Windows.Threading.Dispatcher) _AnimationTimeline.Dispatcher;
            }
        }

  /// <summary>
  /// Each of the six events gets six members: Add and Remove for an EventHandler, for a pointer
  /// pair, and for a Delegate. Here the caller's handler goes to KeepHandler together with the
  /// event name, the inner timeline and a lambda that forwards sender and args. The delegate
  /// KeepHandler returns is the one attached, and a null handler is ignored.
  /// </summary>
  [DispId(17)]
        public void Add_CurrentStateInvalidated(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// The -= removes only a delegate equal to one attached earlier. The lambda written here is
        /// a new instance, so removal depends on TakeHandler returning the delegate recorded for
        /// the same name, timeline and handler.
        /// </summary>
        [DispId(18)]
        public void Remove_CurrentStateInvalidated(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// No delegate is attached by this member itself. The event name, the inner timeline and
        /// both pointers go to RegisterEventCallBack, and the matching Remove must later be given
        /// the same FunctionPointer.
        /// </summary>
        [DispId(19)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The registration is identified by the event name, the timeline and FunctionPointer
        /// alone, so the object pointer given to Add is not needed here.
        /// </summary>
        [DispId(20)]
        public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, FunctionPointer);
        }

        /// <summary>
        /// Follows the same registration path as the pointer form, but the registration is keyed by
        /// ADelegate, which the Delegate Remove overload must receive again.
        /// </summary>
        [DispId(21)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, ADelegate);
        }

        [DispId(22)]
        public void Remove_CurrentStateInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, ADelegate);
        }

        /// <summary>
        /// Repeats the CurrentStateInvalidated pattern under the name CurrentTimeInvalidated. Each
        /// Add and its Remove must pass the same string to ClrEventCallbacks, or the stored handler
        /// is not found.
        /// </summary>
        [DispId(23)]
        public void Add_CurrentTimeInvalidated(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(24)]
        public void Remove_CurrentTimeInvalidated(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(25)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, FunctionPointer);
        }

        [DispId(26)]
        public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, FunctionPointer);
        }

        [DispId(27)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, ADelegate);
        }

        [DispId(28)]
        public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, ADelegate);
        }

        /// <summary>
        /// Repeats the same six-member pattern, with the string CurrentGlobalSpeedInvalidated
        /// keying every ClrEventCallbacks call.
        /// </summary>
        [DispId(29)]
        public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(30)]
        public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(31)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, FunctionPointer);
        }

        [DispId(32)]
        public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, FunctionPointer);
        }

        [DispId(33)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, ADelegate);
        }

        [DispId(34)]
        public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, ADelegate);
        }

        /// <summary>
        /// Repeats the same pattern for Completed. As with the others, a null EventHandler is
        /// silently skipped in both Add and Remove.
        /// </summary>
        [DispId(35)]
        public void Add_Completed(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(36)]
        public void Remove_Completed(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(37)]
        public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, FunctionPointer);
        }

        [DispId(38)]
        public void Remove_Completed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, FunctionPointer);
        }

        [DispId(39)]
        public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, ADelegate);
        }

        [DispId(40)]
        public void Remove_Completed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, ADelegate);
        }

        /// <summary>
        /// Repeats the same pattern keyed by RemoveRequested. The pointer and Delegate forms have
        /// no null check, so their arguments reach ClrEventCallbacks unchanged.
        /// </summary>
        [DispId(41)]
        public void Add_RemoveRequested(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(42)]
        public void Remove_RemoveRequested(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(43)]
        public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, FunctionPointer);
        }

        [DispId(44)]
        public void Remove_RemoveRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, FunctionPointer);
        }

        [DispId(45)]
        public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, ADelegate);
        }

        [DispId(46)]
        public void Remove_RemoveRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, ADelegate);
        }

        /// <summary>
        /// Repeats the same pattern for Changed, the last of the six events exposed here.
        /// </summary>
        [DispId(47)]
        public void Add_Changed(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(48)]
        public void Remove_Changed(EventHandler Event)
        {
            if ( Event != null )
            {
                _AnimationTimeline.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _AnimationTimeline, Event, (object sender, System.EventArgs e) =>
                {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [DispId(49)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, FunctionPointer);
        }

        [DispId(50)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, FunctionPointer);
        }

        [DispId(51)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, DelphiObject, ADelegate);
        }

        [DispId(52)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", (System.Windows.Media.Animation.AnimationTimeline) _AnimationTimeline, ADelegate);
        }

        /// <summary>
        /// The platform Clone returns a modifiable copy, and the cast wraps it through the implicit
        /// operator above. The result is a new wrapper over a separate timeline, so changes to it
        /// do not affect this one.
        /// </summary>
        [DispId(53)]
        public AnimationTimeline Clone()
        {
            return (AnimationTimeline) _AnimationTimeline.Clone();
        }


        /// <summary>
        /// The clock comes back wrapped as AnimationClock, the type that GetCurrentValue and
        /// ApplyAnimationClock below accept.
        /// </summary>
        [DispId(54)]
        public AnimationClock CreateClock()
        {
            return (AnimationClock) _AnimationTimeline.CreateClock();
        }


        /// <summary>
        /// Both value arguments are unwrapped so the platform sees raw values, and the clock is
        /// cast to the platform AnimationClock. The raw result is returned as a plain object.
        /// </summary>
        [DispId(55)]
        public object GetCurrentValue(object defaultOriginValue, object defaultDestinationValue, AnimationClock animationClock)
        {
            return (object) _AnimationTimeline.GetCurrentValue(Common.ClrUtils.UnwrapObject(defaultOriginValue), Common.ClrUtils.UnwrapObject(defaultDestinationValue), (System.Windows.Media.Animation.AnimationClock) animationClock);
        }

        /// <summary>
        /// Runs the same computation as the object overload, then wraps the result again with
        /// AsClrObject for callers that work in ClrObject values.
        /// </summary>
        [DispId(56)]
        public ClrObject GetCurrentValue(ClrObject defaultOriginValue, ClrObject defaultDestinationValue, AnimationClock animationClock)
        {
            return (ClrObject) Common.ClrUtils.AsClrObject(_AnimationTimeline.GetCurrentValue(Common.ClrUtils.UnwrapObject(defaultOriginValue), Common.ClrUtils.UnwrapObject(defaultDestinationValue), (System.Windows.Media.Animation.AnimationClock) animationClock));
        }

        /// <summary>
        /// The copy is exposed through the Timeline wrapper type, not through AnimationTimeline.
        /// </summary>
        [DispId(57)]
        public Timeline CloneCurrentValue()
        {
            return (Timeline) _AnimationTimeline.CloneCurrentValue();
        }


        /// <summary>
        /// Unlike the parameterless CreateClock, this overload returns the general Clock wrapper.
        /// </summary>
        [DispId(58)]
        public Clock CreateClock(bool hasControllableRoot)
        {
            return (Clock) _AnimationTimeline.CreateClock(hasControllableRoot);
        }


        /// <summary>
        /// Without a HandoffBehavior argument, the platform uses SnapshotAndReplace, which replaces
        /// any clocks already running on dp.
        /// </summary>
        [DispId(59)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
        {
            _AnimationTimeline.ApplyAnimationClock((System.Windows.DependencyProperty) dp, (System.Windows.Media.Animation.AnimationClock) clock);
        }


        [DispId(60)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _AnimationTimeline.ApplyAnimationClock((System.Windows.DependencyProperty) dp, (System.Windows.Media.Animation.AnimationClock) clock, handoffBehavior);
        }


        /// <summary>
        /// The implicit operator turns a null animation wrapper into null. The platform treats that
        /// as a request to remove the animations on dp.
        /// </summary>
        [DispId(61)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
        {
            _AnimationTimeline.BeginAnimation((System.Windows.DependencyProperty) dp, (System.Windows.Media.Animation.AnimationTimeline) animation);
        }


        [DispId(62)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _AnimationTimeline.BeginAnimation((System.Windows.DependencyProperty) dp, (System.Windows.Media.Animation.AnimationTimeline) animation, handoffBehavior);
        }


        /// <summary>
        /// Returns the raw base value of dp, meaning its value without animations, as a plain
        /// object.
        /// </summary>
        [DispId(63)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return (object) _AnimationTimeline.GetAnimationBaseValue((System.Windows.DependencyProperty) dp);
        }


        /// <summary>
        /// Performs the same call as GetAnimationBaseValue but returns a ClrObject. The trailing
        /// underscore is needed because C# cannot overload on return type alone with an identical
        /// parameter list.
        /// </summary>
        [DispId(64)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return (ClrObject) Common.ClrUtils.AsClrObject(_AnimationTimeline.GetAnimationBaseValue((System.Windows.DependencyProperty) dp));
        }


        /// <summary>
        /// GetAsFrozen freezes a copy of the base values. GetCurrentValueAsFrozen below freezes a
        /// copy of the current animated values. Neither one freezes the inner timeline.
        /// </summary>
        [DispId(65)]
        public Freezable GetAsFrozen()
        {
            return (Freezable) _AnimationTimeline.GetAsFrozen();
        }


        [DispId(66)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return (Freezable) _AnimationTimeline.GetCurrentValueAsFrozen();
        }


        /// <summary>
        /// The platform throws InvalidOperationException when the object cannot be frozen, so
        /// callers can test CanFreeze first. Freezing is one-way.
        /// </summary>
        [DispId(67)]
        public void Freeze()
        {
            _AnimationTimeline.Freeze();
        }


        /// <summary>
        /// The argument is unwrapped so that comparison is made against the inner object. Because
        /// GetHashCode also forwards, wrappers over one timeline compare equal and hash alike.
        /// </summary>
        [DispId(68)]
        public override bool Equals(object obj)
        {
            return (bool) _AnimationTimeline.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(69)]
        new public bool Equals(ClrObject obj)
        {
            return (bool) _AnimationTimeline.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(70)]
        public override int GetHashCode()
        {
            return (int) _AnimationTimeline.GetHashCode();
        }


        /// <summary>
        /// Returns the value of dp as a plain object. GetValue_ below returns the same value
        /// wrapped as a ClrObject.
        /// </summary>
        [DispId(71)]
        public object GetValue(DependencyProperty dp)
        {
            return (object) _AnimationTimeline.GetValue((System.Windows.DependencyProperty) dp);
        }


        [DispId(72)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return (ClrObject) Common.ClrUtils.AsClrObject(_AnimationTimeline.GetValue((System.Windows.DependencyProperty) dp));
        }


        /// <summary>
        /// The value is unwrapped first, so a wrapper passed in is stored as its platform object,
        /// not as the wrapper.
        /// </summary>
        [DispId(73)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _AnimationTimeline.SetValue((System.Windows.DependencyProperty) dp, Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(74)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _AnimationTimeline.SetValue((System.Windows.DependencyProperty) dp, Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Unlike SetValue, the platform SetCurrentValue changes the effective value without
        /// replacing its value source, so existing bindings or styles on dp are kept.
        /// </summary>
        [DispId(75)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _AnimationTimeline.SetCurrentValue((System.Windows.DependencyProperty) dp, Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(76)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _AnimationTimeline.SetCurrentValue((System.Windows.DependencyProperty) dp, Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Takes a DependencyPropertyKey, which is the platform's way to write read-only dependency
        /// properties.
        /// </summary>
        [DispId(77)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _AnimationTimeline.SetValue((System.Windows.DependencyPropertyKey) key, Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(78)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _AnimationTimeline.SetValue((System.Windows.DependencyPropertyKey) key, Common.ClrUtils.UnwrapObject(value));
        }


        [DispId(79)]
        public void ClearValue(DependencyProperty dp)
        {
            _AnimationTimeline.ClearValue((System.Windows.DependencyProperty) dp);
        }


        [DispId(80)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _AnimationTimeline.ClearValue((System.Windows.DependencyPropertyKey) key);
        }


        [DispId(81)]
        public void CoerceValue(DependencyProperty dp)
        {
            _AnimationTimeline.CoerceValue((System.Windows.DependencyProperty) dp);
        }


        [DispId(82)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _AnimationTimeline.InvalidateProperty((System.Windows.DependencyProperty) dp);
        }


        /// <summary>
        /// When dp has no local value, the platform returns DependencyProperty.UnsetValue rather
        /// than null.
        /// </summary>
        [DispId(83)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return (object) _AnimationTimeline.ReadLocalValue((System.Windows.DependencyProperty) dp);
        }


        [DispId(84)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return (ClrObject) Common.ClrUtils.AsClrObject(_AnimationTimeline.ReadLocalValue((System.Windows.DependencyProperty) dp));
        }


        [DispId(85)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator) _AnimationTimeline.GetLocalValueEnumerator();
        }


        /// <summary>
        /// Returns false instead of throwing when the calling thread is not the dispatcher's
        /// thread. VerifyAccess below throws InvalidOperationException in that case.
        /// </summary>
        [DispId(86)]
        public bool CheckAccess()
        {
            return (bool) _AnimationTimeline.CheckAccess();
        } 

        [DispId(87)]
        public void VerifyAccess()
        {
            _AnimationTimeline.VerifyAccess();
        }

        [DispId(88)]
        public override string ToString()
        {
            return _AnimationTimeline.ToString();
        }

        /// <summary>
        /// Passes the inner object itself to Wrap, so the returned Timeline view refers to the same
        /// platform timeline.
        /// </summary>
        [DispId(89)]
        public Timeline AsTimeline()
        {
            return (Timeline) Common.ClrUtils.Wrap<Timeline>(_AnimationTimeline);
        }

        [DispId(90)]
        public IAnimatable AsIAnimatable()
        {
            return (IAnimatable) Common.ClrUtils.Wrap<IAnimatable>(_AnimationTimeline);
        }

        /// <summary>
        /// Hides Object.GetType and reports the platform timeline's type. GetWrappedType below goes
        /// through base.GetType instead, so the two methods return different types.
        /// </summary>
        [DispId(91)]
        new public Type GetType()
        {
            return (Type) _AnimationTimeline.GetType();
        }

        [DispId(92)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the inner object as is, the same value the implicit operator to the platform
        /// type yields.
        /// </summary>
        [DispId(93)]
        public object Unwrap()
        {
            return (object) _AnimationTimeline;
        }
        /// <summary>
        /// ClrUtils.AsPointer is given the inner timeline, not this wrapper.
        /// </summary>
        [DispId(94)]
        public IntPtr AsPointer()
        {
            return (IntPtr) Common.ClrUtils.AsPointer(_AnimationTimeline);
        }

        [DispId(95)]
        public ClrObject AsClrObject()
        {
            return (ClrObject) Common.ClrUtils.AsClrObject(_AnimationTimeline);
        }
     
  }
}
