/*
 * Exposes a WPF 3D-to-2D general transform to dispatch clients by holding one platform instance
 * and forwarding each member to it. Wrapper or ClrObject arguments are unwrapped before the
 * forward, and results return through implicit conversions or ClrUtils wrapping. The Changed event
 * can be wired three ways: a managed handler passed through ClrEventCallbacks, or a native object
 * with a function pointer or delegate registered under the event name. The only state is the
 * wrapped reference, and each implicit conversion builds a new wrapper, so several wrappers can
 * share one transform.
 */
using VallaRel.Common;
using VallaRel.Windows.Threading;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Media.Media3D
{
  public class GeneralTransform3DTo2D : IClrObject
  {
    /// <summary>
    /// Every member reads or forwards through this reference. The constructors store it unchecked,
    /// so a null here surfaces as NullReferenceException on the first forwarded call.
    /// </summary>
    private System.Windows.Media.Media3D.GeneralTransform3DTo2D _GeneralTransform3DTo2D;

    public GeneralTransform3DTo2D(System.Windows.Media.Media3D.GeneralTransform3DTo2D generalTransform3DTo2D)
    {
      _GeneralTransform3DTo2D = generalTransform3DTo2D;
    }

    public GeneralTransform3DTo2D(Freezable freezable)
      : this(ClrUtils.UnWrap<System.Windows.Media.Media3D.GeneralTransform3DTo2D>(freezable))
    {
    }

    public static implicit operator GeneralTransform3DTo2D(System.Windows.Media.Media3D.GeneralTransform3DTo2D generalTransform3DTo2D)
    {
      return generalTransform3DTo2D == null ? null : new GeneralTransform3DTo2D(generalTransform3DTo2D);
    }

    /// <summary>
    /// A class reference is returned, not a copy, so changes made through the result are seen by
    /// this wrapper too.
    /// </summary>
    public static implicit operator System.Windows.Media.Media3D.GeneralTransform3DTo2D(GeneralTransform3DTo2D generalTransform3DTo2D)
    {
      return generalTransform3DTo2D == null ? null : generalTransform3DTo2D._GeneralTransform3DTo2D;
    }

    public static implicit operator GeneralTransform3DTo2D(ClrObject rObject)
    {
      // The unwrapped object is cast to the platform type, so a ClrObject holding anything else
      // raises InvalidCastException.
      return rObject == null ? null : new GeneralTransform3DTo2D((System.Windows.Media.Media3D.GeneralTransform3DTo2D)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(GeneralTransform3DTo2D generalTransform3DTo2D)
    {
      return generalTransform3DTo2D == null ? null : ClrUtils.AsClrObject(generalTransform3DTo2D._GeneralTransform3DTo2D);
    }

    /// <summary>
    /// DispId values are the identifiers dispatch clients bind to, so renumbering changes which
    /// member a client reaches.
    /// </summary>
    [DispId(0)]
    public bool CanFreeze
    {
      get
      {
        return this._GeneralTransform3DTo2D.CanFreeze;
      }
    }

    [DispId(1)]
    public bool IsFrozen
    {
      get
      {
        return this._GeneralTransform3DTo2D.IsFrozen;
      }
    }

    [DispId(2)]
    public DependencyObjectType DependencyObjectType
    {
      get
      {
        return (DependencyObjectType)this._GeneralTransform3DTo2D.DependencyObjectType;
      }
    }

    [DispId(3)]
    public bool IsSealed
    {
      get
      {
        return this._GeneralTransform3DTo2D.IsSealed;
      }
    }

    [DispId(4)]
    public Dispatcher Dispatcher
    {
      get
      {
        return (Dispatcher)this._GeneralTransform3DTo2D.Dispatcher;
      }
    }

    [DispId(5)]
    public void Add_Changed(EventHandler Event)
    {
      // A null handler is ignored, with nothing registered and no exception.
      if (Event != null)
      {
        // The lambda adapts the platform signature by casting System.EventArgs to
        // VallaRel.EventArgs before calling Event; KeepHandler gets the event name, target, Event
        // and lambda, and the delegate it returns is what gets attached.
        this._GeneralTransform3DTo2D.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", this._GeneralTransform3DTo2D, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); }));
      }
    }

    [DispId(6)]
    public void Remove_Changed(EventHandler Event)
    {
      if (Event != null)
      {
        // This lambda is a new delegate instance, and -= removes only an equal delegate, so the
        // detach takes effect only if TakeHandler returns the one attached for the same name,
        // target and Event.
        this._GeneralTransform3DTo2D.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", this._GeneralTransform3DTo2D, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, (VallaRel.EventArgs)e); }));
      }
    }

    [DispId(7)]
    public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Native callers pass a pointer pair; Remove_Changed with the same FunctionPointer is the
      // matching removal.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _GeneralTransform3DTo2D, DelphiObject, FunctionPointer);
    }

    [DispId(8)]
    public void Remove_Changed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _GeneralTransform3DTo2D, FunctionPointer);
    }

    [DispId(9)]
    public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Like the pointer overload but with a Delegate callback, removed by passing the same
      // delegate to Remove_Changed.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _GeneralTransform3DTo2D, DelphiObject, ADelegate);
    }
    
    [DispId(10)]
    public void Remove_Changed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _GeneralTransform3DTo2D, ADelegate);
    }

    [DispId(11)]
    public bool TryTransform(Point3D inPoint, out Point result)
    {
      // The out parameter must be assigned on every path; it is overwritten once the platform call
      // fills its own Point.
      result = ClrUtils.GetDefault<Point>();
      System.Windows.Point System_Windows_Point;
      System_Windows_Point = ClrUtils.GetDefault<System.Windows.Point>();
      // The returned bool, not the point, says whether the transform succeeded, so callers must
      // test it before using result.
      var Result = this._GeneralTransform3DTo2D.TryTransform(inPoint, out System_Windows_Point);
      result = System_Windows_Point;
      return Result;
    }

    [DispId(12)]
    public Point Transform(Point3D point)
    {
      // Unlike TryTransform there is no success flag; the Point3D converts implicitly for the call
      // and the platform Point converts back.
      return this._GeneralTransform3DTo2D.Transform(point);
    }

    [DispId(13)]
    public Rect TransformBounds(Rect3D rect3D)
    {
      return this._GeneralTransform3DTo2D.TransformBounds(rect3D);
    }

    [DispId(14)]
    public Freezable Clone()
    {
      // The copy comes back typed as the Freezable wrapper, not as this class; the Freezable
      // constructor above turns it back into one.
      return this._GeneralTransform3DTo2D.Clone();
    }

    [DispId(15)]
    public Freezable CloneCurrentValue()
    {
      return this._GeneralTransform3DTo2D.CloneCurrentValue();
    }

    [DispId(16)]
    public Freezable GetAsFrozen()
    {
      return this._GeneralTransform3DTo2D.GetAsFrozen();
    }

    [DispId(17)]
    public Freezable GetCurrentValueAsFrozen()
    {
      return this._GeneralTransform3DTo2D.GetCurrentValueAsFrozen();
    }

    [DispId(18)]
    public void Freeze()
    {
      // Freezing requires CanFreeze to be true; afterwards IsFrozen is true and the object can no
      // longer be modified.
      this._GeneralTransform3DTo2D.Freeze();
    }

    [DispId(19)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped first, so the comparison is between platform objects rather than wrapper
      // instances.
      return this._GeneralTransform3DTo2D.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(20)]
    public bool Equals(ClrObject obj)
    {
      return this._GeneralTransform3DTo2D.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(21)]
    public override int GetHashCode()
    {
      return this._GeneralTransform3DTo2D.GetHashCode();
    }

    [DispId(22)]
    public object GetValue(DependencyProperty dp)
    {
      // Returns the stored value as is; GetValue_ returns the same value wrapped as a ClrObject.
      return this._GeneralTransform3DTo2D.GetValue(dp);
    }

    [DispId(23)]
    public ClrObject GetValue_(DependencyProperty dp)
    {
      return ClrUtils.AsClrObject(this._GeneralTransform3DTo2D.GetValue(dp));
    }

    [DispId(24)]
    public void SetValue(DependencyProperty dp, object value)
    {
      // Values are unwrapped before storage, so the property holds the platform object rather than
      // a wrapper.
      this._GeneralTransform3DTo2D.SetValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(25)]
    public void SetValue(DependencyProperty dp, ClrObject value)
    {
      this._GeneralTransform3DTo2D.SetValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(26)]
    public void SetCurrentValue(DependencyProperty dp, object value)
    {
      this._GeneralTransform3DTo2D.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(27)]
    public void SetCurrentValue(DependencyProperty dp, ClrObject value)
    {
      this._GeneralTransform3DTo2D.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(28)]
    public void SetValue(DependencyPropertyKey key, object value)
    {
      // The key overloads write read-only dependency properties, which require the
      // DependencyPropertyKey.
      this._GeneralTransform3DTo2D.SetValue(key, ClrUtils.UnwrapObject(value));
    }

    [DispId(29)]
    public void SetValue(DependencyPropertyKey key, ClrObject value)
    {
      this._GeneralTransform3DTo2D.SetValue(key, ClrUtils.UnwrapObject(value));
    }

    [DispId(30)]
    public void ClearValue(DependencyProperty dp)
    {
      this._GeneralTransform3DTo2D.ClearValue(dp);
    }

    [DispId(31)]
    public void ClearValue(DependencyPropertyKey key)
    {
      this._GeneralTransform3DTo2D.ClearValue(key);
    }

    [DispId(32)]
    public void CoerceValue(DependencyProperty dp)
    {
      this._GeneralTransform3DTo2D.CoerceValue(dp);
    }

    [DispId(33)]
    public void InvalidateProperty(DependencyProperty dp)
    {
      this._GeneralTransform3DTo2D.InvalidateProperty(dp);
    }

    [DispId(34)]
    public object ReadLocalValue(DependencyProperty dp)
    {
      return this._GeneralTransform3DTo2D.ReadLocalValue(dp);
    }

    [DispId(35)]
    public ClrObject ReadLocalValue_(DependencyProperty dp)
    {
      return ClrUtils.AsClrObject(this._GeneralTransform3DTo2D.ReadLocalValue(dp));
    }

    [DispId(36)]
    public LocalValueEnumerator GetLocalValueEnumerator()
    {
      return (LocalValueEnumerator)this._GeneralTransform3DTo2D.GetLocalValueEnumerator();
    }

    [DispId(37)]
    public bool CheckAccess()
    {
      return this._GeneralTransform3DTo2D.CheckAccess();
    }

    [DispId(38)]
    public void VerifyAccess()
    {
      this._GeneralTransform3DTo2D.VerifyAccess();
    }

    [DispId(39)]
    public override string ToString()
    {
      return this._GeneralTransform3DTo2D.ToString();
    }

    [DispId(40)]
    public Freezable AsFreezable()
    {
      return ClrUtils.Wrap<Freezable>(_GeneralTransform3DTo2D);
    }

    [DispId(41)]
    public Type GetType()
    {
      // Hides object.GetType and reports the platform type being wrapped; GetWrappedType below
      // returns this wrapper's own class.
      return this._GeneralTransform3DTo2D.GetType();
    }

    [DispId(42)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(43)]
    public object Unwrap()
    {
      return this._GeneralTransform3DTo2D;
    }

    [DispId(44)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_GeneralTransform3DTo2D);
    }

    [DispId(45)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_GeneralTransform3DTo2D);
    }
  }
}
