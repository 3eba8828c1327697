/*
 * Wraps one WPF Animatable so late-bound callers can reach its animation, freezing,
 * dependency-property and dispatcher members through fixed DispId numbers. Each member forwards to
 * the single instance held in _Animatable. Incoming values pass through ClrUtils.UnwrapObject
 * before reaching WPF. Results come back either raw or through ClrUtils helpers such as
 * AsClrObject and Wrap. The implicit conversions let the wrapper, the WPF Animatable and ClrObject
 * stand in for one another, mapping null to null. The Changed event can be subscribed in three
 * ways, each paired with its own removal method.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;

using VallaRel.Common;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows.Media.Animation
{
    public class Animatable : IClrObject
    {
        /// <summary>
        /// The wrapped WPF object. It is set only by a constructor, and every member reads it
        /// without a null check.
        /// </summary>
        private System.Windows.Media.Animation.Animatable _Animatable;

        public Animatable(System.Windows.Media.Animation.Animatable animatable)
        {
            _Animatable = animatable;
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the Freezable wrapper back into the WPF Animatable, then this
        /// chains to the first constructor.
        /// </summary>
        public Animatable(Freezable freezable)
            :this(ClrUtils.UnWrap<System.Windows.Media.Animation.Animatable>(freezable)){ }

        /// <summary>
        /// Null stays null, so a null WPF reference converts to a null wrapper rather than to a
        /// wrapper around nothing.
        /// </summary>
        public static implicit operator Animatable(System.Windows.Media.Animation.Animatable animatable)
        {
            if (animatable != null)
                return new Animatable(animatable);

            return null;
        }

        public static implicit operator System.Windows.Media.Animation.Animatable(Animatable animatable)
        {
            if (animatable != null)
                return animatable._Animatable;

            return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and then cast. The cast throws InvalidCastException if the
        /// object inside is some other type.
        /// </summary>
        public static implicit operator Animatable(ClrObject rObject)
        {
            if (rObject != null)
                return new Animatable((System.Windows.Media.Animation.Animatable)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(Animatable animatable)
        {
            if (animatable != null)
                return ClrUtils.AsClrObject(animatable._Animatable);

            return null;
        }

        /// <summary>
        /// DispId fixes each member's dispatch identifier. Renumbering a member changes which
        /// member an existing late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public bool HasAnimatedProperties
        {
            get
            {
                return _Animatable.HasAnimatedProperties;
            }
        }

        [DispId(1)]
        public bool CanFreeze
        {
            get
            {
                return _Animatable.CanFreeze;
            }
        }

        [DispId(2)]
        public bool IsFrozen
        {
            get
            {
                return _Animatable.IsFrozen;
            }
        }

        [DispId(3)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return _Animatable.DependencyObjectType;
            }
        }

        [DispId(4)]
        public bool IsSealed
        {
            get
            {
                return _Animatable.IsSealed;
            }
        }

        /// <summary>
        /// The return type is the VallaRel dispatcher wrapper, so the WPF Dispatcher is converted
        /// into it by that type's conversion.
        /// </summary>
        [DispId(5)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _Animatable.Dispatcher;
            }
        }

        /// <summary>
        /// Subscribes a lambda adapter rather than Event itself. KeepHandler records that adapter
        /// under "Changed", the wrapped object and Event, which lets Remove_Changed find the same
        /// delegate again. A null handler is ignored.
        /// </summary>
        [DispId(6)]
        public void Add_Changed(EventHandler Event)
        {
            if (Event != null)
                _Animatable.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Animatable, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        [DispId(7)]
        public void Remove_Changed(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_Changed subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _Animatable.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Animatable, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// ClrEventCallbacks tracks this callback under "Changed" and the wrapped object, together
        /// with DelphiObject and FunctionPointer. To undo it, call Remove_Changed(IntPtr) with the
        /// same FunctionPointer.
        /// </summary>
        [DispId(8)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Animatable, DelphiObject, FunctionPointer);
        }

        [DispId(9)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Animatable, FunctionPointer);
        }

        /// <summary>
        /// Works like the pointer overload but takes a Delegate. Undo it with
        /// Remove_Changed(Delegate), passing the same delegate.
        /// </summary>
        [DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Animatable, DelphiObject, ADelegate);
        }

        [DispId(11)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Animatable, ADelegate);
        }

        /// <summary>
        /// The explicit cast goes through the implicit conversion above, so the result is a new
        /// wrapper, or null if Clone returned null. In WPF, Clone gives a modifiable copy even when
        /// this object is frozen.
        /// </summary>
        [DispId(12)]
        public Animatable Clone()
        {
            return (Animatable)_Animatable.Clone();
        }

        [DispId(13)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
        {
            _Animatable.ApplyAnimationClock(dp, clock);
        }

        /// <summary>
        /// HandoffBehavior decides what happens to animations already running on dp.
        /// SnapshotAndReplace replaces them, while Compose adds the new clock after them.
        /// </summary>
        [DispId(14)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _Animatable.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

        /// <summary>
        /// In WPF, passing a null animation removes the animations on dp.
        /// </summary>
        [DispId(15)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
        {
            _Animatable.BeginAnimation(dp, animation);
        }

        [DispId(16)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _Animatable.BeginAnimation(dp, animation, handoffBehavior);
        }

        [DispId(17)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _Animatable.GetAnimationBaseValue(dp);
        }

        /// <summary>
        /// The trailing underscore separates this ClrObject-returning form from
        /// GetAnimationBaseValue, because C# overloads cannot differ only by return type. GetValue_
        /// and ReadLocalValue_ follow the same rule.
        /// </summary>
        [DispId(18)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Animatable.GetAnimationBaseValue(dp));
        }

        /// <summary>
        /// Copies the current values, so animated properties are captured at their present animated
        /// value rather than their base value.
        /// </summary>
        [DispId(19)]
        public Freezable CloneCurrentValue()
        {
            return (Freezable)_Animatable.CloneCurrentValue();
        }

        [DispId(20)]
        public Freezable GetAsFrozen()
        {
            // Returns a frozen copy and leaves the wrapped object unfrozen.
            // GetCurrentValueAsFrozen does the same using the current animated values.
            return (Freezable)_Animatable.GetAsFrozen();
        }

        [DispId(21)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return (Freezable)_Animatable.GetCurrentValueAsFrozen();
        }

        /// <summary>
        /// WPF throws InvalidOperationException when CanFreeze is false.
        /// </summary>
        [DispId(22)]
        public void Freeze()
        {
            _Animatable.Freeze();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison. GetHashCode below
        /// also defers to the wrapped object, which keeps equality and hashing consistent.
        /// </summary>
        [DispId(23)]
        public override bool Equals(object obj)
        {
            return _Animatable.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _Animatable.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public override int GetHashCode()
        {
            return _Animatable.GetHashCode();
        }

        [DispId(26)]
        public object GetValue(DependencyProperty dp)
        {
            return _Animatable.GetValue(dp);
        }

        [DispId(27)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Animatable.GetValue(dp));
        }

        /// <summary>
        /// Both SetValue overloads, the SetCurrentValue pair and the key-based pair all pass value
        /// through ClrUtils.UnwrapObject before it reaches the property system.
        /// </summary>
        [DispId(28)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _Animatable.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _Animatable.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Changes the effective value without replacing the value source, so bindings or styles
        /// set on dp stay in place.
        /// </summary>
        [DispId(30)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _Animatable.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(31)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _Animatable.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The DependencyPropertyKey forms set or clear read-only dependency properties, which the
        /// plain DependencyProperty forms reject.
        /// </summary>
        [DispId(32)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _Animatable.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(33)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _Animatable.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(34)]
        public void ClearValue(DependencyProperty dp)
        {
            _Animatable.ClearValue(dp);
        }

        [DispId(35)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _Animatable.ClearValue(key);
        }

        [DispId(36)]
        public void CoerceValue(DependencyProperty dp)
        {
            _Animatable.CoerceValue(dp);
        }

        [DispId(37)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _Animatable.InvalidateProperty(dp);
        }

        [DispId(38)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _Animatable.ReadLocalValue(dp);
        }

        [DispId(39)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Animatable.ReadLocalValue(dp));
        }

        [DispId(40)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _Animatable.GetLocalValueEnumerator();
        }

        /// <summary>
        /// Returns whether the calling thread owns the wrapped object's dispatcher. VerifyAccess
        /// throws InvalidOperationException in that case instead of returning false.
        /// </summary>
        [DispId(41)]
        public bool CheckAccess()
        {
            return _Animatable.CheckAccess();
        }

        [DispId(42)]
        public void VerifyAccess()
        {
            _Animatable.VerifyAccess();
        }

        [DispId(43)]
        public override string ToString()
        {
            return _Animatable.ToString();
        }

        /// <summary>
        /// Presents the same inner object as a Freezable wrapper through ClrUtils.Wrap.
        /// AsIAnimatable does the same for IAnimatable.
        /// </summary>
        [DispId(44)]
        public Freezable AsFreezable()
        {
            return ClrUtils.Wrap<Freezable>(_Animatable);
        }

        [DispId(45)]
        public IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<IAnimatable>(_Animatable);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped WPF object's runtime type. GetWrappedType
        /// reports this wrapper's own class.
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return _Animatable.GetType();
        }

        [DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all hand out the inner WPF object, raw or through
        /// ClrUtils, rather than this wrapper.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return _Animatable;
        }

        [DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Animatable);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Animatable);
        }
    }

}
