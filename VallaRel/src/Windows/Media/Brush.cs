/*
 * Exposes a WPF System.Windows.Media.Brush as an IClrObject whose members are reachable by
 * numbered DispIds, each forwarding to the single brush held in _Brush. Arguments and results in
 * wrapper or ClrObject form pass through ClrUtils helpers or casts on the way in and out, so WPF
 * itself only sees its own types. Implicit operators let the wrapper, the raw WPF brush and a
 * ClrObject stand in for one another, with null mapping to null each way. Changed-event
 * subscriptions are routed through the ClrEventCallbacks singleton, keyed by the event name and
 * the wrapped brush.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Media
{
    public class Brush : IClrObject
    {
        /// <summary>
        /// The wrapped WPF brush, assigned only by the constructor. The constructor does not reject
        /// null, and every member below that dereferences it would then throw
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Media.Brush _Brush;

        public Brush (System.Windows.Media.Brush brush)
        {
            _Brush = brush;
        }

        /// <summary>
        /// Extracts the underlying brush from an Animatable wrapper with UnWrap and chains to the
        /// first constructor; this is the reverse of AsAnimatable below.
        /// </summary>
        public Brush (VallaRel.Windows.Media.Animation.Animatable animatable) : this (Common.ClrUtils.UnWrap<System.Windows.Media.Brush> (animatable))
        {
        }

        /// <summary>
        /// Null stays null, so this conversion never builds a wrapper around a null brush.
        /// </summary>
        public static implicit operator Brush (System.Windows.Media.Brush brush) 
        {
            if (brush != null) return new Brush (brush);
            return null;
        }

        /// <summary>
        /// Hands back the very brush instance the wrapper holds, not a copy, so a change made
        /// through either side is seen by both.
        /// </summary>
        public static implicit operator System.Windows.Media.Brush (Brush brush) 
        {
            if (brush != null) return brush._Brush;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly to the WPF Brush, so a ClrObject holding any other
        /// non-null type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator Brush (ClrObject rObject)
        {
            if (rObject == null) return null; 
            else return new Brush ((System.Windows.Media.Brush)Common.ClrUtils.UnwrapObject (rObject));
        }
    
        public static implicit operator ClrObject (Brush brush) 
        {
            if (brush != null) return Common.ClrUtils.AsClrObject (brush._Brush);
            return null;
        }

        /// <summary>
        /// WPF treats 0 as fully transparent and 1 as fully opaque. Like every setter and SetValue
        /// here, setting it after Freeze throws InvalidOperationException.
        /// </summary>
        [DispId (0)]
        public double Opacity 
        {
          get { return _Brush.Opacity; }
          set { _Brush.Opacity = value; }
        }
        [DispId (1)]
        public Transform Transform 
        {
          // Both directions cast between the WPF Transform and the Transform type seen by this
          // class, so callers read and write it in that form.
          get { return (Transform)_Brush.Transform; }
          set { _Brush.Transform = (System.Windows.Media.Transform)value; }
        }
        [DispId (2)]
        public Transform RelativeTransform 
        {
          get { return (Transform)_Brush.RelativeTransform; }
          set { _Brush.RelativeTransform = (System.Windows.Media.Transform)value; }
        }
        [DispId (3)]
        public bool HasAnimatedProperties 
        {
          get { return _Brush.HasAnimatedProperties; }
        }
        [DispId (4)]
        public bool CanFreeze 
        {
          get { return _Brush.CanFreeze; }
        }
        [DispId (5)]
        public bool IsFrozen 
        {
          get { return _Brush.IsFrozen; }
        }
        [DispId (6)]
        public DependencyObjectType DependencyObjectType 
        {
          get { return (DependencyObjectType)_Brush.DependencyObjectType; }
        }
        [DispId (7)]
        public bool IsSealed 
        {
          get { return _Brush.IsSealed; }
        }
        /// <summary>
        /// WPF gives a frozen brush no dispatcher, so after Freeze the underlying value is null.
        /// </summary>
        [DispId (8)]
        public Windows.Threading.Dispatcher Dispatcher 
        {
          get { return (Windows.Threading.Dispatcher)_Brush.Dispatcher; }
        }
        [DispId (9)]
        public void Add_Changed (EventHandler Event) 
        {
            // A null handler is silently ignored. KeepHandler gets the event name, the brush, the
            // caller's handler and a lambda that casts WPF's EventArgs to VallaRel.EventArgs
            // before calling it; whatever KeepHandler returns is what is attached to Changed.
            if (Event != null)
                _Brush.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Brush, Event, (sender, e) => 
                { 
                    Event (sender, (VallaRel.EventArgs) e); 
                });
        }
        [DispId (10)]
        public void Remove_Changed (EventHandler Event) 
        {
            // Mirrors Add_Changed: the delegate detached from Changed is the one TakeHandler
            // returns for the same event name, brush and handler.
            if (Event != null)
                _Brush.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Brush, Event, (sender, e) => 
                { 
                    Event (sender, (VallaRel.EventArgs) e); 
                });
        }
        [DispId (11)]
        public void Add_Changed (IntPtr DelphiObject, IntPtr FunctionPointer) 
        { 
            // Registers a callback given as raw pointers instead of a managed delegate, under the
            // "Changed" name for this brush.
            ClrEventCallbacks.Instance.RegisterEventCallBack ("Changed", _Brush, DelphiObject, FunctionPointer);
        }
        [DispId (12)]
        public void Remove_Changed (IntPtr FunctionPointer) 
        { 
            // Removal is keyed by event name, brush and function pointer only; the object pointer
            // passed when registering is not needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Changed",_Brush, FunctionPointer);
        }
        [DispId (13)]
        public void Add_Changed (IntPtr DelphiObject, Delegate ADelegate) 
        { 
            // Same registration as the pointer overload, with the callback supplied as a Delegate;
            // Remove_Changed(Delegate) undoes it.
            ClrEventCallbacks.Instance.RegisterEventCallBack ("Changed",_Brush, DelphiObject, ADelegate);
        }
        [DispId (14)]
        public void Remove_Changed (Delegate ADelegate) 
        { 
            ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Changed",_Brush, ADelegate);
        }
        [DispId (15)]
        public Brush Clone () 
        { 
            // WPF Clone returns a modifiable deep copy even of a frozen brush; the cast goes
            // through the implicit operator above, so the result is a new wrapper around that
            // copy.
            return (Brush)(_Brush.Clone ());
        }
        [DispId (16)]
        public Brush CloneCurrentValue () 
        { 
            // Unlike Clone, copies the current animated values rather than the base values.
            return (Brush)(_Brush.CloneCurrentValue ());
        }
        [DispId (17)]
        public override String ToString () 
        { 
            return _Brush.ToString ();
        }
        [DispId (18)]
        public String ToString (IFormatProvider provider) 
        { 
            // The provider is passed through UnWrap<IFormatProvider> before WPF formats the brush.
            return _Brush.ToString (VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider> (provider));
        }
        [DispId (19)]
        public void ApplyAnimationClock (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock) 
        { 
            // The two-argument form uses WPF's default SnapshotAndReplace handoff, so any
            // animation already running on dp is replaced.
            _Brush.ApplyAnimationClock (dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }
        [DispId (20)]
        public void ApplyAnimationClock (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) 
        { 
            _Brush.ApplyAnimationClock (dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }
        [DispId (21)]
        public void BeginAnimation (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation) 
        { 
            _Brush.BeginAnimation (dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }
        [DispId (22)]
        public void BeginAnimation (DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) 
        { 
            // Passing Compose as handoffBehavior layers the new timeline on top of animations
            // already running on dp instead of replacing them.
            _Brush.BeginAnimation (dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }
        [DispId (23)]
        public object GetAnimationBaseValue (DependencyProperty dp) 
        { 
            return _Brush.GetAnimationBaseValue (dp) ;
        }
        [DispId (24)]
        public ClrObject GetAnimationBaseValue_ (DependencyProperty dp) 
        { 
            // Returns the same value as GetAnimationBaseValue, converted by AsClrObject for
            // callers that need a ClrObject handle.
            return Common.ClrUtils.AsClrObject (_Brush.GetAnimationBaseValue (dp));
        }
        [DispId (25)]
        public Freezable GetAsFrozen () 
        { 
            // WPF returns the instance itself when the brush is already frozen, otherwise a frozen
            // copy.
            return (Freezable)(_Brush.GetAsFrozen ());
        }
        [DispId (26)]
        public Freezable GetCurrentValueAsFrozen () 
        { 
            return (Freezable)(_Brush.GetCurrentValueAsFrozen ());
        }
        [DispId (27)]
        public void Freeze () 
        { 
            // Throws InvalidOperationException when CanFreeze is false; once it succeeds the brush
            // can no longer be changed.
            _Brush.Freeze ();
        }
        [DispId (28)]
        public override Boolean Equals (Object obj) 
        { 
            // The argument passes through UnwrapObject before reaching the WPF Equals, which for a
            // DependencyObject is reference equality.
            return _Brush.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        [DispId (29)]
        public Boolean Equals (ClrObject obj) 
        { 
            return _Brush.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        [DispId (30)]
        public override Int32 GetHashCode () 
        { 
            // Delegates to the wrapped brush so that hash codes agree with the delegated Equals.
            return _Brush.GetHashCode ();
        }
        [DispId (31)]
        public Object GetValue (DependencyProperty dp) 
        {
            return _Brush.GetValue (dp);
        }
        [DispId (32)]
        public ClrObject GetValue_ (DependencyProperty dp) 
        { 
            return Common.ClrUtils.AsClrObject (_Brush.GetValue (dp));
        }
        [DispId (33)]
        public void SetValue (DependencyProperty dp, Object value) 
        { 
            // The value passes through UnwrapObject first; the ClrObject overload below calls the
            // same helper, so both forms reach WPF's SetValue the same way.
            _Brush.SetValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (34)]
        public void SetValue (DependencyProperty dp, ClrObject value) 
        { 
            _Brush.SetValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (35)]
        public void SetCurrentValue (DependencyProperty dp, Object value) 
        { 
            // Unlike SetValue, changes the effective value without replacing a binding or other
            // value source already set on dp.
            _Brush.SetCurrentValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (36)]
        public void SetCurrentValue (DependencyProperty dp, ClrObject value) 
        { 
            _Brush.SetCurrentValue (dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (37)]
        public void SetValue (DependencyPropertyKey key, Object value) 
        { 
            // The key form is what WPF requires for read-only dependency properties, whose owner
            // exposes only a DependencyPropertyKey.
            _Brush.SetValue (key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (38)]
        public void SetValue (DependencyPropertyKey key, ClrObject value) 
        { 
            _Brush.SetValue (key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId (39)]
        public void ClearValue (DependencyProperty dp) 
        { 
            _Brush.ClearValue (dp);
        }
        [DispId (40)]
        public void ClearValue (DependencyPropertyKey key) 
        { 
            _Brush.ClearValue (key);
        }
        [DispId (41)]
        public void CoerceValue (DependencyProperty dp) 
        { 
            _Brush.CoerceValue (dp);
        }
        [DispId (42)]
        public void InvalidateProperty (DependencyProperty dp) 
        { 
            _Brush.InvalidateProperty (dp);
        }
        [DispId (43)]
        public Object ReadLocalValue(DependencyProperty dp) 
        { 
            // WPF returns DependencyProperty.UnsetValue when dp has no local value.
            return _Brush.ReadLocalValue (dp);
        }
        [DispId (44)]
        public ClrObject ReadLocalValue_ (DependencyProperty dp) 
        { 
            return Common.ClrUtils.AsClrObject (_Brush.ReadLocalValue (dp));
        }
        [DispId (45)]
        public LocalValueEnumerator GetLocalValueEnumerator () 
        { 
            return (LocalValueEnumerator)(_Brush.GetLocalValueEnumerator ());
        }
        [DispId (46)]
        public Boolean CheckAccess () 
        { 
            // Reports whether the calling thread owns the brush's dispatcher; VerifyAccess throws
            // InvalidOperationException instead of returning false.
            return _Brush.CheckAccess ();
        }
        [DispId (47)]
        public void VerifyAccess () 
        { 
            _Brush.VerifyAccess ();
        }
        [DispId (48)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable () 
        { 
            // Hands _Brush to ClrUtils.Wrap to view the same brush as an Animatable.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable> (_Brush);
        }
        [DispId (49)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable () 
        { 
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable> (_Brush);
        }
        [DispId (50)]
        public IFormattable AsIFormattable () 
        { 
            return VallaRel.Common.ClrUtils.Wrap<IFormattable> (_Brush);
        }
        [DispId (51)]
        public Type GetType () 
        { 
            // Reports the type of the wrapped WPF brush, whereas GetWrappedType below calls
            // base.GetType and so reports this class's own runtime type.
            return (Type)_Brush.GetType();
        }
        [DispId (52)]
        public Type GetWrappedType () 
        { 
            return (Type)base.GetType ();
        }
        [DispId (53)]
        public Object Unwrap () 
        { 
            // Returns the held WPF brush itself, the same reference the implicit conversion
            // yields.
            return _Brush;
        }
        [DispId (54)]
        public IntPtr AsPointer ()
        {
            // Both this and AsClrObject pass the wrapped brush, not the wrapper, to ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer (_Brush);
        }
        [DispId (55)]
        public ClrObject AsClrObject ()
        {
            return  VallaRel.Common.ClrUtils.AsClrObject (_Brush);
        }
    }

}
