/*
 * Exposes a WPF System.Windows.Media.Effects.Effect as an IClrObject, with each DispId-numbered
 * member forwarding to the single effect held in _Effect. Values crossing the boundary are
 * converted through ClrUtils helpers or casts, so the WPF effect only receives its own types.
 * Implicit operators convert between the wrapper, the raw WPF effect and a ClrObject, mapping null
 * to null. Changed-event handlers and pointer callbacks are registered with the ClrEventCallbacks
 * singleton under the name "Changed" and the wrapped effect.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Media.Effects
{
    public class Effect : IClrObject
    {
        /// <summary>
        /// The wrapped WPF effect, set only by the constructor; a null passed in is kept, and
        /// members that dereference it would then throw NullReferenceException.
        /// </summary>
        private System.Windows.Media.Effects.Effect _Effect;

        public Effect (System.Windows.Media.Effects.Effect effect)
        {
            _Effect = effect;
        }

        /// <summary>
        /// Pulls the underlying effect out of an Animatable wrapper with UnWrap and chains to the
        /// first constructor.
        /// </summary>
        public Effect (VallaRel.Windows.Media.Animation.Animatable animatable) : this (Common.ClrUtils.UnWrap<System.Windows.Media.Effects.Effect> (animatable))
        {
        }

        public static implicit operator Effect (System.Windows.Media.Effects.Effect effect) 
        {
            // A null effect converts to null instead of a wrapper around nothing.
            if (effect != null) return new Effect (effect);
            return null;
        }

        public static implicit operator System.Windows.Media.Effects.Effect (Effect effect) 
        {
            // Returns the held instance itself, so changes through the wrapper and through the raw
            // effect touch the same object.
            if (effect != null) return effect._Effect;
            return null;
        }

        public static implicit operator Effect (ClrObject rObject)
        {
            // A non-null ClrObject whose unwrapped object is not a WPF Effect makes the direct
            // cast throw InvalidCastException.
            if (rObject == null) return null; 
            else return new Effect ((System.Windows.Media.Effects.Effect)Common.ClrUtils.UnwrapObject (rObject));
        }
    
        public static implicit operator ClrObject (Effect effect) 
        {
            if (effect != null) return Common.ClrUtils.AsClrObject (effect._Effect);
            return null;
        }

        [DispId (0)]
        public bool HasAnimatedProperties 
        {
          get { return _Effect.HasAnimatedProperties; }
        }
        [DispId (1)]
        public bool CanFreeze 
        {
          get { return _Effect.CanFreeze; }
        }
        [DispId (2)]
        public bool IsFrozen 
        {
          // Once true, every SetValue, SetCurrentValue and ClearValue call below throws
          // InvalidOperationException.
          get { return _Effect.IsFrozen; }
        }
        [DispId (3)]
        public DependencyObjectType DependencyObjectType 
        {
          get { return (DependencyObjectType)_Effect.DependencyObjectType; }
        }
        [DispId (4)]
        public bool IsSealed 
        {
          get { return _Effect.IsSealed; }
        }
        [DispId (5)]
        public Windows.Threading.Dispatcher Dispatcher 
        {
          // WPF gives a frozen effect no dispatcher, so after Freeze the underlying value is null.
          get { return (Windows.Threading.Dispatcher)_Effect.Dispatcher; }
        }
        [DispId (6)]
        public void Add_Changed (EventHandler Event) 
        {
            // Null handlers are ignored. KeepHandler receives the event name, the effect, the
            // handler and a lambda casting WPF's EventArgs to VallaRel.EventArgs, and its return
            // value is the delegate attached to Changed.
            if (Event != null)
                _Effect.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Effect, Event, (sender, e) => 
                { 
                    Event (sender, (VallaRel.EventArgs) e); 
                });
        }
        [DispId (7)]
        public void Remove_Changed (EventHandler Event) 
        {
            // The delegate detached is whatever TakeHandler returns for the same name, effect and
            // handler used when adding.
            if (Event != null)
                _Effect.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Effect, Event, (sender, e) => 
                { 
                    Event (sender, (VallaRel.EventArgs) e); 
                });
        }
        [DispId (8)]
        public void Add_Changed (IntPtr DelphiObject, IntPtr FunctionPointer) 
        { 
            // Registers a callback given as an object pointer and a function pointer rather than
            // as a managed delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack ("Changed", _Effect, DelphiObject, FunctionPointer);
        }
        [DispId (9)]
        public void Remove_Changed (IntPtr FunctionPointer) 
        { 
            // Only the function pointer identifies the registration to remove; the object pointer
            // is not passed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Changed",_Effect, FunctionPointer);
        }
        [DispId (10)]
        public void Add_Changed (IntPtr DelphiObject, Delegate ADelegate) 
        { 
            // Delegate-based twin of the pointer registration, undone by Remove_Changed(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack ("Changed",_Effect, DelphiObject, ADelegate);
        }
        [DispId (11)]
        public void Remove_Changed (Delegate ADelegate) 
        { 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Changed",_Effect, ADelegate);
        }
        [DispId (12)]
        public Effect Clone () 
        { 
            // Returns a new wrapper, made by the implicit operator above, around a modifiable deep
            // copy, even when this effect is frozen.
            return (Effect)(_Effect.Clone ());
        }
        [DispId (13)]
        public Effect CloneCurrentValue () 
        { 
            // Copies current animated values, where Clone copies base values.
            return (Effect)(_Effect.CloneCurrentValue ());
        }
        [DispId (14)]
        public void ApplyAnimationClock (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock) 
        { 
            // Without a handoff argument WPF uses SnapshotAndReplace, so any animation already on
            // dp is replaced.
            _Effect.ApplyAnimationClock (dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }
        [DispId (15)]
        public void ApplyAnimationClock (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) 
        { 
            _Effect.ApplyAnimationClock (dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }
        [DispId (16)]
        public void BeginAnimation (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation) 
        { 
            _Effect.BeginAnimation (dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }
        /// <summary>
        /// Compose as handoffBehavior keeps existing animations on dp and layers this timeline on
        /// top.
        /// </summary>
        [DispId (17)]
        public void BeginAnimation (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) 
        { 
            _Effect.BeginAnimation (dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }
        [DispId (18)]
        public object GetAnimationBaseValue (DependencyProperty dp) 
        { 
            return _Effect.GetAnimationBaseValue (dp) ;
        }
        [DispId (19)]
        public ClrObject GetAnimationBaseValue_ (DependencyProperty dp) 
        { 
            // Same value as GetAnimationBaseValue, returned as a ClrObject via AsClrObject.
            return Common.ClrUtils.AsClrObject (_Effect.GetAnimationBaseValue (dp));
        }
        [DispId (20)]
        public Freezable GetAsFrozen () 
        { 
            // If the effect is already frozen WPF returns this same instance; otherwise it returns
            // a frozen copy.
            return (Freezable)(_Effect.GetAsFrozen ());
        }
        [DispId (21)]
        public Freezable GetCurrentValueAsFrozen () 
        { 
            return (Freezable)(_Effect.GetCurrentValueAsFrozen ());
        }
        [DispId (22)]
        public void Freeze () 
        { 
            // Throws InvalidOperationException when CanFreeze is false.
            _Effect.Freeze ();
        }
        [DispId (23)]
        public override bool Equals (object obj) 
        { 
            // The argument goes through UnwrapObject before the WPF Equals, which for a
            // DependencyObject compares references.
            return _Effect.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        [DispId (24)]
        public bool Equals (ClrObject obj) 
        { 
            return _Effect.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        [DispId (25)]
        public override int GetHashCode () 
        { 
            // Forwarded to the wrapped effect so hashing matches the delegated Equals.
            return _Effect.GetHashCode ();
        }
        [DispId (26)]
        public object GetValue (DependencyProperty dp) 
        {
            return _Effect.GetValue (dp);
        }
        [DispId (27)]
        public ClrObject GetValue_ (DependencyProperty dp) 
        { 
            return Common.ClrUtils.AsClrObject (_Effect.GetValue (dp));
        }
        [DispId (28)]
        public void SetValue (DependencyProperty dp, object value) 
        { 
            // The value is passed through UnwrapObject, just as in the ClrObject overload, before
            // WPF stores it.
            _Effect.SetValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (29)]
        public void SetValue (DependencyProperty dp, ClrObject value) 
        { 
            _Effect.SetValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (30)]
        public void SetCurrentValue (DependencyProperty dp, object value) 
        { 
            // Sets the effective value while leaving any binding or other value source on dp in
            // place, unlike SetValue.
            _Effect.SetCurrentValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (31)]
        public void SetCurrentValue (DependencyProperty dp, ClrObject value) 
        { 
            _Effect.SetCurrentValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (32)]
        public void SetValue (DependencyPropertyKey key, object value) 
        { 
            // Read-only dependency properties can be written only through their
            // DependencyPropertyKey, hence this overload.
            _Effect.SetValue (key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (33)]
        public void SetValue (DependencyPropertyKey key, ClrObject value) 
        { 
            _Effect.SetValue (key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (34)]
        public void ClearValue (DependencyProperty dp) 
        { 
            _Effect.ClearValue (dp);
        }
        [DispId (35)]
        public void ClearValue (DependencyPropertyKey key) 
        { 
            _Effect.ClearValue (key);
        }
        [DispId (36)]
        public void CoerceValue (DependencyProperty dp) 
        { 
            _Effect.CoerceValue (dp);
        }
        [DispId (37)]
        public void InvalidateProperty (DependencyProperty dp) 
        { 
            _Effect.InvalidateProperty (dp);
        }
        [DispId (38)]
        public object ReadLocalValue(DependencyProperty dp) 
        { 
            // Yields DependencyProperty.UnsetValue when dp has no local value.
            return _Effect.ReadLocalValue (dp);
        }
        [DispId (39)]
        public ClrObject ReadLocalValue_ (DependencyProperty dp) 
        { 
            return Common.ClrUtils.AsClrObject (_Effect.ReadLocalValue (dp));
        }
        [DispId (40)]
        public LocalValueEnumerator GetLocalValueEnumerator () 
        { 
            return (LocalValueEnumerator)(_Effect.GetLocalValueEnumerator ());
        }
        [DispId (41)]
        public bool CheckAccess () 
        { 
            // Returns false off the owning thread, where VerifyAccess would throw
            // InvalidOperationException instead.
            return _Effect.CheckAccess ();
        }
        [DispId (42)]
        public void VerifyAccess () 
        { 
            _Effect.VerifyAccess ();
        }
        [DispId (43)]
        public override string ToString () 
        { 
            return _Effect.ToString ();
        }
        [DispId (44)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable () 
        { 
            // Passes _Effect to ClrUtils.Wrap to view the same effect as an Animatable, the
            // reverse of the Animatable constructor.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable> (_Effect);
        }
        [DispId (45)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable () 
        { 
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable> (_Effect);
        }
        [DispId (46)]
        public Type GetType () 
        { 
            // Gives the wrapped effect's type; GetWrappedType below uses base.GetType and so gives
            // this class's own runtime type.
            return (Type)_Effect.GetType();
        }
        [DispId (47)]
        public Type GetWrappedType () 
        { 
            return (Type)base.GetType ();
        }
        [DispId (48)]
        public object Unwrap () 
        { 
            // Returns the held effect, the same reference produced by the implicit conversion to
            // the WPF type.
            return _Effect;
        }
        [DispId (49)]
        public IntPtr AsPointer ()
        {
            // This and AsClrObject both hand the wrapped effect, not the wrapper, to ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer (_Effect);
        }
        [DispId (50)]
        public ClrObject AsClrObject ()
        {
            return  VallaRel.Common.ClrUtils.AsClrObject (_Effect);
        }
    }

}
