using System;
using System.Windows;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Threading;
using VallaRel.Common;
namespace VallaRel.Windows.Media
{
    ///<summary>
    /// Summary description for Geometry class.
    ///</summary>
    public class Geometry : IClrObject
    {
        /// <summary>
        /// The single WPF geometry every member forwards to. Only the constructor assigns it, and
        /// Unwrap returns it unchanged, so host-side changes act on this same object.
        /// </summary>
        private System.Windows.Media.Geometry _Geometry;
        /// <summary>
        /// A null argument is stored unchecked, and every member then throws
        /// NullReferenceException. The conversions below turn null into null instead of building
        /// such a wrapper.
        /// </summary>
        public Geometry(System.Windows.Media.Geometry geometry)
        {
            _Geometry = geometry;
        }
        public Geometry(Animatable animatable)
            : this(ClrUtils.UnWrap<System.Windows.Media.Geometry>(animatable))
        {
        }
        /// <summary>
        /// Null maps to null in both directions, so an absent geometry crosses the boundary as
        /// null.
        /// </summary>
        public static implicit operator Geometry(System.Windows.Media.Geometry geometry)
        {
            if (geometry == null)
                return null;
            else
                return new Geometry(geometry);
        }
        public static implicit operator System.Windows.Media.Geometry(Geometry geometry)
        {
            if (geometry == null)
                return null;
            else
                return geometry._Geometry;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a geometry.
        /// </summary>
        public static implicit operator Geometry(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new Geometry((System.Windows.Media.Geometry)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(Geometry geometry)
        {
            if (geometry == null)
                return null;
            else
                return ClrUtils.AsClrObject(geometry._Geometry);
        }

        ///<summary>
        /// Summary description for Geometry.Transform property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Transform Transform
        {
            // Bounds, area and hit tests all use the transformed shape. The value passes through
            // an implicit conversion, and setting it on a frozen geometry throws
            // InvalidOperationException.
            get { return _Geometry.Transform; }
            set { _Geometry.Transform = value; }
        }

        ///<summary>
        /// Summary description for Geometry.Bounds property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Rect Bounds
        {
            // Axis-aligned box of the transformed fill, without any stroke. An empty geometry
            // gives Rect.Empty. A rectangle at 0,0 sized 10x20 under a 2x scale gives 0,0,20,40.
            get { return _Geometry.Bounds; }
        }

        ///<summary>
        /// Summary description for Geometry.HasAnimatedProperties property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool HasAnimatedProperties
        {
            get { return _Geometry.HasAnimatedProperties; }
        }

        ///<summary>
        /// Summary description for Geometry.CanFreeze property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool CanFreeze
        {
            get { return _Geometry.CanFreeze; }
        }

        ///<summary>
        /// Summary description for Geometry.IsFrozen property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsFrozen
        {
            get { return _Geometry.IsFrozen; }
        }

        ///<summary>
        /// Summary description for Geometry.DependencyObjectType property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public DependencyObjectType DependencyObjectType
        {
            get { return _Geometry.DependencyObjectType; }
        }

        ///<summary>
        /// Summary description for Geometry.IsSealed property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsSealed
        {
            get { return _Geometry.IsSealed; }
        }

        ///<summary>
        /// Summary description for Geometry.Dispatcher property.
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            // A frozen WPF object has no dispatcher, so the underlying value is null after Freeze.
            get { return _Geometry.Dispatcher; }
        }

        ///<summary>
        /// Summary description for Geometry.Changed event.
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored. Each call adds a new lambda, so registering one handler
            // twice runs it twice per change.
            if (Event != null)
                _Geometry.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Geometry, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
                _Geometry.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Geometry, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Removal is looked up by event name, this instance and pointer, so Remove_Changed
            // must pass the same function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Geometry, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Geometry, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Remove_Changed must pass this same Delegate instance to end the callbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Geometry, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Geometry, ADelegate);
        }
        ///<summary>
        /// Summary description for Geometry.Clone methodClone
        ///</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Geometry Clone()
        {
            // Goes through the implicit operator, so the host receives a new wrapper around an
            // unfrozen deep copy.
            return _Geometry.Clone();
        }

        ///<summary>
        /// Summary description for Geometry.CloneCurrentValue methodCloneCurrentValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Geometry CloneCurrentValue()
        {
            // Copies animated properties at their current values instead of their base values.
            return _Geometry.CloneCurrentValue();
        }

        ///<summary>
        /// Summary description for Geometry.ToString methodToString
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _Geometry.ToString();
        }

        ///<summary>
        /// Summary description for Geometry.ToString methodToString
        ///</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public string ToString(IFormatProvider provider)
        {
            // The provider goes through UnWrap first, so a provider wrapped on the host side
            // reaches WPF as its .NET object.
            return _Geometry.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        ///<summary>
        /// Summary description for Geometry.GetRenderBounds methodGetRenderBounds
        ///</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Rect GetRenderBounds(Pen pen, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Includes the stroke drawn by pen. For a rectangle at 0,0 sized 10x20 and a pen 2
            // thick, the box grows by 1 on each side: -1,-1,12,22.
            return _Geometry.GetRenderBounds(pen, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.GetRenderBounds methodGetRenderBounds
        ///</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Rect GetRenderBounds(Pen pen)
        {
            return _Geometry.GetRenderBounds(pen);
        }

        ///<summary>
        /// Summary description for Geometry.ShouldSerializeTransform methodShouldSerializeTransform
        ///</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool ShouldSerializeTransform()
        {
            // True when Transform holds a non-default value. Serializers use this to decide
            // whether to write the property.
            return _Geometry.ShouldSerializeTransform();
        }

        ///<summary>
        /// Summary description for Geometry.GetArea methodGetArea
        ///</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Double GetArea(double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Curves are flattened to line segments within tolerance before measuring. Absolute
            // reads tolerance in the geometry's units, and Relative scales it to the geometry's
            // size. A 10x20 rectangle gives 200. A circle of radius 5 gives about 78.5, with the
            // exact figure depending on tolerance.
            return _Geometry.GetArea(tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.GetArea methodGetArea
        ///</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.Double GetArea()
        {
            // Uses the library's standard flattening tolerance.
            return _Geometry.GetArea();
        }

        ///<summary>
        /// Summary description for Geometry.IsEmpty methodIsEmpty
        ///</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.Boolean IsEmpty()
        {
            // When true, GetArea returns 0 and Bounds is Rect.Empty.
            return _Geometry.IsEmpty();
        }

        ///<summary>
        /// Summary description for Geometry.MayHaveCurves methodMayHaveCurves
        ///</summary>
        [System.Runtime.InteropServices.DispId(24)]
        public System.Boolean MayHaveCurves()
        {
            return _Geometry.MayHaveCurves();
        }

        ///<summary>
        /// Summary description for Geometry.FillContains methodFillContains
        ///</summary>
        [System.Runtime.InteropServices.DispId(25)]
        public System.Boolean FillContains(Point hitPoint, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // tolerance and type have the same meaning as in GetArea.
            return _Geometry.FillContains(hitPoint, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.FillContains methodFillContains
        ///</summary>
        [System.Runtime.InteropServices.DispId(26)]
        public System.Boolean FillContains(Point hitPoint)
        {
            return _Geometry.FillContains(hitPoint);
        }

        ///<summary>
        /// Summary description for Geometry.StrokeContains methodStrokeContains
        ///</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.Boolean StrokeContains(Pen pen, Point hitPoint, double tolerance, System.Windows.Media.ToleranceType type)
        {
            return _Geometry.StrokeContains(pen, hitPoint, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.StrokeContains methodStrokeContains
        ///</summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.Boolean StrokeContains(Pen pen, Point hitPoint)
        {
            // The pen's thickness sets the band that is tested. For a line from 0,0 to 10,0 and a
            // pen 2 thick, point 5,0.9 lies in the stroke. FillContains is false there because a
            // line has no area.
            return _Geometry.StrokeContains(pen, hitPoint);
        }

        ///<summary>
        /// Summary description for Geometry.FillContains methodFillContains
        ///</summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.Boolean FillContains(Geometry geometry, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // True only when the argument lies wholly inside this fill. The wrapper argument
            // converts implicitly, so a null wrapper reaches WPF as null.
            return _Geometry.FillContains(geometry, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.FillContains methodFillContains
        ///</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public System.Boolean FillContains(Geometry geometry)
        {
            return _Geometry.FillContains(geometry);
        }

        ///<summary>
        /// Summary description for Geometry.FillContainsWithDetail methodFillContainsWithDetail
        ///</summary>
        [System.Runtime.InteropServices.DispId(31)]
        public System.Windows.Media.IntersectionDetail FillContainsWithDetail(Geometry geometry, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Returns Empty, FullyInside, FullyContains or Intersects. This separates cases that
            // FillContains folds into one boolean.
            return _Geometry.FillContainsWithDetail(geometry, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.FillContainsWithDetail methodFillContainsWithDetail
        ///</summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.Windows.Media.IntersectionDetail FillContainsWithDetail(Geometry geometry)
        {
            return _Geometry.FillContainsWithDetail(geometry);
        }

        ///<summary>
        /// Summary description for Geometry.StrokeContainsWithDetail methodStrokeContainsWithDetail
        ///</summary>
        [System.Runtime.InteropServices.DispId(33)]
        public System.Windows.Media.IntersectionDetail StrokeContainsWithDetail(Pen pen, Geometry geometry, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Compares the argument with the band this geometry's stroke would cover under pen.
            return _Geometry.StrokeContainsWithDetail(pen, geometry, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.StrokeContainsWithDetail methodStrokeContainsWithDetail
        ///</summary>
        [System.Runtime.InteropServices.DispId(34)]
        public System.Windows.Media.IntersectionDetail StrokeContainsWithDetail(Pen pen, Geometry geometry)
        {
            return _Geometry.StrokeContainsWithDetail(pen, geometry);
        }

        ///<summary>
        /// Summary description for Geometry.GetFlattenedPathGeometry methodGetFlattenedPathGeometry
        ///</summary>
        [System.Runtime.InteropServices.DispId(35)]
        public PathGeometry GetFlattenedPathGeometry(double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Returns a new PathGeometry whose curves are replaced by line segments within
            // tolerance. This geometry is left unchanged.
            return _Geometry.GetFlattenedPathGeometry(tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.GetFlattenedPathGeometry methodGetFlattenedPathGeometry
        ///</summary>
        [System.Runtime.InteropServices.DispId(36)]
        public PathGeometry GetFlattenedPathGeometry()
        {
            return _Geometry.GetFlattenedPathGeometry();
        }

        ///<summary>
        /// Summary description for Geometry.GetWidenedPathGeometry methodGetWidenedPathGeometry
        ///</summary>
        [System.Runtime.InteropServices.DispId(37)]
        public PathGeometry GetWidenedPathGeometry(Pen pen, double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Returns the area the stroke would paint, as a fill. FillContains on the result
            // therefore answers StrokeContains for this geometry.
            return _Geometry.GetWidenedPathGeometry(pen, tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.GetWidenedPathGeometry methodGetWidenedPathGeometry
        ///</summary>
        [System.Runtime.InteropServices.DispId(38)]
        public PathGeometry GetWidenedPathGeometry(Pen pen)
        {
            return _Geometry.GetWidenedPathGeometry(pen);
        }

        ///<summary>
        /// Summary description for Geometry.GetOutlinedPathGeometry methodGetOutlinedPathGeometry
        ///</summary>
        [System.Runtime.InteropServices.DispId(39)]
        public PathGeometry GetOutlinedPathGeometry(double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Returns the fill's outline with overlapping parts merged.
            return _Geometry.GetOutlinedPathGeometry(tolerance, type);
        }

        ///<summary>
        /// Summary description for Geometry.GetOutlinedPathGeometry methodGetOutlinedPathGeometry
        ///</summary>
        [System.Runtime.InteropServices.DispId(40)]
        public PathGeometry GetOutlinedPathGeometry()
        {
            return _Geometry.GetOutlinedPathGeometry();
        }

        ///<summary>
        /// Summary description for Geometry.ApplyAnimationClock methodApplyAnimationClock
        ///</summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            // Without a HandoffBehavior, SnapshotAndReplace is used. A null clock removes the
            // property's animations.
            _Geometry.ApplyAnimationClock(dp, clock);
        }

        ///<summary>
        /// Summary description for Geometry.ApplyAnimationClock methodApplyAnimationClock
        ///</summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _Geometry.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

        ///<summary>
        /// Summary description for Geometry.BeginAnimation methodBeginAnimation
        ///</summary>
        [System.Runtime.InteropServices.DispId(43)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            _Geometry.BeginAnimation(dp, animation);
        }

        ///<summary>
        /// Summary description for Geometry.BeginAnimation methodBeginAnimation
        ///</summary>
        [System.Runtime.InteropServices.DispId(44)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _Geometry.BeginAnimation(dp, animation, handoffBehavior);
        }

        ///<summary>
        /// Summary description for Geometry.GetAnimationBaseValue methodGetAnimationBaseValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(45)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _Geometry.GetAnimationBaseValue(dp);
        }

        ///<summary>
        /// Summary description for Geometry.GetAnimationBaseValue methodGetAnimationBaseValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(46)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Geometry.GetAnimationBaseValue(dp));
        }

        ///<summary>
        /// Summary description for Geometry.GetAsFrozen methodGetAsFrozen
        ///</summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Freezable GetAsFrozen()
        {
            // Returns a frozen copy and leaves this geometry unfrozen and editable.
            return _Geometry.GetAsFrozen();
        }

        ///<summary>
        /// Summary description for Geometry.GetCurrentValueAsFrozen methodGetCurrentValueAsFrozen
        ///</summary>
        [System.Runtime.InteropServices.DispId(48)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return _Geometry.GetCurrentValueAsFrozen();
        }

        ///<summary>
        /// Summary description for Geometry.Freeze methodFreeze
        ///</summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void Freeze()
        {
            // WPF throws InvalidOperationException when CanFreeze is false. Afterwards the
            // Transform setter, SetValue and animation calls throw.
            _Geometry.Freeze();
        }

        ///<summary>
        /// Summary description for Geometry.Equals methodEquals
        ///</summary>
        [System.Runtime.InteropServices.DispId(50)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so WPF objects are compared. GetHashCode forwards
            // too, keeping equal wrappers' hashes equal.
            return _Geometry.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///<summary>
        /// Summary description for Geometry.Equals methodEquals wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool Equals(ClrObject obj)
        {
            return _Geometry.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///<summary>
        /// Summary description for Geometry.GetHashCode methodGetHashCode
        ///</summary>
        [System.Runtime.InteropServices.DispId(52)]
        public override int GetHashCode()
        {
            return _Geometry.GetHashCode();
        }

        ///<summary>
        /// Summary description for Geometry.GetValue methodGetValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(53)]
        public object GetValue(DependencyProperty dp)
        {
            return _Geometry.GetValue(dp);
        }

        ///<summary>
        /// Summary description for Geometry.GetValue methodGetValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(54)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Geometry.GetValue(dp));
        }

        ///<summary>
        /// Summary description for Geometry.SetValue methodSetValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // Values are unwrapped before reaching WPF, so wrappers and ClrObject handles arrive
            // as their inner objects.
            _Geometry.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for Geometry.SetValue methodSetValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _Geometry.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for Geometry.SetCurrentValue methodSetCurrentValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Keeps the value's source, so bindings and styles on the property stay in effect.
            _Geometry.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for Geometry.SetCurrentValue methodSetCurrentValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(58)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _Geometry.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for Geometry.SetValue methodSetValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            // The DependencyPropertyKey overloads are the only way to write or clear read-only
            // dependency properties.
            _Geometry.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for Geometry.SetValue methodSetValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _Geometry.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        ///<summary>
        /// Summary description for Geometry.ClearValue methodClearValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(61)]
        public void ClearValue(DependencyProperty dp)
        {
            _Geometry.ClearValue(dp);
        }

        ///<summary>
        /// Summary description for Geometry.ClearValue methodClearValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(62)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _Geometry.ClearValue(key);
        }

        ///<summary>
        /// Summary description for Geometry.CoerceValue methodCoerceValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(63)]
        public void CoerceValue(DependencyProperty dp)
        {
            _Geometry.CoerceValue(dp);
        }

        ///<summary>
        /// Summary description for Geometry.InvalidateProperty methodInvalidateProperty
        ///</summary>
        [System.Runtime.InteropServices.DispId(64)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _Geometry.InvalidateProperty(dp);
        }

        ///<summary>
        /// Summary description for Geometry.ReadLocalValue methodReadLocalValue
        ///</summary>
        [System.Runtime.InteropServices.DispId(65)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _Geometry.ReadLocalValue(dp);
        }

        ///<summary>
        /// Summary description for Geometry.ReadLocalValue methodReadLocalValue wrapper
        ///</summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Geometry.ReadLocalValue(dp));
        }

        ///<summary>
        /// Summary description for Geometry.GetLocalValueEnumerator methodGetLocalValueEnumerator
        ///</summary>
        [System.Runtime.InteropServices.DispId(67)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _Geometry.GetLocalValueEnumerator();
        }

        ///<summary>
        /// Summary description for Geometry.CheckAccess methodCheckAccess
        ///</summary>
        [System.Runtime.InteropServices.DispId(68)]
        public bool CheckAccess()
        {
            // Returns true only on the dispatcher's owning thread. VerifyAccess throws
            // InvalidOperationException instead.
            return _Geometry.CheckAccess();
        }

        ///<summary>
        /// Summary description for Geometry.VerifyAccess methodVerifyAccess
        ///</summary>
        [System.Runtime.InteropServices.DispId(69)]
        public void VerifyAccess()
        {
            _Geometry.VerifyAccess();
        }
        ///<summary>
        /// Summary description for Geometry.AsAnimatable methodAsAnimatable
        ///</summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable>(_Geometry);
        }

        ///<summary>
        /// Summary description for Geometry.AsIAnimatable methodAsIAnimatable
        ///</summary>
        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_Geometry);
        }
        ///<summary>
        /// Summary description for Geometry.AsIFormattable methodAsIFormattable
        ///</summary>
        [System.Runtime.InteropServices.DispId(72)]
        public IFormattable AsIFormattable()
        {
            // WPF geometries implement IFormattable. This view exposes formatting with a format
            // string and provider.
            return ClrUtils.Wrap<IFormattable>(_Geometry);
        }
        ///<summary>
        /// Summary description for Geometry.GetType methodGetType
        ///</summary>
        [System.Runtime.InteropServices.DispId(73)]
        public new Type GetType()
        {
            // `new` hides Object.GetType only when the static type is this class. This member
            // returns the WPF geometry's type, and GetWrappedType returns the wrapper's.
            return _Geometry.GetType();
        }
        ///<summary>
        /// Summary description for Geometry.GetWrappedType methodGetWrappedType
        ///</summary>
        [System.Runtime.InteropServices.DispId(74)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        ///<summary>
        /// Summary description for Geometry.Unwrap methodUnwrap
        ///</summary>
        [System.Runtime.InteropServices.DispId(75)]
        public object Unwrap()
        {
            return _Geometry;
        }
        ///<summary>
        /// Summary description for Geometry.AsPointer methodAsPointer
        ///</summary>
        [System.Runtime.InteropServices.DispId(76)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Geometry);
        }
        ///<summary>
        /// Summary description for Geometry.AsClrObject methodAsClrObject
        ///</summary>
        [System.Runtime.InteropServices.DispId(77)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Geometry);
        }
    }
}
