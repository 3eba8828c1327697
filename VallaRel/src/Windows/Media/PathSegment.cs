/*
 * Wraps a WPF System.Windows.Media.PathSegment so callers can reach it through COM dispatch ids
 * and the ClrObject/ClrUtils bridge. One private field holds the wrapped segment, and every
 * property and method forwards to it. Arguments and results are converted between wrapper types
 * and WPF types by casts, ClrUtils.UnwrapObject and ClrUtils.AsClrObject. Implicit operators let
 * callers pass this wrapper, the raw segment or a ClrObject interchangeably, with null mapped to
 * null. The Changed event can be hooked with a managed EventHandler, a function pointer or a
 * Delegate, and all three routes go through the ClrEventCallbacks singleton.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using VallaRel.Windows.Media;
using VallaRel.Common;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Media.Animation;
namespace VallaRel.Windows.Media
{
    /// <summary>
    /// The DispId values on the members below run from 0 to 52 without gaps. COM clients that bind
    /// by dispatch id depend on these numbers, so inserting or renumbering a member changes what
    /// existing callers invoke.
    /// </summary>
    public class PathSegment: IClrObject
    {


        /// <summary>
        /// The constructors do not check this for null; the conversion operators below return null
        /// instead of building a wrapper around a null segment.
        /// </summary>
        private System.Windows.Media.PathSegment _PathSegment;
        public PathSegment(System.Windows.Media.PathSegment pathSegment)
        {
            _PathSegment= pathSegment;
        }
        /// <summary>
        /// Gets the underlying segment out of an Animatable wrapper with ClrUtils.UnWrap, then
        /// delegates to the first constructor.
        /// </summary>
        public PathSegment(VallaRel.Windows.Media.Animation.Animatable animatable)
            :this(ClrUtils.UnWrap<System.Windows.Media.PathSegment>(animatable))
        {

        }
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same segment twice yields two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator PathSegment(System.Windows.Media.PathSegment pathSegment)
        {
            if(pathSegment != null)
                return new PathSegment(pathSegment);
            return null;
        }
        public static implicit operator System.Windows.Media.PathSegment(PathSegment pathSegment)
        {
            // Returns the wrapped instance itself, not a copy, so changes made through either side
            // are seen by the other.
            if(pathSegment != null)
                return pathSegment._PathSegment;
            return null;
        }
        public static implicit operator PathSegment(ClrObject rObject)
        {
            if(rObject == null)
                return null;
            // The direct cast throws InvalidCastException if the ClrObject does not unwrap to a
            // PathSegment or one of its subclasses, such as LineSegment.
            return new PathSegment((System.Windows.Media.PathSegment)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(PathSegment pathSegment)
        {
            if(pathSegment != null)
                return (ClrUtils.AsClrObject(pathSegment._PathSegment));
            return null;
        }
		[DispId(0)]
         public bool IsStroked {    
           get { return  _PathSegment.IsStroked; }
           // As with any WPF Freezable, setting this on a frozen segment throws
           // InvalidOperationException; see IsFrozen and Freeze.
           set { _PathSegment.IsStroked = value; }
                  
         }
		[DispId(1)]
         public bool IsSmoothJoin {    
           get { return  _PathSegment.IsSmoothJoin; }
           set { _PathSegment.IsSmoothJoin = value; }
                  
         }


		[DispId(2)]
         public bool HasAnimatedProperties {    
           get { return  _PathSegment.HasAnimatedProperties; }      
         }
		[DispId(3)]
         public bool CanFreeze {    
           get { return  _PathSegment.CanFreeze; }      
         }
		[DispId(4)]
         public bool IsFrozen {    
           get { return  _PathSegment.IsFrozen; }      
         }
		[DispId(5)]
         public VallaRel.Windows.DependencyObjectType DependencyObjectType {    
           get { return (VallaRel.Windows.DependencyObjectType) _PathSegment.DependencyObjectType; }      
         }
		[DispId(6)]
         public bool IsSealed {    
           get { return  _PathSegment.IsSealed; }      
         }
		[DispId(7)]
         public VallaRel.Windows.Threading.Dispatcher Dispatcher {    
           get { return (VallaRel.Windows.Threading.Dispatcher) _PathSegment.Dispatcher; }      
         }

        [DispId(8)]
        public void Add_Changed(EventHandler Event)
		{
		   if (Event != null)
		   {
               // The lambda forwards the same sender and arguments to Event. KeepHandler receives
               // the event name, the source segment and the original handler along with the
               // lambda, and the delegate it returns is the one attached. A null handler is
               // ignored.
               _PathSegment.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _PathSegment, Event, (object sender, System.EventArgs  e) => {Event(sender,(EventArgs)e);});
		   }   
		}		
		[DispId(9)]
        public void Remove_Changed(EventHandler Event)
		{
		   if (Event != null)
		   {
		       // This lambda is a new delegate instance, not the one built in Add_Changed. What
		       // gets detached is the delegate that TakeHandler returns for the same name, source
		       // and handler, so removal succeeds only if that lookup returns the delegate that
		       // was attached.
		       _PathSegment.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _PathSegment, Event, (object sender, System.EventArgs e) => {Event(sender,(EventArgs)e);});
		   }
		}
		
		[DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		   // Nothing is attached to Changed here; all wiring is left to RegisterEventCallBack,
		   // keyed by event name and source segment.
		   ClrEventCallbacks.Instance.RegisterEventCallBack("Changed",_PathSegment, DelphiObject, FunctionPointer); 
		}
		[DispId(11)]
        public void Remove_Changed(IntPtr FunctionPointer)
		{
		   // Unregisters by the function pointer alone; the DelphiObject given at registration is
		   // not passed.
		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed",_PathSegment, FunctionPointer); 
		}	
		[DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
		   // Same as the pointer overloads, but keyed by a Delegate.
		   ClrEventCallbacks.Instance.RegisterEventCallBack("Changed",_PathSegment, DelphiObject, ADelegate); 
		}
		[DispId(13)]
        public void Remove_Changed(Delegate ADelegate)
		{
		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed",_PathSegment, ADelegate); 
		}		
		[DispId(14)]
        public VallaRel.Windows.Media.PathSegment CloneCurrentValue()
		{
		    // The explicit cast applies the implicit operator above, so the result is a new
		    // wrapper around the copy. CloneCurrentValue copies current, possibly animated,
		    // values, while Clone copies base values.
		    return (VallaRel.Windows.Media.PathSegment)
		   _PathSegment.CloneCurrentValue();
		}
		[DispId(15)]
        public VallaRel.Windows.Media.PathSegment Clone()
		{
		    return (VallaRel.Windows.Media.PathSegment)
		   _PathSegment.Clone();
		}		
		[DispId(16)]
        public void ApplyAnimationClock(System.Windows.DependencyProperty dp,  VallaRel.Windows.Media.Animation.AnimationClock clock)
		{
		   // The DependencyProperty casts are identity casts; the clock and timeline arguments are
		   // converted from wrapper types to WPF types by their casts.
		   _PathSegment.ApplyAnimationClock(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   (System.Windows.Media.Animation.AnimationClock) clock);
		}
		[DispId(17)]
        public void ApplyAnimationClock(System.Windows.DependencyProperty dp,  VallaRel.Windows.Media.Animation.AnimationClock clock,  System.Windows.Media.Animation.HandoffBehavior  handoffBehavior)
		{
		   _PathSegment.ApplyAnimationClock(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   (System.Windows.Media.Animation.AnimationClock) clock,
		   handoffBehavior);
		}
		[DispId(18)]
        public void BeginAnimation(System.Windows.DependencyProperty dp,  VallaRel.Windows.Media.Animation.AnimationTimeline animation)
		{
		   _PathSegment.BeginAnimation(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   (System.Windows.Media.Animation.AnimationTimeline) animation);
		}
		[DispId(19)]
        public void BeginAnimation(System.Windows.DependencyProperty dp,  VallaRel.Windows.Media.Animation.AnimationTimeline animation,  System.Windows.Media.Animation.HandoffBehavior  handoffBehavior)
		{
		   _PathSegment.BeginAnimation(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   (System.Windows.Media.Animation.AnimationTimeline) animation,
		   handoffBehavior);
		}
		[DispId(20)]
        public object GetAnimationBaseValue(System.Windows.DependencyProperty dp)
		{
		    return (
		   _PathSegment.GetAnimationBaseValue(
		   
		   (System.Windows.DependencyProperty)dp));
		}
		
		/// <summary>
		/// The plain getter returns the raw WPF value as object, while this underscore form passes
		/// it through ClrUtils.AsClrObject. GetValue_ and ReadLocalValue_ follow the same pattern.
		/// </summary>
		[DispId(21)]
        public ClrObject GetAnimationBaseValue_(System.Windows.DependencyProperty dp)
		{
		    return (ClrObject )
		    VallaRel.Common.ClrUtils.AsClrObject(
		   _PathSegment.GetAnimationBaseValue(
		   
		   (System.Windows.DependencyProperty)dp));
		}
		[DispId(22)]
        public System.Windows.Freezable GetAsFrozen()
		{
		    // Returns a frozen copy and leaves the wrapped segment unfrozen. The copy is returned
		    // unwrapped, as a System.Windows.Freezable.
		    return (System.Windows.Freezable)
		   _PathSegment.GetAsFrozen();
		}
		[DispId(23)]
        public System.Windows.Freezable GetCurrentValueAsFrozen()
		{
		    return (System.Windows.Freezable)
		   _PathSegment.GetCurrentValueAsFrozen();
		}
		[DispId(24)]
        public void Freeze()
		{
		   // Freezes the wrapped segment in place, after which IsFrozen is true and setters and
		   // SetValue throw. WPF throws InvalidOperationException here when CanFreeze is false.
		   _PathSegment.Freeze();
		}
		[DispId(25)]
    	public override bool Equals(object obj)
		{
		    // ClrUtils.UnwrapObject is applied to the argument, and comparison is left to the
		    // wrapped segment. GetHashCode also delegates to it, which keeps the two consistent.
		    return 
		   _PathSegment.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(26)]
        public bool Equals(ClrObject obj)
		{
		    return 
		   _PathSegment.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(27)]
    	public override int GetHashCode()
		{
		    return 
		   _PathSegment.GetHashCode();
		}
		[DispId(28)]
        public object GetValue(System.Windows.DependencyProperty dp)
		{
		    return (
		   _PathSegment.GetValue(
		   
		   (System.Windows.DependencyProperty)dp));
		}
		
		[DispId(29)]
        public ClrObject GetValue_(System.Windows.DependencyProperty dp)
		{
		    return (ClrObject )
		    VallaRel.Common.ClrUtils.AsClrObject(
		   _PathSegment.GetValue(
		   
		   (System.Windows.DependencyProperty)dp));
		}
		[DispId(30)]
        public void SetValue(System.Windows.DependencyProperty dp, object value  )
		{
		   // Both the object and ClrObject overloads pass the value through ClrUtils.UnwrapObject
		   // before WPF validates it against the property's type.
		   _PathSegment.SetValue(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   VallaRel.Common.ClrUtils.UnwrapObject(value) );
		}
		[DispId(31)]
        public void SetValue(System.Windows.DependencyProperty dp, ClrObject value )
		{
		   _PathSegment.SetValue(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   VallaRel.Common.ClrUtils.UnwrapObject(value) );
		}
		[DispId(32)]
        public void SetCurrentValue(System.Windows.DependencyProperty dp, object value  )
		{
		   // Unlike SetValue, WPF changes the effective value here without replacing the value's
		   // source, such as a binding.
		   _PathSegment.SetCurrentValue(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   VallaRel.Common.ClrUtils.UnwrapObject(value) );
		}
		[DispId(33)]
        public void SetCurrentValue(System.Windows.DependencyProperty dp, ClrObject value )
		{
		   _PathSegment.SetCurrentValue(
		   
		   (System.Windows.DependencyProperty)dp,
		   
		   VallaRel.Common.ClrUtils.UnwrapObject(value) );
		}
		[DispId(34)]
        public void SetValue(System.Windows.DependencyPropertyKey key, object value )
		{
		   // The key overloads are how read-only dependency properties are set or cleared.
		   _PathSegment.SetValue(
		   
		   (System.Windows.DependencyPropertyKey)key,
		   
		   VallaRel.Common.ClrUtils.UnwrapObject(value) );
		}
		[DispId(35)]
        public void SetValue(System.Windows.DependencyPropertyKey key, ClrObject value )
		{
		   _PathSegment.SetValue(
		   
		   (System.Windows.DependencyPropertyKey)key,
		   
		   VallaRel.Common.ClrUtils.UnwrapObject(value) );
		}
		[DispId(36)]
        public void ClearValue(System.Windows.DependencyProperty dp)
		{
		   _PathSegment.ClearValue(
		   
		   (System.Windows.DependencyProperty)dp);
		}
		[DispId(37)]
        public void ClearValue(System.Windows.DependencyPropertyKey key)
		{
		   _PathSegment.ClearValue(
		   
		   (System.Windows.DependencyPropertyKey)key);
		}
		[DispId(38)]
        public void CoerceValue(System.Windows.DependencyProperty dp)
		{
		   _PathSegment.CoerceValue(
		   
		   (System.Windows.DependencyProperty)dp);
		}
		[DispId(39)]
        public void InvalidateProperty(System.Windows.DependencyProperty dp)
		{
		   _PathSegment.InvalidateProperty(
		   
		   (System.Windows.DependencyProperty)dp);
		}
		[DispId(40)]
        public object ReadLocalValue(System.Windows.DependencyProperty dp)
		{
		    // WPF returns DependencyProperty.UnsetValue when the property has no local value.
		    return (
		   _PathSegment.ReadLocalValue(
		   
		   (System.Windows.DependencyProperty)dp));
		}
		
		[DispId(41)]
        public ClrObject ReadLocalValue_(System.Windows.DependencyProperty dp)
		{
		    return (ClrObject )
		    VallaRel.Common.ClrUtils.AsClrObject(
		   _PathSegment.ReadLocalValue(
		   
		   (System.Windows.DependencyProperty)dp));
		}
		[DispId(42)]
        public System.Windows.LocalValueEnumerator GetLocalValueEnumerator()
		{
		    return (System.Windows.LocalValueEnumerator)
		   _PathSegment.GetLocalValueEnumerator();
		}
		[DispId(43)]
        public bool CheckAccess()
		{
		    return 
		   _PathSegment.CheckAccess();
		}
		[DispId(44)]
        public void VerifyAccess()
		{
		   _PathSegment.VerifyAccess();
		}
		[DispId(45)]
    	public override string ToString()
		{
		    return 
		   _PathSegment.ToString();
		}
		[DispId(46)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable()
		{
		    // ClrUtils.Wrap is given the wrapped segment, not this wrapper, so the same segment
		    // can be viewed as Animatable or IAnimatable.
		    return (VallaRel.Windows.Media.Animation.Animatable) 
		   VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable>(_PathSegment);
		}
		[DispId(47)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
		{
		    return (VallaRel.Windows.Media.Animation.IAnimatable) 
		   VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_PathSegment);
		}
		[DispId(48)]
    	public VallaRel.Type GetType()
		{
		    return (System.Type)
		   _PathSegment.GetType();
		}
		[DispId(49)]
    	public System.Type GetWrappedType()
		{
		    return (System.Type)
		   base.GetType();
		}
		[DispId(50)]
    	public object Unwrap()
		{
		    // Returns the same reference that the implicit conversion to
		    // System.Windows.Media.PathSegment yields.
		    return     _PathSegment;
		}
		[DispId(51)]
        public VallaRel.IntPtr AsPointer()
		{
		    // AsPointer and AsClrObject both hand the wrapped segment, not this wrapper, to
		    // ClrUtils.
		    return VallaRel.Common.ClrUtils.AsPointer(_PathSegment);
		}
		[DispId(52)]
        public ClrObject AsClrObject()
		{
		    return    VallaRel.Common.ClrUtils.AsClrObject(_PathSegment);
		}

    }

}
