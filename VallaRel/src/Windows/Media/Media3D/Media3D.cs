/*
 * Wraps WPF 3D types for callers that reach .NET members by dispatch number. Size3D and
 * Transform3D each hold one WPF object and forward every member to it. Implicit conversions to and
 * from the WPF type and ClrObject let wrappers and raw values pass through each other's
 * signatures. Arguments typed object or ClrObject go through ClrUtils.UnwrapObject before they
 * reach WPF. The Helper classes keep no state and turn WPF static members into instance members,
 * casting each wrapper argument to its WPF type and the result back. Size3D holds a copy of a
 * value type, so its setters change only that copy, while Transform3D holds a reference shared
 * with anyone else who has the WPF object.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Automation;
using VallaRel.Common;

namespace VallaRel.Windows.Media.Media3D
{
    #region Size3D
    public class Size3D : IClrObject
    {
        public Size3D(System.Windows.Media.Media3D.Size3D size3D)
        {
            _Size3D = size3D;
        }
        
        public Size3D(double x, double y, double z)
        {
            _Size3D = new System.Windows.Media.Media3D.Size3D(x, y, z);
        }
        /// <summary>
        /// Held by value, so copies handed out through the implicit conversion or Unwrap are
        /// separate: later setter calls here don't reach them, and edits to them don't reach this
        /// wrapper.
        /// </summary>
        private System.Windows.Media.Media3D.Size3D _Size3D;
        
        public static implicit operator Size3D(System.Windows.Media.Media3D.Size3D size3D)
        {
            return new Size3D(size3D);
        }
        
        /// <summary>
        /// A null wrapper becomes default(Size3D), which is 0 by 0 by 0 and not WPF's Empty size,
        /// so IsEmpty on the result is false.
        /// </summary>
        public static implicit operator System.Windows.Media.Media3D.Size3D(Size3D size3D)
        {
            if (size3D!=null)
                return size3D._Size3D;
            return default(System.Windows.Media.Media3D.Size3D);
        }
        
        /// <summary>
        /// The cast unboxes the unwrapped object, so it must be a WPF Size3D; any other type throws
        /// InvalidCastException. A null ClrObject yields a null wrapper rather than a zero size.
        /// </summary>
        public static implicit operator Size3D(ClrObject rObject)
        {
            if (rObject!=null)
                return new Size3D((System.Windows.Media.Media3D.Size3D)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// The ClrObject is built from the held size as it is at the moment of the call; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(Size3D size3D)
        {
            if (size3D!=null)
                return ClrUtils.AsClrObject(size3D._Size3D);
            return null;
        }
        
        /// <summary>
        /// DispId values are numbered per class from 0 in declaration order, and a caller that
        /// binds by number reaches a different member if they are renumbered.
        /// </summary>
        [DispId(0)]
        public bool IsEmpty
        {
            get
            {
                // True for WPF's Empty size; a 0 by 0 by 0 size reports false, as the null
                // conversion above shows.
                return _Size3D.IsEmpty;
            }
        }
        
        [DispId(1)]
        public double X
        {
            get
            {
                return _Size3D.X;
            }
            set
            {
                // Writes into this wrapper's own field in place, so the change persists here.
                // WPF's setter rejects a negative value and any change while the size is Empty; Y
                // and Z follow the same rules.
                _Size3D.X = value;
            }
        }
        
        [DispId(2)]
        public double Y
        {
            get
            {
                return _Size3D.Y;
            }
            set
            {
                _Size3D.Y = value;
            }
        }
        
        [DispId(3)]
        public double Z
        {
            get
            {
                return _Size3D.Z;
            }
            set
            {
                _Size3D.Z = value;
            }
        }
        
        [DispId(4)]
        public  override bool Equals(object o)
        {
            // The argument is passed through ClrUtils.UnwrapObject so it is compared as the
            // underlying value rather than as a wrapper object. WPF's Size3D.Equals(object)
            // returns false unless that result is a Size3D.
            return _Size3D.Equals(ClrUtils.UnwrapObject(o));
        }
        
        [DispId(5)]
        public bool Equals(ClrObject o)
        {
            return _Size3D.Equals(ClrUtils.UnwrapObject(o));
        }
        
        [DispId(6)]
        public bool Equals(Size3D value)
        {
            // The implicit conversion turns a null argument into 0, 0, 0, so a wrapper holding 0,
            // 0, 0 equals null here. Under WPF's comparison, two Empty sizes are equal.
            return _Size3D.Equals((System.Windows.Media.Media3D.Size3D)value);
        }
        
        [DispId(7)]
        public  override int GetHashCode()
        {
            // The hash is taken from the current components, so it changes after any setter call;
            // a wrapper used as a dictionary key must not be modified.
            return _Size3D.GetHashCode();
        }
        
        [DispId(8)]
        public  override string ToString()
        {
            return _Size3D.ToString();
        }
        
        [DispId(9)]
        public string ToString(IFormatProvider provider)
        {
            // The provider goes through ClrUtils.UnWrap before WPF formats the three components
            // with it.
            return _Size3D.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        
        [DispId(10)]
        public ValueType AsValueType()
        {
            // Re-exposes the held value through a ValueType wrapper from ClrUtils.Wrap;
            // AsIFormattable does the same for IFormattable.
            return ClrUtils.Wrap<ValueType>(_Size3D);
        }
        
        [DispId(11)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_Size3D);
        }
        
        [DispId(12)]
        public Type GetType()
        {
            // Returns the held WPF value's type, hiding object.GetType for callers typed as this
            // wrapper. GetWrappedType below calls object.GetType and so returns this wrapper's own
            // class, not the wrapped one.
            return _Size3D.GetType();
        }
        
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(14)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so changing that copy leaves this
            // wrapper unchanged.
            return _Size3D;
        }
        
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Size3D);
        }
        
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Size3D);
        }
        
    }
    #endregion



    #region Rect3DHelper
    /// <summary>
    /// Each member forwards to the static WPF Rect3D member of the same name, converting wrapper
    /// arguments with explicit casts and casting the result back to the wrapper type.
    /// </summary>
    public class Rect3DHelper
    {
        public Rect3DHelper()
        {
        }
        
        [DispId(0)]
        public Rect3D Empty
        {
            get
            {
                // Empty is WPF's sentinel box, not a box of zero size; a zero-sized Rect3D at the
                // origin is not Empty.
                return (Rect3D)System.Windows.Media.Media3D.Rect3D.Empty;
            }
        }
        
        [DispId(1)]
        public Rect3D Intersect(Rect3D rect1, Rect3D rect2)
        {
            // Returns Empty when the two boxes do not overlap. For (0,0,0,2,2,2) and
            // (1,1,1,2,2,2), given as position then size, the result is (1,1,1,1,1,1).
            return (Rect3D)System.Windows.Media.Media3D.Rect3D.Intersect((System.Windows.Media.Media3D.Rect3D)rect1, (System.Windows.Media.Media3D.Rect3D)rect2);
        }
        
        [DispId(2)]
        public Rect3D Union(Rect3D rect1, Rect3D rect2)
        {
            return (Rect3D)System.Windows.Media.Media3D.Rect3D.Union((System.Windows.Media.Media3D.Rect3D)rect1, (System.Windows.Media.Media3D.Rect3D)rect2);
        }
        
        [DispId(3)]
        public Rect3D Union(Rect3D rect, Point3D point)
        {
            // Grows the box until it reaches the point: (0,0,0,1,1,1) with point (2,0,0) gives
            // (0,0,0,2,1,1).
            return (Rect3D)System.Windows.Media.Media3D.Rect3D.Union((System.Windows.Media.Media3D.Rect3D)rect, (System.Windows.Media.Media3D.Point3D)point);
        }
        
        [DispId(4)]
        public Rect3D Offset(Rect3D rect, Vector3D offsetVector)
        {
            // Moves the box without resizing it: (0,0,0,1,1,1) offset by (1,2,3) gives
            // (1,2,3,1,1,1). WPF throws InvalidOperationException when the box is Empty.
            return (Rect3D)System.Windows.Media.Media3D.Rect3D.Offset((System.Windows.Media.Media3D.Rect3D)rect, (System.Windows.Media.Media3D.Vector3D)offsetVector);
        }
        
        [DispId(5)]
        public Rect3D Offset(Rect3D rect, double offsetX, double offsetY, double offsetZ)
        {
            return (Rect3D)System.Windows.Media.Media3D.Rect3D.Offset((System.Windows.Media.Media3D.Rect3D)rect, offsetX, offsetY, offsetZ);
        }
        
        [DispId(6)]
        public bool Equals(Rect3D rect1, Rect3D rect2)
        {
            return System.Windows.Media.Media3D.Rect3D.Equals((System.Windows.Media.Media3D.Rect3D)rect1, (System.Windows.Media.Media3D.Rect3D)rect2);
        }
        
        [DispId(7)]
        public Rect3D Parse(string source)
        {
            // Reads six numbers, position X, Y, Z then the three sizes, for example "0,0,0,1,1,1";
            // WPF also accepts the word Empty.
            return (Rect3D)System.Windows.Media.Media3D.Rect3D.Parse(source);
        }
    }
    #endregion

    #region Size3DHelper
    public class Size3DHelper
    {
        public Size3DHelper()
        {
        }
        
        [DispId(0)]
        public Size3D Empty
        {
            get
            {
                // Each read builds a new wrapper around a copy of WPF's Empty size, so two reads
                // are distinct objects and must be compared with Equals. Its setters throw, since
                // WPF rejects changes to an Empty size.
                return (Size3D)System.Windows.Media.Media3D.Size3D.Empty;
            }
        }
        
        [DispId(1)]
        public bool Equals(Size3D size1, Size3D size2)
        {
            // Both arguments pass through the implicit conversion, so a null argument becomes 0,
            // 0, 0: Equals(null, new Size3D(0, 0, 0)) is true, while Empty equals only Empty.
            return System.Windows.Media.Media3D.Size3D.Equals((System.Windows.Media.Media3D.Size3D)size1, (System.Windows.Media.Media3D.Size3D)size2);
        }
        
        [DispId(2)]
        public Size3D Parse(string source)
        {
            // Takes three non-negative numbers such as "1,2,3", or the word Empty. Malformed text
            // or a negative value makes WPF throw.
            return (Size3D)System.Windows.Media.Media3D.Size3D.Parse(source);
        }
    }
    #endregion





    #region Transform3D
    public class Transform3D : IClrObject
    {
        public Transform3D(System.Windows.Media.Media3D.Transform3D transform3D)
        {
            _Transform3D = transform3D;
        }
        
        /// <summary>
        /// Takes a GeneralTransform3D wrapper and extracts the WPF Transform3D from it with
        /// ClrUtils.UnWrap before storing it.
        /// </summary>
        public Transform3D(GeneralTransform3D generaltransform3d)
            : this(ClrUtils.UnWrap<System.Windows.Media.Media3D.Transform3D>(generaltransform3d))
        {
        }
        /// <summary>
        /// A reference to the WPF object, shared with any other holder. Property changes made
        /// through this wrapper are visible to them and raise the Changed event.
        /// </summary>
        private System.Windows.Media.Media3D.Transform3D _Transform3D;
        
        /// <summary>
        /// A null WPF transform maps to a null wrapper, so code receiving any Transform3D result
        /// from this class must allow for null.
        /// </summary>
        public static implicit operator Transform3D(System.Windows.Media.Media3D.Transform3D transform3D)
        {
            if (transform3D != null)
                return new Transform3D(transform3D);
            return default(Transform3D);
        }
        
        public static implicit operator System.Windows.Media.Media3D.Transform3D(Transform3D transform3D)
        {
            if (transform3D!=null)
                return transform3D._Transform3D;
            return null;
        }
        
        public static implicit operator Transform3D(ClrObject rObject)
        {
            // The cast requires the unwrapped object to be a WPF Transform3D; any other type
            // throws InvalidCastException.
            if (rObject!=null)
                return new Transform3D((System.Windows.Media.Media3D.Transform3D)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(Transform3D transform3D)
        {
            if (transform3D!=null)
                return ClrUtils.AsClrObject(transform3D._Transform3D);
            return null;
        }
        
        [DispId(0)]
        public GeneralTransform3D Inverse
        {
            get
            {
                // WPF returns the inverse of Value, or null when that matrix has no inverse.
                return (GeneralTransform3D)_Transform3D.Inverse;
            }
        }
        
        [DispId(1)]
        public bool IsAffine
        {
            get
            {
                return _Transform3D.IsAffine;
            }
        }
        
        [DispId(2)]
        public Matrix3D Value
        {
            get
            {
                // Matrix3D is a value type, so this is a snapshot of the current, possibly
                // animated, transform, and editing it does not change the transform.
                return (Matrix3D)_Transform3D.Value;
            }
        }
        
        [DispId(3)]
        public bool HasAnimatedProperties
        {
            get
            {
                return _Transform3D.HasAnimatedProperties;
            }
        }
        
        [DispId(4)]
        public bool CanFreeze
        {
            get
            {
                return _Transform3D.CanFreeze;
            }
        }
        
        [DispId(5)]
        public bool IsFrozen
        {
            get
            {
                return _Transform3D.IsFrozen;
            }
        }
        
        [DispId(6)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return (DependencyObjectType)_Transform3D.DependencyObjectType;
            }
        }
        
        [DispId(7)]
        public bool IsSealed
        {
            get
            {
                return _Transform3D.IsSealed;
            }
        }
        
        [DispId(8)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                // WPF's Dispatcher is null once the transform is frozen, because freezing detaches
                // it.
                return (VallaRel.Windows.Threading.Dispatcher)_Transform3D.Dispatcher;
            }
        }
        
        [DispId(9)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored rather than attached.
            if (Event != null)
            {
                // The WPF event gets a new lambda that calls the caller's handler.
                // ClrEventCallbacks.KeepHandler receives it with the event name, the WPF target
                // and that handler, and the delegate KeepHandler returns is the one attached.
                _Transform3D.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Transform3D, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                }));
            }
        }
        
        [DispId(10)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                // Two separately created closures are never equal delegates. Removal therefore
                // relies on TakeHandler, given the same name, target and handler as Add_Changed,
                // to produce the delegate to detach.
                _Transform3D.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Transform3D, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                }));
            }
        }
        
        [DispId(11)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a callback identified by the two pointers for Changed on this WPF object
            // in the ClrEventCallbacks registry instead of using += directly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed",_Transform3D,DelphiObject,FunctionPointer);
        }
        
        [DispId(12)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to drop; DelphiObject is not
            // passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed",_Transform3D, FunctionPointer);
        }
        
        [DispId(13)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Uses the same registry as the pointer overload but is keyed by the delegate, so
            // removal must pass that same delegate to Remove_Changed(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed",_Transform3D,DelphiObject,ADelegate);
        }
        
        [DispId(14)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed",_Transform3D, ADelegate);
        }
        
        [DispId(15)]
        public Point3D Transform(Point3D point)
        {
            // Maps the point through Value including its translation.
            return (Point3D)_Transform3D.Transform((System.Windows.Media.Media3D.Point3D)point);
        }
        
        [DispId(16)]
        public Vector3D Transform(Vector3D vector)
        {
            // Vectors carry no position, so a translation by (5,0,0) leaves the vector (1,2,3)
            // unchanged.
            return (Vector3D)_Transform3D.Transform((System.Windows.Media.Media3D.Vector3D)vector);
        }
        
        [DispId(17)]
        public Point4D Transform(Point4D point)
        {
            return (Point4D)_Transform3D.Transform((System.Windows.Media.Media3D.Point4D)point);
        }
        
        [DispId(18)]
        public void Transform(Point3DArray points)
        {
            // Transforms the elements of the array produced by the cast in place and returns
            // nothing.
            _Transform3D.Transform((System.Windows.Media.Media3D.Point3D[])points);
        }
        
        [DispId(19)]
        public void Transform(Vector3DArray vectors)
        {
            _Transform3D.Transform((System.Windows.Media.Media3D.Vector3D[])vectors);
        }
        
        [DispId(20)]
        public void Transform(Point4DArray points)
        {
            _Transform3D.Transform((System.Windows.Media.Media3D.Point4D[])points);
        }
        
        [DispId(21)]
        public bool TryTransform(Point3D inPoint, out Point3D result)
        {
            result = ClrUtils.GetDefault<Point3D>();
            System.Windows.Media.Media3D.Point3D iresult = ClrUtils.GetDefault<System.Windows.Media.Media3D.Point3D>();
            // WPF writes its answer into the local WPF point, which is then converted to the
            // wrapper type. Result is set from it whatever the returned flag is, so check the flag
            // before using result.
            var methodResult = _Transform3D.TryTransform((System.Windows.Media.Media3D.Point3D)inPoint, out iresult);
            result = (Point3D)iresult;
            return methodResult;
        }
        
        [DispId(22)]
        public Rect3D TransformBounds(Rect3D rect)
        {
            // Returns the axis-aligned box enclosing the transformed box. A 45-degree rotation
            // about Z of a unit cube yields a box about 1.414 wide in X and Y.
            return (Rect3D)_Transform3D.TransformBounds((System.Windows.Media.Media3D.Rect3D)rect);
        }
        
        [DispId(23)]
        public Transform3D Clone()
        {
            // Clone copies base values including animations, while CloneCurrentValue copies the
            // current animated values. Both copies start unfrozen, and each is returned in a new
            // wrapper.
            return (Transform3D)_Transform3D.Clone();
        }
        
        [DispId(24)]
        public Transform3D CloneCurrentValue()
        {
            return (Transform3D)_Transform3D.CloneCurrentValue();
        }
        
        [DispId(25)]
        public  override string ToString()
        {
            return _Transform3D.ToString();
        }
        
        [DispId(26)]
        public string ToString(IFormatProvider provider)
        {
            return _Transform3D.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        
        [DispId(27)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            // Attaches the clock to the property named by dp. The HandoffBehavior overload decides
            // whether existing animations are replaced or composed.
            _Transform3D.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }
        
        [DispId(28)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, HandoffBehavior handoffBehavior)
        {
            _Transform3D.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }
        
        [DispId(29)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            // A null animation removes the property's animations. The form without HandoffBehavior
            // uses SnapshotAndReplace.
            _Transform3D.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }
        
        [DispId(30)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, HandoffBehavior handoffBehavior)
        {
            _Transform3D.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }
        
        [DispId(31)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            // Returns the raw value. The trailing-underscore variant returns the same value
            // wrapped by ClrUtils.AsClrObject, because C# cannot overload on return type alone;
            // GetValue_ and ReadLocalValue_ follow the same pattern.
            return _Transform3D.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
        }
        
        [DispId(32)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Transform3D.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
        }
        
        [DispId(33)]
        public Freezable GetAsFrozen()
        {
            // GetAsFrozen returns a frozen copy built from base values and GetCurrentValueAsFrozen
            // one built from current animated values; this object itself stays unfrozen.
            return (Freezable)_Transform3D.GetAsFrozen();
        }
        
        [DispId(34)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return (Freezable)_Transform3D.GetCurrentValueAsFrozen();
        }
        
        [DispId(35)]
        public void Freeze()
        {
            // Throws when CanFreeze is false, for example while animated. Once it succeeds, every
            // SetValue call on this transform throws.
            _Transform3D.Freeze();
        }
        
        [DispId(36)]
        public  override bool Equals(object obj)
        {
            // WPF's DependencyObject seals Equals as reference equality, so the unwrapped argument
            // must be the very same WPF instance; two transforms with equal matrices compare
            // false.
            return _Transform3D.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(37)]
        public bool Equals(ClrObject obj)
        {
            return _Transform3D.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(38)]
        public  override int GetHashCode()
        {
            return _Transform3D.GetHashCode();
        }
        
        [DispId(39)]
        public object GetValue(DependencyProperty dp)
        {
            return _Transform3D.GetValue((System.Windows.DependencyProperty)dp);
        }
        
        [DispId(40)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Transform3D.GetValue((System.Windows.DependencyProperty)dp));
        }
        
        [DispId(41)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // Wrappers are unwrapped before WPF sees the value. WPF then checks it against the
            // property's type and throws on a mismatch or when the transform is frozen.
            _Transform3D.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(42)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _Transform3D.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(43)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Changes the effective value without replacing its source, so, unlike SetValue, a
            // binding or style on the property stays in place.
            _Transform3D.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(44)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _Transform3D.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(45)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            // The DependencyPropertyKey overloads are how read-only properties are written;
            // SetValue with the plain property rejects them.
            _Transform3D.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(46)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _Transform3D.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value));
        }
        
        [DispId(47)]
        public void ClearValue(DependencyProperty dp)
        {
            // Removes the local value, so the property falls back to styles, inheritance or its
            // default.
            _Transform3D.ClearValue((System.Windows.DependencyProperty)dp);
        }
        
        [DispId(48)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _Transform3D.ClearValue((System.Windows.DependencyPropertyKey)key);
        }
        
        [DispId(49)]
        public void CoerceValue(DependencyProperty dp)
        {
            _Transform3D.CoerceValue((System.Windows.DependencyProperty)dp);
        }
        
        [DispId(50)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _Transform3D.InvalidateProperty((System.Windows.DependencyProperty)dp);
        }
        
        [DispId(51)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            // Returns DependencyProperty.UnsetValue, not null, when there is no local value.
            return _Transform3D.ReadLocalValue((System.Windows.DependencyProperty)dp);
        }
        
        [DispId(52)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Transform3D.ReadLocalValue((System.Windows.DependencyProperty)dp));
        }
        
        [DispId(53)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_Transform3D.GetLocalValueEnumerator();
        }
        
        [DispId(54)]
        public bool CheckAccess()
        {
            // True on the thread that owns this object, or when it has no dispatcher, as after
            // Freeze. VerifyAccess throws InvalidOperationException instead of returning false.
            return _Transform3D.CheckAccess();
        }
        
        [DispId(55)]
        public void VerifyAccess()
        {
            _Transform3D.VerifyAccess();
        }
        
        [DispId(56)]
        public GeneralTransform3D AsGeneralTransform3D()
        {
            return ClrUtils.Wrap<GeneralTransform3D>(_Transform3D);
        }
        
        [DispId(57)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_Transform3D);
        }
        
        [DispId(58)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_Transform3D);
        }
        
        [DispId(59)]
        public new Type GetType()
        {
            // Same split as in Size3D: GetType reports the held WPF object's concrete type, for
            // instance MatrixTransform3D when that is what is held, and GetWrappedType reports
            // this wrapper class.
            return _Transform3D.GetType();
        }
        
        [DispId(60)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(61)]
        public object Unwrap()
        {
            // Returns the WPF object itself, not a copy, so changes made through it show up in
            // this wrapper.
            return _Transform3D;
        }
        
        [DispId(62)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Transform3D);
        }
        
        [DispId(63)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Transform3D);
        }
        
    }
    #endregion

    #region Transform3DHelper
    public class Transform3DHelper
    {
        public Transform3DHelper()
        {
        }
        
        [DispId(0)]
        public Transform3D Identity
        {
            get
            {
                // Each read yields a new wrapper around WPF's identity transform. Wrappers from
                // separate reads are distinct objects, while Equals compares the WPF instances
                // they hold.
                return (Transform3D)System.Windows.Media.Media3D.Transform3D.Identity;
            }
        }
    }
    #endregion
    #region Vector3DHelper
    public class Vector3DHelper
    {
        public Vector3DHelper()
        {
        }
        
        [DispId(0)]
        public double AngleBetween(Vector3D vector1, Vector3D vector2)
        {
            // The result is in degrees: (1,0,0) and (0,1,0) give 90.
            return System.Windows.Media.Media3D.Vector3D.AngleBetween((System.Windows.Media.Media3D.Vector3D)vector1, (System.Windows.Media.Media3D.Vector3D)vector2);
        }
        
        [DispId(1)]
        public Vector3D Add(Vector3D vector1, Vector3D vector2)
        {
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Add((System.Windows.Media.Media3D.Vector3D)vector1, (System.Windows.Media.Media3D.Vector3D)vector2);
        }
        
        [DispId(2)]
        public Vector3D Subtract(Vector3D vector1, Vector3D vector2)
        {
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Subtract((System.Windows.Media.Media3D.Vector3D)vector1, (System.Windows.Media.Media3D.Vector3D)vector2);
        }
        
        [DispId(3)]
        public Point3D Add(Vector3D vector, Point3D point)
        {
            // Adding a vector to a point yields a point: vector (1,2,3) plus point (10,0,0) gives
            // point (11,2,3).
            return (Point3D)System.Windows.Media.Media3D.Vector3D.Add((System.Windows.Media.Media3D.Vector3D)vector, (System.Windows.Media.Media3D.Point3D)point);
        }
        
        [DispId(4)]
        public Point3D Subtract(Vector3D vector, Point3D point)
        {
            // Computes the vector minus the point component by component and returns a point:
            // (5,5,5) minus (1,2,3) gives point (4,3,2).
            return (Point3D)System.Windows.Media.Media3D.Vector3D.Subtract((System.Windows.Media.Media3D.Vector3D)vector, (System.Windows.Media.Media3D.Point3D)point);
        }
        
        [DispId(5)]
        public Vector3D Multiply(Vector3D vector, double scalar)
        {
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Multiply((System.Windows.Media.Media3D.Vector3D)vector, scalar);
        }
        
        [DispId(6)]
        public Vector3D Multiply(double scalar, Vector3D vector)
        {
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Multiply(scalar, (System.Windows.Media.Media3D.Vector3D)vector);
        }
        
        [DispId(7)]
        public Vector3D Divide(Vector3D vector, double scalar)
        {
            // The division is done in double arithmetic, so a zero scalar gives infinite or NaN
            // components instead of an exception.
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Divide((System.Windows.Media.Media3D.Vector3D)vector, scalar);
        }
        
        [DispId(8)]
        public Vector3D Multiply(Vector3D vector, Matrix3D matrix)
        {
            // Only the matrix's linear part applies, so its translation does not move the vector.
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Multiply((System.Windows.Media.Media3D.Vector3D)vector, (System.Windows.Media.Media3D.Matrix3D)matrix);
        }
        
        [DispId(9)]
        public double DotProduct(Vector3D vector1, Vector3D vector2)
        {
            // (1,2,3) with (4,5,6) gives 4 + 10 + 18 = 32.
            return System.Windows.Media.Media3D.Vector3D.DotProduct((System.Windows.Media.Media3D.Vector3D)vector1, (System.Windows.Media.Media3D.Vector3D)vector2);
        }
        
        [DispId(10)]
        public Vector3D CrossProduct(Vector3D vector1, Vector3D vector2)
        {
            // Order matters: (1,0,0) cross (0,1,0) gives (0,0,1), and swapping the arguments gives
            // (0,0,-1).
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.CrossProduct((System.Windows.Media.Media3D.Vector3D)vector1, (System.Windows.Media.Media3D.Vector3D)vector2);
        }
        
        [DispId(11)]
        public bool Equals(Vector3D vector1, Vector3D vector2)
        {
            // Doubles are compared exactly, component by component, so results of separate
            // arithmetic can differ by rounding and compare false.
            return System.Windows.Media.Media3D.Vector3D.Equals((System.Windows.Media.Media3D.Vector3D)vector1, (System.Windows.Media.Media3D.Vector3D)vector2);
        }
        
        [DispId(12)]
        public Vector3D Parse(string source)
        {
            // Parses three numbers such as "1,2,3"; malformed text makes WPF throw.
            return (Vector3D)System.Windows.Media.Media3D.Vector3D.Parse(source);
        }
    }
    #endregion

    #region Visual3DHelper
    public class Visual3DHelper
    {
        public Visual3DHelper()
        {
        }
                
        [DispId(0)]
        public DependencyProperty TransformProperty
        {
            get
            {
                // The identifier of Visual3D's Transform property, for use with GetValue or
                // SetValue on a Visual3D; each read wraps the same static WPF field.
                return (DependencyProperty)System.Windows.Media.Media3D.Visual3D.TransformProperty;
            }
        }
    }
    #endregion
}
