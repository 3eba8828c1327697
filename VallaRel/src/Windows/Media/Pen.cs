using System;
using System.Linq;

using VallaRel.Common;

namespace VallaRel.Windows.Media
{
  /// <summary>
  /// This class wraps a System.Windows.Media.Pen so that non-.NET hosts can reach it through COM.
  /// Every member forwards to the single wrapped instance, so any number of wrappers may share one
  /// native pen. The DispIds run in sequence from 0 to 58 and form the dispatch contract with those
  /// hosts. Renumbering or reusing a DispId would change what an existing host call reaches.
  /// </summary>
  public class Pen : IClrObject
  {
    #region Constructors

    public Pen(System.Windows.Media.Pen pen)
    {
      // The given pen is stored as is, without a null check. If it is null, every later member
      // call throws NullReferenceException. The implicit operators below guard against null before
      // they reach this constructor.
      _Pen = pen;
    }

    public Pen()
    {
      // A new native pen starts with the defaults of System.Windows.Media.Pen, which include the
      // Flat caps and a MiterLimit of 10 described below.
      _Pen = new System.Windows.Media.Pen();
    }

    public Pen(Brush brush, double thickness)
    {
      // The Brush argument is handed to the native constructor, which takes a
      // System.Windows.Media.Brush. That means the wrapper type must convert to the native brush
      // at this call.
      _Pen = new System.Windows.Media.Pen(brush, thickness);
    }

    /// <summary>
    /// The animatable is unwrapped as a native pen and then routed through the pen constructor. The
    /// result wraps the same native object, so no copy is made here.
    /// </summary>
    public Pen(Animation.Animatable animatable)
      : this(ClrUtils.UnWrap<System.Windows.Media.Pen>(animatable))
    { }

    public static implicit operator Pen(System.Windows.Media.Pen pen)
    {
      // A null native pen converts to a null wrapper rather than to a wrapper around null. This
      // keeps null meaning null on both sides of the conversion.
      if (pen != null)
        return new Pen(pen);
      else
        return null;
    }

    public static implicit operator System.Windows.Media.Pen(Pen pen)
    {
      // The reverse conversion hands back the stored native pen itself, so changes made through
      // either side are seen by the other.
      if (pen != null)
        return pen._Pen;
      else
        return null;
    }

    public static implicit operator Pen(ClrObject rObject)
    {
      // Null maps to null here as well. The explicit cast throws InvalidCastException if the
      // unwrapped object is not a System.Windows.Media.Pen.
      if (rObject != null)
        return new Pen((System.Windows.Media.Pen)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(Pen pen)
    {
      // The native pen, not this wrapper, is what gets wrapped as a ClrObject. Converting it back
      // therefore produces a new wrapper around the same pen.
      if (pen != null)
        return ClrUtils.AsClrObject(pen._Pen);
      else
        return null;
    }

    /// <summary>
    /// This field is assigned only in the constructors, so each wrapper stays bound to one native
    /// pen for its whole life.
    /// </summary>
    private System.Windows.Media.Pen _Pen;

    #endregion

    #region Properties

    //
    // Summary:
    //     Gets or sets the System.Windows.Media.Brush that specifies the Brush characteristics
    //     of this System.Windows.Media.Pen.
    //
    // Returns:
    //     The brush that specifies the characteristics of this System.Windows.Media.Pen.
    [System.Runtime.InteropServices.DispId(0)]
    public Brush Brush
    {
    	get
    	{
        // This returns a fresh Brush wrapper around the pen's native brush, so reference equality
        // between two reads of this property does not hold.
        return _Pen.Brush;
    	}	
    	set
    	{
    		// Assigning to a frozen pen throws InvalidOperationException from the native setter.
    		_Pen.Brush = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets a value that indicates the thickness of this System.Windows.Media.Pen.
    //
    // Returns:
    //     A double value indicating the value of the thickess of this System.Windows.Media.Pen.
    [System.Runtime.InteropServices.DispId(1)]
    public double Thickness
    {
    	get
    	{
        return _Pen.Thickness;
    	}	
    	set
    	{
    		// The value is passed through unchanged, and any range checks are left to the native
    		// pen.
    		_Pen.Thickness = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets the System.Windows.Media.PenLineCap value that specifies how the
    //     start of the line is drawn.
    //
    // Returns:
    //     The value of System.Windows.Media.PenLineCap that specifies the shape at the
    //     start of this Pen. The default is System.Windows.Media.PenLineCap.Flat.
    [System.Runtime.InteropServices.DispId(2)]
    public System.Windows.Media.PenLineCap StartLineCap
    {
    	get
    	{
        return _Pen.StartLineCap;
    	}	
    	set
    	{
    		_Pen.StartLineCap = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets the System.Windows.Media.PenLineCap value that specifies how the
    //     end of the line is drawn.
    //
    // Returns:
    //     The value of System.Windows.Media.PenLineCap that specifies the shape at the
    //     end of this Pen. The default is System.Windows.Media.PenLineCap.Flat.
    [System.Runtime.InteropServices.DispId(3)]
    public System.Windows.Media.PenLineCap EndLineCap
    {
    	get
    	{
        return _Pen.EndLineCap;
    	}	
    	set
    	{
    		_Pen.EndLineCap = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets the shape at the end of dashed line segments.
    //
    // Returns:
    //     A System.Windows.Media.PenLineCap value that specifies the shape at the end of
    //     dashes.
    [System.Runtime.InteropServices.DispId(4)]
    public System.Windows.Media.PenLineCap DashCap
    {
    	get
    	{
        return _Pen.DashCap;
    	}	
    	set
    	{
    		_Pen.DashCap = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets a value that specifies how two lines are joined.
    //
    // Returns:
    //     A System.Windows.Media.PenLineJoin value that specifies how two lines are joined.
    [System.Runtime.InteropServices.DispId(5)]
    public System.Windows.Media.PenLineJoin LineJoin
    {
    	get
    	{
        return _Pen.LineJoin;
    	}	
    	set
    	{
    		_Pen.LineJoin = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets a limit on the ratio of the miter length to half the System.Windows.Media.Pen.Thickness
    //     of the System.Windows.Media.Pen.
    //
    // Returns:
    //     The limit on the ratio of the miter length to half the System.Windows.Media.Pen.Thickness
    //     of the System.Windows.Media.Pen. The default is 10.
    [System.Runtime.InteropServices.DispId(6)]
    public double MiterLimit
    {
    	get
    	{
        return _Pen.MiterLimit;
    	}	
    	set
    	{
    		// The value is a ratio to half of Thickness. For example, with a Thickness of 4 and
    		// the default limit of 10, a miter may extend up to 20 units from the join before it
    		// is clipped.
    		_Pen.MiterLimit = value;
    	}
    }

    //
    // Summary:
    //     Gets or sets the System.Windows.Media.DashStyle for this System.Windows.Media.Pen.
    //
    // Returns:
    //     The object that specifies the appearance of dashes for this System.Windows.Media.Pen.
    [System.Runtime.InteropServices.DispId(7)]
    public DashStyle DashStyle
    {
    	get
    	{
        return _Pen.DashStyle;
    	}	
    	set
    	{
    		// The wrapper converts to the native DashStyle. As with Brush, reading this property
    		// returns a new wrapper each time.
    		_Pen.DashStyle = value;
    	}
    }

    //
    // Summary:
    //     Gets a value indicating whether this System.Windows.Media.Pen has animated properties.
    //
    // Returns:
    //     true if this System.Windows.Media.Pen has animated properties; otherwise, false.
    [System.Runtime.InteropServices.DispId(8)]
    public bool HasAnimatedProperties
    {
    	get
    	{
        return _Pen.HasAnimatedProperties;
    	}	
    }

    //
    // Summary:
    //     Gets a value that indicates whether a System.Windows.Media.Pen can be made unmodifiable.
    //
    // Returns:
    //     A value that indicates whether a System.Windows.Media.Pen can be made unmodifiable.
    //     true if Overload:System.Windows.Media.Pen.Freeze can make this System.Windows.Media.Pen
    //     unmodifiable; otherwise, false. If false, Overload:System.Windows.Media.Pen.Freeze
    //     returns the value true, but cannot actually change this System.Windows.Media.Pen
    //     into an unmodifiable System.Windows.Media.Pen.
    [System.Runtime.InteropServices.DispId(9)]
    public bool CanFreeze
    {
    	get
    	{
        return _Pen.CanFreeze;
    	}	
    }

    //
    // Summary:
    //     Gets a value indicating whether the System.Windows.Media.Pen currently is unmodifiable.
    //
    // Returns:
    //     Is true if System.Windows.Media.Pen is frozen; otherwise, false.
    [System.Runtime.InteropServices.DispId(10)]
    public bool IsFrozen
    {
    	get
    	{
        return _Pen.IsFrozen;
    	}	
    }

    //
    // Summary:
    //     Gets the System.Windows.DependencyObjectType that wraps the CLR type of this
    //     instance.
    //
    // Returns:
    //     An instance of System.Windows.DependencyObjectType.
    [System.Runtime.InteropServices.DispId(11)]
    public DependencyObjectType DependencyObjectType
    {
    	get
    	{
        return _Pen.DependencyObjectType;
    	}	
    }

    //
    // Summary:
    //     Gets a value that indicates whether the object is currently sealed (read-only).
    //
    // Returns:
    //     true if this object is currently sealed (read-only); otherwise, false.
    [System.Runtime.InteropServices.DispId(12)]
    public bool IsSealed
    {
    	get
    	{
        return _Pen.IsSealed;
    	}	
    }

    //
    // Summary:
    //     Gets the System.Windows.Threading.Dispatcher this System.Windows.Threading.DispatcherObject
    //     is associated with.
    //
    // Returns:
    //     The System.Windows.Threading.Dispatcher that this object is associated with.
    [System.Runtime.InteropServices.DispId(13)]
    public Windows.Threading.Dispatcher Dispatcher
    {
    	get
    	{
        return _Pen.Dispatcher;
    	}	
    }
    #endregion

    #region Methods

    //
    // Summary:
    //     Occurs when the System.Windows.Media.Pen changes.
    [System.Runtime.InteropServices.DispId(14)]
    public void Add_Changed(EventHandler Event)
    {
    	if (Event != null)
    	{
        // Each call subscribes a new lambda that forwards to the host's handler. Adding the same
        // handler twice therefore makes it fire twice for every change.
        _Pen.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Pen, Event, (sender, e) => Event(sender, e));
    	}
    }

    //
    // Summary:
    //     Occurs when the System.Windows.Media.Pen changes.
    [System.Runtime.InteropServices.DispId(15)]
    public void Remove_Changed(EventHandler Event)
    {
    	if (Event != null)
    	{
        _Pen.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Pen, Event, (sender, e) => Event(sender, e));
    	}
    }

    //
    // Summary:
    //     Occurs when the System.Windows.Media.Pen changes.
    [System.Runtime.InteropServices.DispId(16)]
    public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name "Changed" is passed as a string, so it must exactly match the native pen's
      // event name. The native pen is passed as the event source, and the host object and function
      // pointer identify the callback to invoke.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Pen, DelphiObject, FunctionPointer);
    }

    //
    // Summary:
    //     Occurs when the System.Windows.Media.Pen changes.
    [System.Runtime.InteropServices.DispId(17)]
    public void Remove_Changed(IntPtr FunctionPointer)
    {
      // Removal is keyed by the same event name, pen and function pointer that were given when the
      // callback was registered. These values must match the earlier Add_Changed call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Pen, FunctionPointer);
    }

    //
    // Summary:
    //     Occurs when the System.Windows.Media.Pen changes.
    [System.Runtime.InteropServices.DispId(18)]
    public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // This is the delegate form of the native-callback registration. It is keyed by the same
      // "Changed" event name as the function-pointer form.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Pen, DelphiObject, ADelegate);
    }

    //
    // Summary:
    //     Occurs when the System.Windows.Media.Pen changes.
    [System.Runtime.InteropServices.DispId(19)]
    public void Remove_Changed(Delegate ADelegate)
    {
      // The delegate must be the same one that was passed to the matching Add_Changed call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Pen, ADelegate);
    }

    //
    // Summary:
    //     Makes a deep copy of the current object.
    //
    // Returns:
    //     A copy of this object that is no longer bound to any animated properties.
    [System.Runtime.InteropServices.DispId(20)]
    public Pen Clone()
    {
      // Cloning produces a new native pen, which the implicit operator then wraps, so the result
      // shares no state with this wrapper.
      return _Pen.Clone();
    }

    //
    // Summary:
    //     Makes a modifiable clone (deep copy) of the current object that represents the
    //     object's current state even if it is animated.
    //
    // Returns:
    //     A copy of this object that no longer is bound to any animations and represents
    //     the current state of this object even if it is animated.
    [System.Runtime.InteropServices.DispId(21)]
    public Pen CloneCurrentValue()
    {
      // CloneCurrentValue captures the animated values as they are now, while Clone keeps the base
      // values.
      return _Pen.CloneCurrentValue();
    }

    //
    // Summary:
    //     Applies an animation to a specific dependency property on this object.
    //
    // Parameters:
    //   dp:
    //     The dependency property to which to apply the animation.
    //
    //   clock:
    //     The animation clock that will drive the animation (typically created from an
    //     animation timeline).
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     The dp parameter is null.-or-The property getter returned null when called
    //     during a composition update.
    [System.Runtime.InteropServices.DispId(22)]
    public void ApplyAnimationClock(DependencyProperty dp, Animation.AnimationClock clock)
    {
    	_Pen.ApplyAnimationClock(dp, clock);
    }

    //
    // Summary:
    //     Applies an animation clock to a specific dependency property where the animation
    //     has a specified System.Windows.Media.Animation.HandoffBehavior.
    //
    // Parameters:
    //   dp:
    //     The dependency property to which to apply the animation.
    //
    //   clock:
    //     The animation clock that will drive the animation (typically created from an
    //     animation timeline).
    //
    //   handoffBehavior:
    //     The handoff behavior that specifies how the new animation should be applied
    //     to the property: for example, if it should replace or be added to any existing
    //     animations.
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     The dp parameter is null.-or-The property getter returned null when called
    //     during a composition update.
    [System.Runtime.InteropServices.DispId(23)]
    public void ApplyAnimationClock(DependencyProperty dp, Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
    	_Pen.ApplyAnimationClock(dp, clock, handoffBehavior);
    }

    //
    // Summary:
    //     Starts an animation described by an System.Windows.Media.Animation.AnimationTimeline
    //     on the dependency property being targeted.
    //
    // Parameters:
    //   dp:
    //     The dependency property to which to apply the animation.
    //
    //   animation:
    //     The animation to apply.
    //
    // Exceptions:
    //   T:System.ArgumentException:
    //     The animation is incorrect for the property's type. Refer to the exception messaging
    //     for details about specific incorrect types.
    //
    //   T:System.ArgumentNullException:
    //     The dp parameter is null.-or-The animation parameter is null.-or-The property
    //     getter returned null when called during a composition update.
    //
    //   T:System.InvalidOperationException:
    //     The animation is already applied to another dependency object.
    [System.Runtime.InteropServices.DispId(24)]
    public void BeginAnimation(DependencyProperty dp, Animation.AnimationTimeline animation)
    {
    	_Pen.BeginAnimation(dp, animation);
    }

    //
    // Summary:
    //     Starts an animation described by an System.Windows.Media.Animation.AnimationTimeline
    //     on the dependency property being targeted and lets you specify how the new animation
    //     interacts with other animations already affecting this dependency property.
    //
    // Parameters:
    //   dp:
    //     The dependency property to which to apply the animation.
    //
    //   animation:
    //     The animation to apply.
    //
    //   handoffBehavior:
    //     A System.Windows.Media.Animation.HandoffBehavior value specifying how the new
    //     animation should interact with other animations already affecting this dependency
    //     property.
    //
    // Exceptions:
    //   T:System.ArgumentException:
    //     The animation is incorrect for the property's type. Refer to the exception messaging
    //     for details about specific incorrect types.
    //
    //   T:System.ArgumentNullException:
    //     The dp parameter is null.-or-The animation parameter is null.-or-The property
    //     getter returned null when called during a composition update.
    //
    //   T:System.InvalidOperationException:
    //     The animation is already applied to another dependency object.
    [System.Runtime.InteropServices.DispId(25)]
    public void BeginAnimation(DependencyProperty dp, Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
    	_Pen.BeginAnimation(dp, animation, handoffBehavior);
    }

    //
    // Summary:
    //     Gets the base value of the dependency property during animation; that is, this
    //     method displays the property's value without animations applied.
    //
    // Parameters:
    //   dp:
    //     The dependency property for which to get the base value.
    //
    // Returns:
    //     The base value of the specified property, if one is available.
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     If the dp property is null.
    [System.Runtime.InteropServices.DispId(26)]
    public object GetAnimationBaseValue(DependencyProperty dp)
    {
      // This overload returns the raw object for hosts that can marshal it. The underscore variant
      // returns the same value wrapped as a ClrObject.
      return _Pen.GetAnimationBaseValue(dp);
    }

    //
    // Summary:
    //     Gets the base value of the dependency property during animation; that is, this
    //     method displays the property's value without animations applied.
    //
    // Parameters:
    //   dp:
    //     The dependency property for which to get the base value.
    //
    // Returns:
    //     The base value of the specified property, if one is available.
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     If the dp property is null.
    [System.Runtime.InteropServices.DispId(27)]
    public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
    {
      // The value is wrapped as a ClrObject so that a host can handle any property type through
      // one interface.
      return ClrUtils.AsClrObject(_Pen.GetAnimationBaseValue(dp));
    }

    //
    // Summary:
    //     Returns the current instance in a frozen state if it is freezable.
    //
    // Returns:
    //     If the current instance is freezable, either the instance itself in a frozen
    //     state or a frozen clone of the instance. If the instance is not freezable, the
    //     instance itself.
    [System.Runtime.InteropServices.DispId(28)]
    public Freezable GetAsFrozen()
    {
      // The result may be this same native pen, if it is already frozen, or a frozen copy of it.
      // It is returned as a Freezable, so the caller must convert it to reach pen members.
      return _Pen.GetAsFrozen();
    }

    //
    // Summary:
    //     Returns the current instance in a frozen state if it is freezable. If the current
    //     instance isn't currently frozen but has animated values, those animated values
    //     are used to determine the frozen value.
    //
    // Returns:
    //     If the current instance is freezable, either the instance itself in a frozen
    //     state or a frozen clone of the instance. If the instance is not freezable, the
    //     instance itself.
    [System.Runtime.InteropServices.DispId(29)]
    public Freezable GetCurrentValueAsFrozen()
    {
      return _Pen.GetCurrentValueAsFrozen();
    }

    //
    // Summary:
    //     Makes this instance unmodifiable.
    [System.Runtime.InteropServices.DispId(30)]
    public void Freeze()
    {
      // Freeze throws if CanFreeze is false. Once frozen, every setter and SetValue call on this
      // pen throws.
      _Pen.Freeze();
    }

    //
    // Summary:
    //     Returns a value that indicates whether this instance is equal to a specified
    //     object.
    //
    // Parameters:
    //   obj:
    //     The object to compare to this instance.
    //
    // Returns:
    //     true if the provided object is equal to this instance; otherwise, false.
    [System.Runtime.InteropServices.DispId(31)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before the comparison, so another wrapper around the same native
      // pen can compare equal. The actual equality rule is whatever the native pen's Equals
      // applies.
      return _Pen.Equals(ClrUtils.UnwrapObject(obj));
    }

    //
    // Summary:
    //     Returns a value that indicates whether this instance is equal to a specified
    //     object.
    //
    // Parameters:
    //   obj:
    //     The object to compare to this instance.
    //
    // Returns:
    //     true if the provided object is equal to this instance; otherwise, false.
    [System.Runtime.InteropServices.DispId(32)]
    public bool Equals(ClrObject obj)
    {
      // This overload takes a ClrObject so COM hosts can call it directly. It unwraps the argument
      // in the same way as Equals(object), and the two overloads must keep giving the same answer
      // for the same target.
      return _Pen.Equals(ClrUtils.UnwrapObject(obj));
    }

    //
    // Summary:
    //     Returns the hash code for this instance.
    //
    // Returns:
    //     The hash code for this instance.
    [System.Runtime.InteropServices.DispId(33)]
    public override int GetHashCode()
    {
      // This delegates to the native pen so that the hash code agrees with Equals, which also
      // compares against the native pen. Two wrappers that compare equal through Equals therefore
      // hash the same, and a change to either method must keep them in step.
      return _Pen.GetHashCode();
    }

    //
    // Summary:
    //     Returns the current effective value of a dependency property on this instance
    //     of a System.Windows.DependencyObject.
    //
    // Parameters:
    //   dp:
    //     The dependency property for which to retrieve the value.
    //
    // Returns:
    //     The effective value of the dependency property.
    //
    // Exceptions:
    //   T:System.InvalidOperationException:
    //     The System.Windows.DependencyObject on which GetValue was called is being accessed
    //     from a non-UI thread context.
    [System.Runtime.InteropServices.DispId(34)]
    public object GetValue(DependencyProperty dp)
    {
      return _Pen.GetValue(dp);
    }

    //
    // Summary:
    //     Returns the current effective value of a dependency property on this instance
    //     of a System.Windows.DependencyObject.
    //
    // Parameters:
    //   dp:
    //     The dependency property for which to retrieve the value.
    //
    // Returns:
    //     The effective value of the dependency property.
    //
    // Exceptions:
    //   T:System.InvalidOperationException:
    //     The System.Windows.DependencyObject on which GetValue was called is being accessed
    //     from a non-UI thread context.
    [System.Runtime.InteropServices.DispId(35)]
    public ClrObject GetValue_(DependencyProperty dp)
    {
      // This is the ClrObject form of GetValue, wrapped in the same way as GetAnimationBaseValue_.
      return ClrUtils.AsClrObject(_Pen.GetValue(dp));
    }

    //
    // Summary:
    //     Sets the local value of a dependency property, specified by its dependency property
    //     identifier.
    //
    // Parameters:
    //   dp:
    //     The identifier of the dependency property to set.
    //
    //   value:
    //     The new local value.
    //
    // Exceptions:
    //   T:System.InvalidOperationException:
    //     The dependency property identifier of the property you are attempting to set
    //     does not exist on this object.-or-dp is read-only.
    //
    //   T:System.ArgumentException:
    //     The value does not match the type required by the dp, as provided in the property
    //     metadata on its registration.-or-The dependency property does not support the
    //     supplied value as is, and attempts to coerce failed.-or-The dp parameter or the
    //     value parameter are invalid. Possibly they are null, or value is NaN, Infinity,
    //     or FormatException. dp may alternatively have property validation supplied at
    //     registration that failed.
    [System.Runtime.InteropServices.DispId(36)]
    public void SetValue(DependencyProperty dp, object value)
    {
      // The value is unwrapped before it is stored. A wrapper passed in from the host is replaced
      // by its native object, so the property type check runs against the native type.
      _Pen.SetValue(dp, ClrUtils.UnwrapObject(value));
    }

    //
    // Summary:
    //     Sets the local value of a dependency property, specified by its dependency property
    //     identifier.
    //
    // Parameters:
    //   dp:
    //     The identifier of the dependency property to set.
    //
    //   value:
    //     The new local value.
    //
    // Exceptions:
    //   T:System.InvalidOperationException:
    //     The dependency property identifier of the property you are attempting to set
    //     does not exist on this object.-or-dp is read-only.
    //
    //   T:System.ArgumentException:
    //     The value does not match the type required by the dp, as provided in the property
    //     metadata on its registration.-or-The dependency property does not support the
    //     supplied value as is, and attempts to coerce failed.-or-The dp parameter or the
    //     value parameter are invalid. Possibly they are null, or value is NaN, Infinity,
    //     or FormatException. dp may alternatively have property validation supplied at
    //     registration that failed.
    [System.Runtime.InteropServices.DispId(37)]
    public void SetValue(DependencyProperty dp, ClrObject value)
    {
      // This is the ClrObject overload, unwrapped in the same way as the object overload above.
      _Pen.SetValue(dp, ClrUtils.UnwrapObject(value));
    }

    //
    // Summary:
    //     Sets the value of a dependency property without changing its value source.
    //
    // Parameters:
    //   dp:
    //     The identifier of the dependency property to set.
    //
    //   value:
    //     The new value.
    [System.Runtime.InteropServices.DispId(38)]
    public void SetCurrentValue(DependencyProperty dp, object value)
    {
      // Unlike SetValue, this keeps any existing binding or style as the value source.
      _Pen.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }

    //
    // Summary:
    //     Sets the value of a dependency property without changing its value source.
    //
    // Parameters:
    //   dp:
    //     The identifier of the dependency property to set.
    //
    //   value:
    //     The new value.
    [System.Runtime.InteropServices.DispId(39)]
    public void SetCurrentValue(DependencyProperty dp, ClrObject value)
    {
      // This is the ClrObject overload of SetCurrentValue.
      _Pen.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }

    //
    // Summary:
    //     Sets the value of a read-only dependency property, identified by the provided
    //     System.Windows.DependencyPropertyKey.
    //
    // Parameters:
    //   key:
    //     The identifier of the dependency property to set.
    //
    //   value:
    //     The new local value.
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     key is null.
    //
    //   T:System.ArgumentException:
    //     The value of the parameter value is not valid for the dependency property.-or-The
    //     dependency property has additional validation requirements that are not satisfied
    //     for this value.-or-The dependency property does not support setting values that
    //     have expression relationships.
    [System.Runtime.InteropServices.DispId(40)]
    public void SetValue(DependencyPropertyKey key, object value)
    {
      // The key form of SetValue is the only path to a read-only dependency property.
      _Pen.SetValue(key, ClrUtils.UnwrapObject(value));
    }

    //
    // Summary:
    //     Sets the value of a read-only dependency property, identified by the provided
    //     System.Windows.DependencyPropertyKey.
    //
    // Parameters:
    //   key:
    //     The identifier of the dependency property to set.
    //
    //   value:
    //     The new local value.
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     key is null.
    //
    //   T:System.ArgumentException:
    //     The value of the parameter value is not valid for the dependency property.-or-The
    //     dependency property has additional validation requirements that are not satisfied
    //     for this value.-or-The dependency property does not support setting values that
    //     have expression relationships.
    [System.Runtime.InteropServices.DispId(41)]
    public void SetValue(DependencyPropertyKey key, ClrObject value)
    {
      // This is the ClrObject overload, and it still requires a DependencyPropertyKey.
      _Pen.SetValue(key, ClrUtils.UnwrapObject(value));
    }

    //
    // Summary:
    //     Clears the local value of a property. The property to be cleared is specified
    //     by a dependency property identifier.
    //
    // Parameters:
    //   dp:
    //     The identifier of the dependency property to clear.
    //
    // Exceptions:
    //   T:System.ArgumentException:
    //     The dp parameter or the value parameter are invalid. Possibly they are null,
    //     or value is NaN, Infinity, or FormatException. dp may alternatively have property
    //     validation supplied at registration that failed.
    [System.Runtime.InteropServices.DispId(42)]
    public void ClearValue(DependencyProperty dp)
    {
      _Pen.ClearValue(dp);
    }

    //
    // Summary:
    //     Clears the local value of a read-only property. The property to be cleared is
    //     specified by a DependencyPropertyKey identifier.
    //
    // Parameters:
    //   key:
    //     The identifier of the dependency property to clear.
    //
    // Exceptions:
    //   T:System.ArgumentNullException:
    //     key is null.
    //
    //   T:System.InvalidOperationException:
    //     IsSealed is true for this object.
    //
    //   T:System.ArgumentException:
    //     The dp parameter or the value parameter are invalid. Possibly they are null,
    //     or value is NaN, Infinity, or undefined. dp may alternatively have property
    //     validation supplied at registration that failed.
    [System.Runtime.InteropServices.DispId(43)]
    public void ClearValue(DependencyPropertyKey key)
    {
      _Pen.ClearValue(key);
    }

    //
    // Summary:
    //     Synchronously coerces the value for the specified dependency property. This will
    //     invoke any corresponding System.Windows.CoerceValueCallback that is registered
    //     in the property metadata for this dependency property as it exists on the current
    //     object. The current property system logic also includes processing for various
    //     framework infrastructural property reconciliation issues within System.Windows.DependencyObject.CoerceValue(System.Windows.DependencyProperty).
    //
    // Parameters:
    //   dp:
    //     The dependency property for which to coerce a value.
    [System.Runtime.InteropServices.DispId(44)]
    public void CoerceValue(DependencyProperty dp)
    {
      _Pen.CoerceValue(dp);
    }

    //
    // Summary:
    //     Re-evaluates the effective value for the specified dependency property.
    //
    // Parameters:
    //   dp:
    //     The dependency property for which to re-evaluate its effective value.
    [System.Runtime.InteropServices.DispId(45)]
    public void InvalidateProperty(DependencyProperty dp)
    {
      _Pen.InvalidateProperty(dp);
    }

    //
    // Summary:
    //     Returns the local value of a dependency property, if it exists.
    //
    // Parameters:
    //   dp:
    //     The dependency property whose local value is returned, if it exists.
    //
    // Returns:
    //     The local value of the dependency property, if there is a local value. If the
    //     property does not have a local, the return value is System.Windows.DependencyProperty.UnsetValue.
    [System.Runtime.InteropServices.DispId(46)]
    public object ReadLocalValue(DependencyProperty dp)
    {
      // When no local value exists, the result is DependencyProperty.UnsetValue rather than null,
      // so callers must test for that sentinel.
      return _Pen.ReadLocalValue(dp);
    }

    //
    // Summary:
    //     Returns the local value of a dependency property, if it exists.
    //
    // Parameters:
    //   dp:
    //     The dependency property whose local value is returned, if it exists.
    //
    // Returns:
    //     The local value of the dependency property, if there is a local value. If the
    //     property does not have a local, the return value is System.Windows.DependencyProperty.UnsetValue.
    [System.Runtime.InteropServices.DispId(47)]
    public ClrObject ReadLocalValue_(DependencyProperty dp)
    {
      // The wrapped result also carries UnsetValue when the property has no local value.
      return ClrUtils.AsClrObject(_Pen.ReadLocalValue(dp));
    }

    //
    // Summary:
    //     Returns an enumerator that can be used to read local values for this System.Windows.DependencyObject
    //     efficiently.
    //
    // Returns:
    //     The System.Windows.LocalValueEnumerator for this System.Windows.DependencyObject.
    [System.Runtime.InteropServices.DispId(48)]
    public LocalValueEnumerator GetLocalValueEnumerator()
    {
      return _Pen.GetLocalValueEnumerator();
    }

    //
    // Summary:
    //     Determines whether the calling thread has access to this System.Windows.Threading.DispatcherObject.
    //
    // Returns:
    //     true if the calling thread has access to this object; otherwise, false.
    [System.Runtime.InteropServices.DispId(49)]
    public bool CheckAccess()
    {
      // This returns false on threads other than the pen's dispatcher thread, unless the pen is
      // frozen and so has no dispatcher.
      return _Pen.CheckAccess();
    }

    //
    // Summary:
    //     Enforces that the calling thread has access to this System.Windows.Threading.DispatcherObject.
    //
    // Exceptions:
    //   T:System.InvalidOperationException:
    //     The calling thread does not have access to this object.
    [System.Runtime.InteropServices.DispId(50)]
    public void VerifyAccess()
    {
      _Pen.VerifyAccess();
    }

    //
    // Summary:
    //     Returns the object's String representation. This ToString() method overrides
    //     the inherited ToString() method.
    //
    // Returns:
    //     The object's String representation.
    [System.Runtime.InteropServices.DispId(51)]
    public override string ToString()
    {
      return _Pen.ToString();
    }

    //
    // Summary:
    //     Casts this instance to the VallaRel.Windows.Media.Animation.Animatable
    //     using implicit casting.
    //
    // Returns:
    //     The Pen instance as a VallaRel.Windows.Media.Animation.Animatable instance.
    [System.Runtime.InteropServices.DispId(52)]
    public Animation.Animatable AsAnimatable()
    {
      // These conversions wrap the same native pen under another wrapper type.
      return ClrUtils.Wrap<Animation.Animatable>(_Pen);
    }

    //
    // Summary:
    //     Casts this instance to the VallaRel.Windows.Media.Animation.IAnimatable using implicit
    //     casting.
    //
    // Returns:
    //     The Pen instance as a VallaRel.Windows.Media.Animation.IAnimatable instance.
    [System.Runtime.InteropServices.DispId(53)]
    public Animation.IAnimatable AsIAnimatable()
    {
      return ClrUtils.Wrap<Animation.IAnimatable>(_Pen);
    }

    /// <OVERLOADS>
    /// Returns the runtime type of the current instance.
    /// </OVERLOADS>
    /// <summary>
    /// Gets the <see cref="T:System.Type"></see> of the current instance.
    /// </summary>
    /// <returns>
    /// The exact runtime type of the current instance.
    /// </returns>
    [System.Runtime.InteropServices.DispId(54)]
    public new Type GetType()
    {
      // The 'new' modifier hides Object.GetType for callers that hold this wrapper by its own
      // type. Such callers get the wrapped System.Windows.Media.Pen type, so host code sees the
      // pen's type and not the wrapper's. Callers that hold the instance as object still reach
      // Object.GetType and get the wrapper type.
      return _Pen.GetType();
    }

    /// <OVERLOADS>
    /// Returns the runtime type of the current instance if it is not wrapped as a ClrObject.
    /// </OVERLOADS>
    /// <summary>
    /// Gets the <see cref="T:System.Type"></see> of the current instance if it is not wrapped as a ClrObject.
    /// </summary>
    /// <returns>
    /// The  <see cref="T:System.Type"></see> of the current instance if it is not wrapped as a ClrObject.
    /// </returns>
    [System.Runtime.InteropServices.DispId(55)]
    public Type GetWrappedType()
    {
      // Unlike GetType, this returns the wrapper's own runtime type (VallaRel.Windows.Media.Pen)
      // rather than the wrapped pen's type. The base call goes past the hiding GetType declared
      // above, so the two methods differ only in which object they ask.
      return base.GetType();
    }

    /// <summary>
    /// Unwraps the VallaRel.Windows.Media.Pen object.
    /// </summary>
    /// <returns>The underlying System.Windows.Media.Pen.</returns>
    [System.Runtime.InteropServices.DispId(56)]
    public object Unwrap()
    {
      // This returns the native pen itself, not a copy.
      return _Pen;
    }

    [System.Runtime.InteropServices.DispId(57)]
    public IntPtr AsPointer()
    {
      // The pointer refers to the native pen, not to this wrapper.
      return ClrUtils.AsPointer(_Pen);
    }

    /// <summary>
    /// Casts the current instance as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(58)]
    public ClrObject AsClrObject()
    {
      // This gives the same result as the implicit ClrObject conversion, except that it is always
      // called on a non-null instance.
      return ClrUtils.AsClrObject(_Pen);
    }

    #endregion
  }
}
