using System;
using System.Windows;
using System.Windows.Media;
using VallaRel.Collections.Generic;
using VallaRel.Common;

#nullable enable

namespace VallaRel.Windows.Media
{
    #region  PathGeometry

    /// <summary>
    /// Represents complex shapes that may be composed of arcs, curves and lines.
    /// </summary>
    public class PathGeometry : VallaRel.IClrObject
    {
        /// <summary>
        /// The one framework instance that every member forwards to. Only the constructors assign
        /// it, so a wrapper never switches to another object, and all wrappers built over one
        /// framework object act on that same object.
        /// </summary>
        private System.Windows.Media.PathGeometry _PathGeometry;

        /// <summary>
        /// pathGeometry must not be null, because every member dereferences the field without a
        /// check. The implicit conversions test for null before calling this constructor.
        /// </summary>
        public PathGeometry(System.Windows.Media.PathGeometry pathGeometry)
        {
            _PathGeometry = pathGeometry;
        }

        /// <summary>
        /// Creates a new PathGeometry.
        /// </summary>
        public PathGeometry()
        {
            _PathGeometry = new System.Windows.Media.PathGeometry();
        }

        ///  Creates a new PathGeometry with the specified IEnumerable<PathFigure>.
        public PathGeometry(GenericIEnumerable figures)
        {
            // The unwrapped object must be an IEnumerable of framework PathFigure; otherwise the
            // cast throws InvalidCastException before any geometry is created.
            _PathGeometry = new System.Windows.Media.PathGeometry((System.Collections.Generic.IEnumerable<System.Windows.Media.PathFigure>)VallaRel.Common.ClrUtils.UnwrapObject(figures));
        }

        /// <summary>
        /// Creates a new PathGeometry with the specified IEnumerable<PathFigure>, FillRule , and Transform.
        /// </summary>
        public PathGeometry(GenericIEnumerable figures, System.Windows.Media.FillRule fillRule, Transform transform)
        {
            // The figures are unwrapped and cast the same way as in the single-argument
            // constructor. fillRule and transform go to the framework constructor as given.
            _PathGeometry = new System.Windows.Media.PathGeometry((System.Collections.Generic.IEnumerable<System.Windows.Media.PathFigure>)VallaRel.Common.ClrUtils.UnwrapObject(figures), fillRule, transform);
        }

        // Create a PathGeometry from the Geometry instance.
        public PathGeometry(Geometry geometry): this(ClrUtils.UnWrap<System.Windows.Media.PathGeometry>(geometry)) {}

        // Type conversion from System.Windows.Media.PathGeometry to VallaRel.Windows.Media.PathGeometry
        public static implicit operator PathGeometry(System.Windows.Media.PathGeometry pathGeometry)
        {
            // Null maps to null in both directions, so a null from either side passes through
            // unchanged. Each conversion builds a new wrapper, so two wrappers over one geometry
            // are different references; compare them with Equals.
            if (pathGeometry != null)
                return new PathGeometry(pathGeometry);
            else
                return null;
        }

        // Type conversion from VallaRel.Windows.Media.PathGeometry to System.Windows.Media.PathGeometry
        public static implicit operator System.Windows.Media.PathGeometry(PathGeometry pathGeometry)
        {
            // Returns the held instance itself, so changes made through the result are seen
            // through this wrapper.
            if (pathGeometry != null)
                return pathGeometry._PathGeometry;
            else
                return null;
        }

        // Type conversion from VallaRel.ClrObject to PathGeometry
        public static implicit operator PathGeometry(VallaRel.ClrObject rObject)
        {
            // The object held by rObject must be a framework PathGeometry; the hard cast throws
            // InvalidCastException for any other type.
            if (rObject != null)
                return new PathGeometry((System.Windows.Media.PathGeometry)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // Type conversion from VallaRel.Windows.Media.PathGeometry to ClrObject
        public static implicit operator VallaRel.ClrObject(PathGeometry pathGeometry)
        {
            if (pathGeometry != null)
                return VallaRel.Common.ClrUtils.AsClrObject(pathGeometry._PathGeometry);
            else
                return null;
        }

        ///<summary>
        ///Gets or sets the FillRule of the geometry, which determines whether the interior of the figure is determined using the EvenOdd rule or the Nonzero rule.
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Media.FillRule FillRule
        {
            get { return _PathGeometry.FillRule; }
            // Once the geometry is frozen, this setter and the other setters are rejected by the
            // framework with InvalidOperationException.
            set { _PathGeometry.FillRule = value; }
        }

        ///<summary>
        ///Gets or sets the contents of the geometry.
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public PathFigureCollection Figures
        {
            // Both accessors rely on conversions between the framework PathFigureCollection and
            // the collection type declared here.
            get { return _PathGeometry.Figures; }
            set { _PathGeometry.Figures = value; }
        }

        ///<summary>
        ///A read-only value of the axis-aligned geometry bounds, which does not account for round joints, miter joints, or square caps.
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Rect Bounds
        {
            get { return _PathGeometry.Bounds; }
        }

        ///<summary>
        ///Gets or sets a Transform that is applied to the geometry.
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Transform Transform
        {
            get { return _PathGeometry.Transform; }
            set { _PathGeometry.Transform = value; }
        }

        ///<summary>
        ///Gets a value that indicates whether this Freezable contains animated property references.
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool HasAnimatedProperties
        {
            get { return _PathGeometry.HasAnimatedProperties; }
        }

        ///<summary>
        ///Gets a value that indicates whether this instance can become read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanFreeze
        {
            get { return _PathGeometry.CanFreeze; }
        }

        ///<summary>
        ///Gets a value that indicates whether this instance is currently read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsFrozen
        {
            get { return _PathGeometry.IsFrozen; }
        }

        ///<summary>
        ///Gets a value that represents the type of this DependencyObject as registered with the dependency property system.
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public DependencyObjectType DependencyObjectType
        {
            get { return _PathGeometry.DependencyObjectType; }
        }

        ///<summary>
        ///Gets a value that indicates whether the object is currently sealed (read-only).
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsSealed
        {
            get { return _PathGeometry.IsSealed; }
        }

        ///<summary>
        ///Gets the Dispatcher this DispatcherObject is associated with.
        ///</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get { return _PathGeometry.Dispatcher; }
        }

        ///<summary>
        ///Occurs when this object or any object that it contains is modified.
        ///</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored without error. Each call attaches a fresh forwarding
                // lambda, so adding the same handler twice makes it run twice for every change.
                _PathGeometry.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _PathGeometry, Event, (sender, e) => { Event(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Host callers bind by these dispatch ids, so each id must stay fixed and unique. Every
        /// overload and every add or remove form gets its own id, because late-bound dispatch
        /// cannot pick an overload by its signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                _PathGeometry.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _PathGeometry, Event, (sender, e) => { Event(sender, (EventArgs)e); });
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string and the wrapped instance given here must be the same ones
            // passed to UnRegisterEventCallBack, or the two calls will not pair up.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathGeometry, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            // The callback to remove is identified by its function pointer, together with the same
            // event name and instance used when it was added.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathGeometry, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate form of the registration above; remove it with the delegate
            // overload and the same delegate instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathGeometry, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathGeometry, ADelegate);
        }

        ///<summary>
        ///Creates a modifiable clone (deep copy) of this object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public PathGeometry Clone()
        {
            // The framework returns a separate deep copy, which the implicit conversion wraps.
            // Later edits to the copy never reach this geometry.
            return _PathGeometry.Clone();
        }
        ///<summary>
        ///Creates a modifiable clone (deep copy) of this object, using its current values.
        ///</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public PathGeometry CloneCurrentValue()
        {
            // Animated properties are copied with their current animated values rather than their
            // base values.
            return _PathGeometry.CloneCurrentValue();
        }
        ///<summary>
        ///Appends the geometry.
        ///</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void AddGeometry(Geometry geometry)
        {
            _PathGeometry.AddGeometry(geometry);
        }
        ///<summary>
        ///Gets the point and tangent on this PathGeometry at a specified fraction of the geometry's Length.
        ///</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void GetPointAtFractionLength(double progress, out Point point, out Point tangent)
        {
            // C# requires both out parameters to be assigned on every path, so they start from
            // defaults before the framework call.
            point = VallaRel.Common.ClrUtils.GetDefault<Point>();
            // The framework call needs locals of the framework Point type. The results are
            // converted into the declared Point type afterwards.
            System.Windows.Point _point = VallaRel.Common.ClrUtils.GetDefault<System.Windows.Point>();
            tangent = VallaRel.Common.ClrUtils.GetDefault<Point>();
            System.Windows.Point _tangent = VallaRel.Common.ClrUtils.GetDefault<System.Windows.Point>();
            // progress is a fraction of the total length. For a single line from (0,0) to (10,0),
            // a progress of 0.5 gives a point of (5,0).
            _PathGeometry.GetPointAtFractionLength(progress, out _point, out _tangent);
            point = _point;
            tangent = _tangent;
        }
        ///<summary>
        ///Clears the contents of the geometry.
        ///</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Clear()
        {
            _PathGeometry.Clear();
        }
        ///<summary>
        ///Determines whether this geometry is empty.
        ///</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsEmpty()
        {
            return _PathGeometry.IsEmpty();
        }
        ///<summary>
        /// Determines whether this geometry may contain curved segments.
        ///</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool MayHaveCurves()
        {
            return _PathGeometry.MayHaveCurves();
        }

        ///<summary>
        ///Creates a string representation of this object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override string ToString()
        {
            return _PathGeometry.ToString();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public string ToString(IFormatProvider provider)
        {
            // The provider is unwrapped first, so the framework formats with the underlying
            // IFormatProvider and not with a wrapper.
            return _PathGeometry.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        ///<summary> Calculates the bounding box of the geometry when rendered with the supplied Pen and specified tolerance within a value. </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Rect GetRenderBounds(Pen pen, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // A smaller tolerance gives tighter bounds around curves at the cost of more
            // computation; type says whether the tolerance is absolute or relative.
            return _PathGeometry.GetRenderBounds(pen, tolerance, type);
        }
        ///<summary> Calculates the bounding box of the geometry when rendered with the supplied Pen. </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Rect GetRenderBounds(Pen pen)
        {
            return _PathGeometry.GetRenderBounds(pen);
        }
        ///<summary>
        ///Returns a Boolean indicating whether the Transform property should be serialized.
        ///</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool ShouldSerializeTransform()
        {
            return _PathGeometry.ShouldSerializeTransform();
        }
        ///<summary> Computes the area of the filled region of the geometry using the specified tolerance. </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public double GetArea(double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.GetArea(tolerance, type);
        }
        ///<summary> Computes the area of the filled region of the geometry. </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public double GetArea()
        {
            return _PathGeometry.GetArea();
        }
        ///<summary> Tests whether the given point is inside the corresponding geometry's filled region using the specified tolerance.</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public bool FillContains(Point hitPoint, double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.FillContains(hitPoint, tolerance, type);
        }
        ///<summary> Tests whether the given point is inside the corresponding geometry's filled region. </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public bool FillContains(Point hitPoint)
        {
            return _PathGeometry.FillContains(hitPoint);
        }
        ///<summary> Tests whether the specified Pen contains the specified point, using the specified tolerance. </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public bool StrokeContains(Pen pen, Point hitPoint, double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.StrokeContains(pen, hitPoint, tolerance, type);
        }
        ///<summary> Tests whether the specified Pen contains the specified point. </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public bool StrokeContains(Pen pen, Point hitPoint)
        {
            return _PathGeometry.StrokeContains(pen, hitPoint);
        }
        ///<summary> Determines if the filled region of a provided geometry completely contains the filled region of this geometry, using the specified tolerance. </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public bool FillContains(Geometry geometry, double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.FillContains(geometry, tolerance, type);
        }
        ///<summary> Determines if the filled region of a provided geometry completely contains the filled region of this geometry. </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public bool FillContains(Geometry geometry)
        {
            return _PathGeometry.FillContains(geometry);
        }
        ///<summary>
        ///Determines whether the geometry enclosed by another geometry overlaps the geometry specified in this method using tolerance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(36)]
        public System.Windows.Media.IntersectionDetail FillContainsWithDetail(Geometry geometry, double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.FillContainsWithDetail(geometry, tolerance, type);
        }
        ///<summary>
        ///Determines whether the geometry enclosed by another geometry overlaps the geometry specified in this method.
        ///</summary>
        [System.Runtime.InteropServices.DispId(37)]
        public System.Windows.Media.IntersectionDetail FillContainsWithDetail(Geometry geometry)
        {
            return _PathGeometry.FillContainsWithDetail(geometry);
        }
        ///<summary> Describes the intersection between the specified geometry and the stroke drawn by the specified Pen along this geometry, using the specified tolerance. </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public System.Windows.Media.IntersectionDetail StrokeContainsWithDetail(Pen pen, Geometry geometry, double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.StrokeContainsWithDetail(pen, geometry, tolerance, type);
        }
        ///<summary> Describes the intersection between the specified geometry and the stroke drawn by the specified Pen along this geometry. </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public System.Windows.Media.IntersectionDetail StrokeContainsWithDetail(Pen pen, Geometry geometry)
        {
            return _PathGeometry.StrokeContainsWithDetail(pen, geometry);
        }
        ///<summary>
        ///Returns a flattened representation of the corresponding geometry, with at most the specified error value.
        ///</summary>
        [System.Runtime.InteropServices.DispId(40)]
        public PathGeometry GetFlattenedPathGeometry(double tolerance, System.Windows.Media.ToleranceType type)
        {
            // The result is a new geometry with curves replaced by line segments. This geometry is
            // left unchanged.
            return _PathGeometry.GetFlattenedPathGeometry(tolerance, type);
        }
        ///<summary>
        ///Returns a flattened representation of the corresponding geometry.
        ///</summary>
        [System.Runtime.InteropServices.DispId(41)]
        public PathGeometry GetFlattenedPathGeometry()
        {
            return _PathGeometry.GetFlattenedPathGeometry();
        }
        ///<summary>
        ///Returns a geometry that represents the widening of the corresponding geometry by a pen, within the specified tolerance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(42)]
        public PathGeometry GetWidenedPathGeometry(Pen pen, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // The result is a new geometry that outlines the area the pen's stroke would cover, as
            // a fill rather than a stroke.
            return _PathGeometry.GetWidenedPathGeometry(pen, tolerance, type);
        }
        ///<summary>
        ///Returns a geometry that represents the widening of the corresponding geometry by a pen.
        ///</summary>
        [System.Runtime.InteropServices.DispId(43)]
        public PathGeometry GetWidenedPathGeometry(Pen pen)
        {
            return _PathGeometry.GetWidenedPathGeometry(pen);
        }
        ///<summary>
        ///Returns a simplified outline of the filled region of the corresponding geometry, with the specified tolerance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(44)]
        public PathGeometry GetOutlinedPathGeometry(double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _PathGeometry.GetOutlinedPathGeometry(tolerance, type);
        }
        ///<summary>
        ///Returns a simplified outline of the filled region of the corresponding geometry.
        ///</summary>
        [System.Runtime.InteropServices.DispId(45)]
        public PathGeometry GetOutlinedPathGeometry()
        {
            return _PathGeometry.GetOutlinedPathGeometry();
        }
        ///<summary>
        ///Applies an animation clock to a specified dependency property on this object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            _PathGeometry.ApplyAnimationClock(dp, clock);
        }
        ///<summary>
        ///Applies an animation clock to a specified dependency property on this object with the specified handoff behavior.
        ///</summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PathGeometry.ApplyAnimationClock(dp, clock, handoffBehavior);
        }
        ///<summary>
        ///Begins an animation on this object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            _PathGeometry.BeginAnimation(dp, animation);
        }
        ///<summary>
        ///Begins an animation on this object with a specified animation type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PathGeometry.BeginAnimation(dp, animation, handoffBehavior);
        }
        ///<summary>
        ///Returns the non-animated value of the specified dependency property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(50)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _PathGeometry.GetAnimationBaseValue(dp);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            // Methods ending in an underscore repeat a call but return a ClrObject for the host.
            // C# cannot overload on return type alone, so the name has to differ.
            return VallaRel.Common.ClrUtils.AsClrObject(_PathGeometry.GetAnimationBaseValue(dp));
        }
        ///<summary>
        ///Returns a version of this Freezable whose values are frozen if possible. If the object cannot be frozen, a frozen clone is returned.
        ///</summary>
        [System.Runtime.InteropServices.DispId(52)]
        public Freezable GetAsFrozen()
        {
            // If the geometry is already frozen, the framework returns that same instance instead
            // of a copy.
            return _PathGeometry.GetAsFrozen();
        }
        ///<summary>
        /// Creates a frozen copy of this Freezable using its current property values.
        ///</summary>
        [System.Runtime.InteropServices.DispId(53)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return _PathGeometry.GetCurrentValueAsFrozen();
        }
        ///<summary>
        ///Makes the current object unmodifiable.
        ///</summary>
        [System.Runtime.InteropServices.DispId(54)]
        public void Freeze()
        {
            // The framework throws InvalidOperationException when CanFreeze is false. After a
            // successful freeze, the geometry cannot be modified.
            _PathGeometry.Freeze();
        }
        ///<summary>
        ///Determines whether the specified object is equal to the current object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(55)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped instance after unwrapping obj. Two wrappers over
            // one framework geometry compare equal, and a wrapper compares equal to its own
            // framework object.
            return _PathGeometry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(56)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _PathGeometry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        ///<summary>
        ///Serves as a hash function for a particular type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped instance, so it stays consistent with Equals across
            // separate wrappers of one object.
            return _PathGeometry.GetHashCode();
        }
        ///<summary>
        ///Returns the current effective value of a dependency property on this instance of a DependencyObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(58)]
        public object GetValue(DependencyProperty dp)
        {
            return _PathGeometry.GetValue(dp);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public VallaRel.ClrObject GetValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PathGeometry.GetValue(dp));
        }
        ///<summary>
        ///Sets the local value of a dependency property, specified by its dependency property identifier.
        ///</summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // The value is unwrapped so that the dependency property stores the framework object
            // and not a host wrapper, which would fail the property's type check.
            _PathGeometry.SetValue(dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void SetValue(DependencyProperty dp, VallaRel.ClrObject value)
        {
            _PathGeometry.SetValue(dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        ///<summary>
        ///Sets the value of a dependency property without changing its value source.
        ///</summary>
        [System.Runtime.InteropServices.DispId(62)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Unlike SetValue, this keeps the property's value source, so bindings and styles
            // feeding the property stay in effect.
            _PathGeometry.SetCurrentValue(dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(63)]
        public void SetCurrentValue(DependencyProperty dp, VallaRel.ClrObject value)
        {
            _PathGeometry.SetCurrentValue(dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        ///<summary>
        ///Sets the local value of a read-only dependency property, specified by the DependencyPropertyKey identifier of the dependency property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(64)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            // Read-only dependency properties accept values only through their key; the value is
            // unwrapped just as for SetValue.
            _PathGeometry.SetValue(key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(65)]
        public void SetValue(DependencyPropertyKey key, VallaRel.ClrObject value)
        {
            _PathGeometry.SetValue(key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        ///<summary>
        ///Clears the local value of a property. The property to be cleared is specified by a DependencyProperty identifier.
        ///</summary>
        [System.Runtime.InteropServices.DispId(66)]
        public void ClearValue(DependencyProperty dp)
        {
            _PathGeometry.ClearValue(dp);
        }
        ///<summary>
        ///Clears the local value of a read-only property. The property to be cleared is specified by a DependencyPropertyKey.
        ///</summary>
        [System.Runtime.InteropServices.DispId(67)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _PathGeometry.ClearValue(key);
        }
        ///<summary>
        ///Forces re-evaluation of the value of a dependency property via the coercion mechanism.
        ///</summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void CoerceValue(DependencyProperty dp)
        {
            _PathGeometry.CoerceValue(dp);
        }
        ///<summary>
        ///Re-evaluates the effective value for the specified dependency property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(69)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _PathGeometry.InvalidateProperty(dp);
        }
        ///<summary>
        ///Returns the current local value of a dependency property, if a local value is set.
        ///</summary>
        [System.Runtime.InteropServices.DispId(70)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _PathGeometry.ReadLocalValue(dp);
        }
        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PathGeometry.ReadLocalValue(dp));
        }
        ///<summary>
        ///Creates an enumerator for dependency properties on this DependencyObject instance which have locally set values.
        ///</summary>
        [System.Runtime.InteropServices.DispId(72)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _PathGeometry.GetLocalValueEnumerator();
        }
        ///<summary>
        ///Determines whether the calling thread has access to this DispatcherObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(73)]
        public bool CheckAccess()
        {
            return _PathGeometry.CheckAccess();
        }
        ///<summary>
        ///Enforces that the calling thread has access to this DispatcherObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(74)]
        public void VerifyAccess()
        {
            _PathGeometry.VerifyAccess();
        }
        [System.Runtime.InteropServices.DispId(75)]
        public Geometry AsGeometry()
        {
            // Passes the same framework instance to Wrap, giving the host the Geometry surface of
            // this object.
            return VallaRel.Common.ClrUtils.Wrap<Geometry>(_PathGeometry);
        }
        [System.Runtime.InteropServices.DispId(76)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_PathGeometry);
        }
        ///<summary>
        ///Returns the wrapped geometry as an IFormattable.
        ///</summary>
        [System.Runtime.InteropServices.DispId(77)]
        public IFormattable AsIFormattable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IFormattable>(_PathGeometry);
        }
        ///<summary>
        ///Gets the Type of the wrapped instance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(78)]
        public new Type GetType()
        {
            // Declared with new, so it hides object.GetType only when the call goes through this
            // class's static type. A call through object or an interface still returns the
            // wrapper's own type.
            return _PathGeometry.GetType();
        }
        [System.Runtime.InteropServices.DispId(79)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(80)]
        public object Unwrap()
        {
            // Returns the held framework instance, not a copy; mutations through it are visible
            // through this wrapper.
            return _PathGeometry;
        }
        [System.Runtime.InteropServices.DispId(81)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_PathGeometry);
        }
        [System.Runtime.InteropServices.DispId(82)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PathGeometry);
        }
    }

    #endregion
}
