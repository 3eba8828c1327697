using System;
using System.Windows;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Threading;
using VallaRel.Common;
namespace VallaRel.Windows.Media
{
    ///<summary>
    /// Summary description for CacheMode class.
    ///</summary>
    public class CacheMode : IClrObject
    {
        /// <summary>
        /// The single WPF instance every member forwards to. Only the constructor assigns it, and
        /// Unwrap returns it as is, so the host and this wrapper act on the same object.
        /// </summary>
        private System.Windows.Media.CacheMode _CacheMode;
        /// <summary>
        /// A null argument is stored without a check, and every member then throws
        /// NullReferenceException. The implicit conversions below never build a wrapper around
        /// null.
        /// </summary>
        public CacheMode(System.Windows.Media.CacheMode cacheMode)
        {
            _CacheMode = cacheMode;
        }
        public CacheMode(Animatable animatable)
            : this(ClrUtils.UnWrap<System.Windows.Media.CacheMode>(animatable))
        {
        }
        /// <summary>
        /// Null maps to null in both directions, so an absent value crosses the host boundary as
        /// null rather than as a wrapper whose members would all throw.
        /// </summary>
        public static implicit operator CacheMode(System.Windows.Media.CacheMode cacheMode)
        {
            if (cacheMode == null)
                return null;
            else
                return new CacheMode(cacheMode);
        }
        public static implicit operator System.Windows.Media.CacheMode(CacheMode cacheMode)
        {
            if (cacheMode == null)
                return null;
            else
                return cacheMode._CacheMode;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is another type. A
        /// ClrObject holding a Geometry cannot become a CacheMode.
        /// </summary>
        public static implicit operator CacheMode(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new CacheMode((System.Windows.Media.CacheMode)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Gives the host a handle to the inner WPF object, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(CacheMode cacheMode)
        {
            if (cacheMode == null)
                return null;
            else
                return ClrUtils.AsClrObject(cacheMode._CacheMode);
        }

        ///<summary>
        /// Summary description for CacheMode.HasAnimatedProperties property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool HasAnimatedProperties
        {
            // Dispatch IDs are numbered per class and the host calls members by number, so
            // changing or reusing one breaks hosts bound to it. DispId 0 is HasAnimatedProperties
            // here but Transform in Geometry.
            get { return _CacheMode.HasAnimatedProperties; }
        }

        ///<summary>
        /// Summary description for CacheMode.CanFreeze property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanFreeze
        {
            get { return _CacheMode.CanFreeze; }
        }

        ///<summary>
        /// Summary description for CacheMode.IsFrozen property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsFrozen
        {
            get { return _CacheMode.IsFrozen; }
        }

        ///<summary>
        /// Summary description for CacheMode.DependencyObjectType property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public DependencyObjectType DependencyObjectType
        {
            get { return _CacheMode.DependencyObjectType; }
        }

        ///<summary>
        /// Summary description for CacheMode.IsSealed property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSealed
        {
            get { return _CacheMode.IsSealed; }
        }

        ///<summary>
        /// Summary description for CacheMode.Dispatcher property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            // Reaches the host through an implicit conversion to the wrapper dispatcher. A frozen
            // WPF object has no dispatcher, so the underlying value is null after Freeze.
            get { return _CacheMode.Dispatcher; }
        }

        ///<summary>
        /// Summary description for CacheMode.Changed event.
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored. Each call attaches a new lambda, so adding the same
            // handler twice makes it run twice per change.
            if (Event != null)
                _CacheMode.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _CacheMode, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
                _CacheMode.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _CacheMode, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Removal is looked up by the event name, this WPF instance and the callback, so
            // Remove_Changed must pass the same function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _CacheMode, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _CacheMode, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // To remove this registration, Remove_Changed must pass the same Delegate instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _CacheMode, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _CacheMode, ADelegate);
        }
        ///<summary>
        /// Summary description for CacheMode.Clone methodClone
        ///</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public CacheMode Clone()
        {
            // Goes through the implicit operator, so the host gets a new wrapper around an
            // unfrozen deep copy. CloneCurrentValue copies animated properties at their current
            // values instead of their base values.
            return _CacheMode.Clone();
        }

        ///<summary>
        /// Summary description for CacheMode.CloneCurrentValue methodCloneCurrentValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public CacheMode CloneCurrentValue()
        {
            return _CacheMode.CloneCurrentValue();
        }

        ///<summary>
        /// Summary description for CacheMode.ApplyAnimationClock methodApplyAnimationClock
        ///</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            // Without a HandoffBehavior, SnapshotAndReplace is used. A null clock removes the
            // property's animations.
            _CacheMode.ApplyAnimationClock(dp, clock);
        }

        ///<summary>
        /// Summary description for CacheMode.ApplyAnimationClock methodApplyAnimationClock
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _CacheMode.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

        ///<summary>
        /// Summary description for CacheMode.BeginAnimation methodBeginAnimation
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            // A null animation removes the property's animations. The base value stays in place.
            _CacheMode.BeginAnimation(dp, animation);
        }

        ///<summary>
        /// Summary description for CacheMode.BeginAnimation methodBeginAnimation
        ///</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _CacheMode.BeginAnimation(dp, animation, handoffBehavior);
        }

        ///<summary>
        /// Summary description for CacheMode.GetAnimationBaseValue methodGetAnimationBaseValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            // Returns the value the property would have without its animations.
            return _CacheMode.GetAnimationBaseValue(dp);
        }

        ///<summary>
        /// Summary description for CacheMode.GetAnimationBaseValue methodGetAnimationBaseValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            // The trailing-underscore variants return a ClrObject handle for the host instead of a
            // raw object.
            return ClrUtils.AsClrObject(_CacheMode.GetAnimationBaseValue(dp));
        }

        ///<summary>
        /// Summary description for CacheMode.GetAsFrozen methodGetAsFrozen
        ///</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Freezable GetAsFrozen()
        {
            // Returns a frozen copy and leaves this instance unfrozen. GetCurrentValueAsFrozen
            // does the same from current animated values.
            return _CacheMode.GetAsFrozen();
        }

        ///<summary>
        /// Summary description for CacheMode.GetCurrentValueAsFrozen methodGetCurrentValueAsFrozen
        ///</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return _CacheMode.GetCurrentValueAsFrozen();
        }

        ///<summary>
        /// Summary description for CacheMode.Freeze methodFreeze
        ///</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Freeze()
        {
            // WPF throws InvalidOperationException when CanFreeze is false. After freezing,
            // SetValue, ClearValue and animation calls throw, and the instance can be read from
            // any thread.
            _CacheMode.Freeze();
        }

        ///<summary>
        /// Summary description for CacheMode.Equals methodEquals
        ///</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the WPF objects are compared. GetHashCode also
            // forwards, so wrappers that compare equal hash alike.
            return _CacheMode.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///<summary>
        /// Summary description for CacheMode.Equals methodEquals wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _CacheMode.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///<summary>
        /// Summary description for CacheMode.GetHashCode methodGetHashCode
        ///</summary>
        [System.Runtime.InteropServices.DispId(25)]
        public override int GetHashCode()
        {
            return _CacheMode.GetHashCode();
        }

        ///<summary>
        /// Summary description for CacheMode.GetValue methodGetValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object GetValue(DependencyProperty dp)
        {
            return _CacheMode.GetValue(dp);
        }

        ///<summary>
        /// Summary description for CacheMode.GetValue methodGetValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_CacheMode.GetValue(dp));
        }

        ///<summary>
        /// Summary description for CacheMode.SetValue methodSetValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // Values are unwrapped before they reach WPF, so a wrapper or a ClrObject arrives as
            // its inner object.
            _CacheMode.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for CacheMode.SetValue methodSetValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _CacheMode.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for CacheMode.SetCurrentValue methodSetCurrentValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Changes the effective value but keeps its source, so an existing binding or style
            // stays in effect.
            _CacheMode.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for CacheMode.SetCurrentValue methodSetCurrentValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(31)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _CacheMode.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for CacheMode.SetValue methodSetValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            // The DependencyPropertyKey overloads are the only way to set or clear read-only
            // dependency properties.
            _CacheMode.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for CacheMode.SetValue methodSetValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(33)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _CacheMode.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for CacheMode.ClearValue methodClearValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void ClearValue(DependencyProperty dp)
        {
            _CacheMode.ClearValue(dp);
        }

        ///<summary>
        /// Summary description for CacheMode.ClearValue methodClearValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _CacheMode.ClearValue(key);
        }

        ///<summary>
        /// Summary description for CacheMode.CoerceValue methodCoerceValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void CoerceValue(DependencyProperty dp)
        {
            _CacheMode.CoerceValue(dp);
        }

        ///<summary>
        /// Summary description for CacheMode.InvalidateProperty methodInvalidateProperty
        ///</summary>
        [System.Runtime.InteropServices.DispId(37)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _CacheMode.InvalidateProperty(dp);
        }

        ///<summary>
        /// Summary description for CacheMode.ReadLocalValue methodReadLocalValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(38)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _CacheMode.ReadLocalValue(dp);
        }

        ///<summary>
        /// Summary description for CacheMode.ReadLocalValue methodReadLocalValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_CacheMode.ReadLocalValue(dp));
        }

        ///<summary>
        /// Summary description for CacheMode.GetLocalValueEnumerator methodGetLocalValueEnumerator
        ///</summary>
        [System.Runtime.InteropServices.DispId(40)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _CacheMode.GetLocalValueEnumerator();
        }

        ///<summary>
        /// Summary description for CacheMode.CheckAccess methodCheckAccess
        ///</summary>
        [System.Runtime.InteropServices.DispId(41)]
        public bool CheckAccess()
        {
            // Returns true only on the thread that owns the dispatcher. VerifyAccess throws
            // InvalidOperationException instead of returning false.
            return _CacheMode.CheckAccess();
        }

        ///<summary>
        /// Summary description for CacheMode.VerifyAccess methodVerifyAccess
        ///</summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void VerifyAccess()
        {
            _CacheMode.VerifyAccess();
        }

        ///<summary>
        /// Summary description for CacheMode.ToString methodToString
        ///</summary>
        [System.Runtime.InteropServices.DispId(43)]
        public override string ToString()
        {
            return _CacheMode.ToString();
        }

        ///<summary>
        /// Summary description for CacheMode.AsAnimatable methodAsAnimatable
        ///</summary>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable()
        {
            // Exposes this instance through the Animatable and IAnimatable wrappers for hosts that
            // call members declared there.
            return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable>(_CacheMode);
        }

        ///<summary>
        /// Summary description for CacheMode.AsIAnimatable methodAsIAnimatable
        ///</summary>
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_CacheMode);
        }
        ///<summary>
        /// Summary description for CacheMode.GetType methodGetType
        ///</summary>
        [System.Runtime.InteropServices.DispId(46)]
        public new Type GetType()
        {
            // `new` hides Object.GetType only when the static type is this class. Through an
            // object reference, the call returns this wrapper's type. This member returns the WPF
            // instance's type, and GetWrappedType returns the wrapper's.
            return _CacheMode.GetType();
        }
        ///<summary>
        /// Summary description for CacheMode.GetWrappedType methodGetWrappedType
        ///</summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        ///<summary>
        /// Summary description for CacheMode.Unwrap methodUnwrap
        ///</summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            return _CacheMode;
        }
        ///<summary>
        /// Summary description for CacheMode.AsPointer methodAsPointer
        ///</summary>
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CacheMode);
        }
        ///<summary>
        /// Summary description for CacheMode.AsClrObject methodAsClrObject
        ///</summary>
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CacheMode);
        }
    }
}
