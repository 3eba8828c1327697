/*
 * Exposes the WPF 3-D types Point3D, GeneralTransform3D and Rect3D as wrapper classes whose
 * members carry fixed COM dispatch IDs, so callers that bind late can read, change and combine
 * them. Each wrapper keeps one private field holding the WPF value and forwards its members to it.
 * Implicit operators convert between wrapper, WPF type and ClrObject, which lets members accept
 * and return wrappers while calling WPF directly. Point3D and Rect3D wrap value types, so each
 * wrapper owns its own copy, while GeneralTransform3D wraps a reference that several wrappers can
 * share. GeneralTransform3D also bridges its Changed event, keeping a table of adapter delegates
 * so that handlers can be detached later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Media3D
{
    /// <summary>
    /// Holds a WPF Point3D by value, so changes made through X, Y, Z or Offset affect only this
    /// wrapper. Values handed out by the conversion operators or by Unwrap are separate copies.
    /// </summary>
    public class Point3D : IClrObject
    {
        /// <summary>
        /// Must stay non-readonly: Offset and the property setters call mutating members on it, and
        /// on a readonly field they would act on a temporary copy and the change would be lost.
        /// </summary>
        private System.Windows.Media.Media3D.Point3D _Point3D;

        public Point3D(System.Windows.Media.Media3D.Point3D point3D)
        {
            _Point3D = point3D;
        }

        public Point3D(double x, double y, double z)
        {
            _Point3D = new System.Windows.Media.Media3D.Point3D(x, y, z);
        }

        /// <summary>
        /// Always produces a new wrapper, since a struct value can't be null.
        /// </summary>
        public static implicit operator Point3D(System.Windows.Media.Media3D.Point3D point3D)
        {
            return new Point3D(point3D);
        }

        /// <summary>
        /// A null wrapper converts to the default point (0,0,0) rather than failing, so members
        /// such as Rect3D's constructor or GeneralTransform3D.Transform treat a missing point as
        /// the origin.
        /// </summary>
        public static implicit operator System.Windows.Media.Media3D.Point3D(Point3D point3D)
        {
            if (point3D != null)
                return point3D._Point3D;
            return default(System.Windows.Media.Media3D.Point3D);
        }

        /// <summary>
        /// The cast unboxes, so it fails at runtime unless the ClrObject's unwrapped value is a WPF
        /// Point3D. A null ClrObject gives a null wrapper, which becomes the origin if converted
        /// again.
        /// </summary>
        public static implicit operator Point3D(ClrObject rObject)
        {
            if (rObject != null)
                return new Point3D((System.Windows.Media.Media3D.Point3D)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(Point3D point3D)
        {
            if (point3D != null)
                return point3D._Point3D.AsClrObject();
            return null;
        }

        /// <summary>
        /// DispId fixes the dispatch number a late-bound COM caller uses for each member. Numbers
        /// run from 0 upward within each class, so renumbering or inserting a member changes what
        /// existing callers invoke by ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public double X { get { return _Point3D.X; } set { _Point3D.X = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public double Y { get { return _Point3D.Y; } set { _Point3D.Y = value; } }

        [System.Runtime.InteropServices.DispId(2)]
        public double Z { get { return _Point3D.Z; } set { _Point3D.Z = value; } }


        /// <summary>
        /// Adds the three values to the stored coordinates in place; e.g. (1,2,3) offset by
        /// (10,0,-1) becomes (11,2,2).
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Offset(double offsetX, double offsetY, double offsetZ)
        {
            _Point3D.Offset(offsetX, offsetY, offsetZ);
        }

        /// <summary>
        /// Chosen when the argument's static type is object; o is first passed through UnwrapObject
        /// and the stored point is compared with that result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(Object o)
        {
            return _Point3D.Equals(o.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject o)
        {
            return _Point3D.Equals(o.UnwrapObject());
        }

        /// <summary>
        /// value reaches WPF through the implicit conversion to the WPF Point3D, which overload
        /// resolution prefers over boxing to object, so a null wrapper compares equal to a stored
        /// (0,0,0).
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(Point3D value)
        {
            return _Point3D.Equals(value);
        }

        /// <summary>
        /// The hash comes from the coordinates, so wrappers whose points are equal hash alike, in
        /// line with the Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _Point3D.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _Point3D.ToString();
        }

        /// <summary>
        /// provider is passed through UnWrap to obtain the System.IFormatProvider that WPF formats
        /// the coordinates with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public string ToString(IFormatProvider provider)
        {
            return _Point3D.ToString(provider.UnWrap<System.IFormatProvider>());
        }

        /// <summary>
        /// AsValueType and AsIFormattable build their views from the stored point with
        /// Wrap&lt;T&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ValueType AsValueType()
        {
            return _Point3D.Wrap<ValueType>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IFormattable AsIFormattable()
        {
            return _Point3D.Wrap<IFormattable>();
        }

        /// <summary>
        /// Hides object.GetType and returns the WPF Point3D type, while GetWrappedType returns this
        /// wrapper's own class through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        new public Type GetType()
        {
            return _Point3D.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the point boxed as object; the box is a copy, so later changes to this wrapper
        /// don't reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _Point3D;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _Point3D.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _Point3D.AsClrObject();
        }
    }

    /// <summary>
    /// Wraps a reference to a WPF GeneralTransform3D, which is a Freezable; wrappers over the same
    /// object see each other's changes, animations and freezing.
    /// </summary>
    public class GeneralTransform3D : IClrObject
    {
        private System.Windows.Media.Media3D.GeneralTransform3D _GeneralTransform3D;
        /// <summary>
        /// Maps each handler passed to Add_Changed to the System.EventHandler adapter or adapters
        /// subscribed on the WPF object, because the adapter, not the caller's delegate, is what
        /// must be unsubscribed. Keys match by delegate equality, so another delegate instance with
        /// the same target and method finds the same entry.
        /// </summary>
        private readonly Dictionary<EventHandler, System.EventHandler> _changedHandlers = new Dictionary<EventHandler, System.EventHandler>();

        public GeneralTransform3D(System.Windows.Media.Media3D.GeneralTransform3D generalTransform3D)
        {
            _GeneralTransform3D = generalTransform3D;
        }

        /// <summary>
        /// Builds the wrapper over the WPF GeneralTransform3D that UnWrap extracts from the
        /// Animatable wrapper.
        /// </summary>
        public GeneralTransform3D(VallaRel.Windows.Media.Animation.Animatable animatable) : this(animatable.UnWrap<System.Windows.Media.Media3D.GeneralTransform3D>())
        {
        }

        /// <summary>
        /// Null maps to null in both directions, unlike Point3D and Rect3D, whose wrapped types are
        /// structs.
        /// </summary>
        public static implicit operator GeneralTransform3D(System.Windows.Media.Media3D.GeneralTransform3D generalTransform3D)
        {
            if (generalTransform3D != null)
                return new GeneralTransform3D(generalTransform3D);
            return null;
        }

        public static implicit operator System.Windows.Media.Media3D.GeneralTransform3D(GeneralTransform3D generalTransform3D)
        {
            if (generalTransform3D != null)
                return generalTransform3D._GeneralTransform3D;
            return null;
        }

        public static implicit operator GeneralTransform3D(ClrObject rObject)
        {
            if (rObject != null)
                return new GeneralTransform3D((System.Windows.Media.Media3D.GeneralTransform3D)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(GeneralTransform3D generalTransform3D)
        {
            if (generalTransform3D != null)
                return generalTransform3D._GeneralTransform3D.AsClrObject();
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public GeneralTransform3D Inverse { get { return (GeneralTransform3D)_GeneralTransform3D.Inverse; } }

        [System.Runtime.InteropServices.DispId(1)]
        public bool HasAnimatedProperties { get { return _GeneralTransform3D.HasAnimatedProperties; } }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanFreeze { get { return _GeneralTransform3D.CanFreeze; } }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsFrozen { get { return _GeneralTransform3D.IsFrozen; } }

        [System.Runtime.InteropServices.DispId(4)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return (DependencyObjectType)_GeneralTransform3D.DependencyObjectType;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSealed
        {
            get
            {
                return _GeneralTransform3D.IsSealed;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return (VallaRel.Windows.Threading.Dispatcher)_GeneralTransform3D.Dispatcher;
            }
        }

        /// <summary>
        /// Null handlers are ignored. Each call wraps Event in a new lambda and subscribes that
        /// lambda, so WPF never holds the caller's delegate itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                System.EventHandler handler = (sender, e) => Event(sender, e);
                // Registering the same handler again attaches a second lambda, and this entry then
                // holds both combined.
                System.EventHandler existing;
                // existing + handler appends, so the newest adapter is last in the invocation
                // list, which Remove_Changed relies on.
                _changedHandlers[Event] = _changedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _GeneralTransform3D.Changed += handler;
            }
        }

        /// <summary>
        /// Detaches one adapter per call, the most recently added one for this key, and keeps the
        /// rest stored. Example: Add_Changed(h) twice stores L1+L2 and subscribes both; the first
        /// Remove_Changed(h) unsubscribes L2 and stores L1, and the second unsubscribes L1 and
        /// drops the entry. A null or never-added handler does nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_Changed(EventHandler Event)
        {
            System.EventHandler handler;
            if (Event != null && _changedHandlers.TryGetValue(Event, out handler))
            {
                System.Delegate[] list = handler.GetInvocationList();
                // Delegate combination keeps call order, so the last element is the adapter added
                // last; removing it both from WPF's Changed and from the stored chain keeps the
                // two in step.
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                _GeneralTransform3D.Changed -= last;
                // With more than one entry the remainder is never null; with only one, the key is
                // removed so the table keeps no empty entry.
                if (list.Length > 1) _changedHandlers[Event] = handler - last; else _changedHandlers.Remove(Event);
            }
        }

        /// <summary>
        /// These overloads pass the event name, the wrapped WPF object and the native callback to
        /// the shared ClrEventCallbacks instance. They don't touch _changedHandlers, so such
        /// callbacks are removed only through the matching Remove_Changed overloads below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _GeneralTransform3D, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _GeneralTransform3D, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _GeneralTransform3D, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _GeneralTransform3D, ADelegate);
        }

        /// <summary>
        /// inPoint reaches WPF through the implicit conversion, so null means the origin. result is
        /// always a new, non-null wrapper around whatever WPF wrote to the out point, even when the
        /// return value is false, so callers must check the bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool TryTransform(Point3D inPoint, out Point3D result)
        {
            // These early assignments satisfy C#'s out and definite-assignment rules; both values
            // are overwritten after TryTransform.
            result = ClrUtils.GetDefault<Point3D>();
            System.Windows.Media.Media3D.Point3D output_result = ClrUtils.GetDefault<System.Windows.Media.Media3D.Point3D>();
            var ret = _GeneralTransform3D.TryTransform(inPoint, out output_result);
            result = (Point3D)output_result;
            return ret;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Point3D Transform(Point3D point)
        {
            // Converts the wrapper to a WPF point, transforms it and wraps the result in a new
            // Point3D; the argument wrapper keeps its own value.
            return _GeneralTransform3D.Transform(point);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Rect3D TransformBounds(Rect3D rect)
        {
            // Returns a new Rect3D wrapper around the transformed bounds; the input wrapper keeps
            // its copy.
            return _GeneralTransform3D.TransformBounds(rect);
        }

        /// <summary>
        /// Wraps the new object that WPF's Clone returns, so later changes to the clone don't reach
        /// this transform; CloneCurrentValue does the same using the current, possibly animated,
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public GeneralTransform3D Clone()
        {
            return (GeneralTransform3D)_GeneralTransform3D.Clone();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public GeneralTransform3D CloneCurrentValue()
        {
            return (GeneralTransform3D)_GeneralTransform3D.CloneCurrentValue();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _GeneralTransform3D.ToString();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string ToString(IFormatProvider provider)
        {
            return _GeneralTransform3D.ToString(provider.UnWrap<System.IFormatProvider>());
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            _GeneralTransform3D.ApplyAnimationClock(dp, clock);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _GeneralTransform3D.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            _GeneralTransform3D.BeginAnimation(dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _GeneralTransform3D.BeginAnimation(dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _GeneralTransform3D.GetAnimationBaseValue(dp);
        }

        /// <summary>
        /// The underscore form returns the same value wrapped by AsClrObject. C# can't overload on
        /// return type alone, so the two forms differ by name and DispId; GetValue_ and
        /// ReadLocalValue_ follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return _GeneralTransform3D.GetAnimationBaseValue(dp).AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public Freezable GetAsFrozen()
        {
            return (Freezable)_GeneralTransform3D.GetAsFrozen();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return (Freezable)_GeneralTransform3D.GetCurrentValueAsFrozen();
        }

        /// <summary>
        /// Freezing the shared WPF object affects every wrapper over it, and WPF then rejects
        /// writes such as SetValue. When CanFreeze is false, WPF's Freeze throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void Freeze()
        {
            _GeneralTransform3D.Freeze();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public override bool Equals(object obj)
        {
            return _GeneralTransform3D.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(30)]
        public bool Equals(ClrObject obj)
        {
            return _GeneralTransform3D.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override int GetHashCode()
        {
            return _GeneralTransform3D.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public object GetValue(DependencyProperty dp)
        {
            return _GeneralTransform3D.GetValue(dp);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return _GeneralTransform3D.GetValue(dp).AsClrObject();
        }

        /// <summary>
        /// Both SetValue overloads pass value through UnwrapObject first; the object and ClrObject
        /// forms differ only in the declared parameter type, which gives late-bound callers a
        /// separate DispId for each.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _GeneralTransform3D.SetValue(dp, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _GeneralTransform3D.SetValue(dp, value.UnwrapObject());
        }

        /// <summary>
        /// Unlike SetValue, WPF's SetCurrentValue keeps the property's value source, so a binding
        /// or style set on it is not replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _GeneralTransform3D.SetCurrentValue(dp, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(37)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _GeneralTransform3D.SetCurrentValue(dp, value.UnwrapObject());
        }

        /// <summary>
        /// The key overloads write read-only dependency properties, which WPF allows only through
        /// their DependencyPropertyKey.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _GeneralTransform3D.SetValue(key, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(39)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _GeneralTransform3D.SetValue(key, value.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(40)]
        public void ClearValue(DependencyProperty dp)
        {
            _GeneralTransform3D.ClearValue(dp);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _GeneralTransform3D.ClearValue(key);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public void CoerceValue(DependencyProperty dp)
        {
            _GeneralTransform3D.CoerceValue(dp);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _GeneralTransform3D.InvalidateProperty(dp);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _GeneralTransform3D.ReadLocalValue(dp);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return _GeneralTransform3D.ReadLocalValue(dp).AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(46)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_GeneralTransform3D.GetLocalValueEnumerator();
        }

        /// <summary>
        /// CheckAccess reports whether the calling thread is the object's Dispatcher thread;
        /// VerifyAccess throws instead when it is not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public bool CheckAccess()
        {
            return _GeneralTransform3D.CheckAccess();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void VerifyAccess()
        {
            _GeneralTransform3D.VerifyAccess();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable()
        {
            return _GeneralTransform3D.Wrap<VallaRel.Windows.Media.Animation.Animatable>();
        }

        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return _GeneralTransform3D.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public IFormattable AsIFormattable()
        {
            return _GeneralTransform3D.Wrap<IFormattable>();
        }

        /// <summary>
        /// As in Point3D, GetType reports the runtime type of the wrapped WPF object, which may be
        /// a subclass, while GetWrappedType reports this wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        new public Type GetType()
        {
            return _GeneralTransform3D.GetType();
        }

        [System.Runtime.InteropServices.DispId(53)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public object Unwrap()
        {
            return _GeneralTransform3D;
        }

        [System.Runtime.InteropServices.DispId(55)]
        public IntPtr AsPointer()
        {
            return _GeneralTransform3D.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(56)]
        public ClrObject AsClrObject()
        {
            return _GeneralTransform3D.AsClrObject();
        }
    }

    /// <summary>
    /// Holds a WPF Rect3D by value, a box given by a corner (X, Y, Z) and three sizes; changes
    /// apply only to this wrapper's copy.
    /// </summary>
    public class Rect3D : IClrObject
    {
        /// <summary>
        /// Must stay non-readonly, as in Point3D: Intersect, Union, Offset and the setters mutate
        /// it in place.
        /// </summary>
        private System.Windows.Media.Media3D.Rect3D _Rect3D;

        public Rect3D(System.Windows.Media.Media3D.Rect3D rect3D)
        {
            _Rect3D = rect3D;
        }

        /// <summary>
        /// location and size are converted to WPF values by their implicit operators, so a null
        /// Point3D becomes the origin.
        /// </summary>
        public Rect3D(Point3D location, Size3D size)
        {
            _Rect3D = new System.Windows.Media.Media3D.Rect3D(location, size);
        }

        public Rect3D(double x, double y, double z, double sizeX, double sizeY, double sizeZ)
        {
            _Rect3D = new System.Windows.Media.Media3D.Rect3D(x, y, z, sizeX, sizeY, sizeZ);
        }

        public static implicit operator Rect3D(System.Windows.Media.Media3D.Rect3D rect3D)
        {
            return new Rect3D(rect3D);
        }

        /// <summary>
        /// A null wrapper becomes default(Rect3D), a zero-size box at the origin, which is not
        /// Rect3D.Empty and reports IsEmpty as false.
        /// </summary>
        public static implicit operator System.Windows.Media.Media3D.Rect3D(Rect3D rect3D)
        {
            if (rect3D != null)
                return rect3D._Rect3D;
            return default(System.Windows.Media.Media3D.Rect3D);
        }

        public static implicit operator Rect3D(ClrObject rObject)
        {
            if (rObject != null)
                return new Rect3D((System.Windows.Media.Media3D.Rect3D)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(Rect3D rect3D)
        {
            if (rect3D != null)
                return rect3D._Rect3D.AsClrObject();
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsEmpty { get { return _Rect3D.IsEmpty; } }

        /// <summary>
        /// The getter returns a new Point3D wrapper around a copy, so r.Location.X = 5 changes only
        /// that temporary wrapper and not r; assign Location or X to move the box.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Point3D Location
        {
            get
            {
                return (Point3D)_Rect3D.Location;
            }
            set
            {
                _Rect3D.Location = (System.Windows.Media.Media3D.Point3D)value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Size3D Size
        {
            get
            {
                return (Size3D)_Rect3D.Size;
            }
            set
            {
                _Rect3D.Size = (System.Windows.Media.Media3D.Size3D)value;
            }
        }

        /// <summary>
        /// WPF's size setters throw when the box is empty or the value is negative, so sizes can't
        /// be set on Rect3D.Empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public double SizeX { get { return _Rect3D.SizeX; } set { _Rect3D.SizeX = value; } }

        [System.Runtime.InteropServices.DispId(4)]
        public double SizeY { get { return _Rect3D.SizeY; } set { _Rect3D.SizeY = value; } }

        [System.Runtime.InteropServices.DispId(5)]
        public double SizeZ { get { return _Rect3D.SizeZ; } set { _Rect3D.SizeZ = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public double X { get { return _Rect3D.X; } set { _Rect3D.X = value; } }

        [System.Runtime.InteropServices.DispId(7)]
        public double Y { get { return _Rect3D.Y; } set { _Rect3D.Y = value; } }

        [System.Runtime.InteropServices.DispId(8)]
        public double Z { get { return _Rect3D.Z; } set { _Rect3D.Z = value; } }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Contains(Point3D point)
        {
            return _Rect3D.Contains(point);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Contains(double x, double y, double z)
        {
            return _Rect3D.Contains(x, y, z);
        }

        /// <summary>
        /// rect is converted by value through the implicit operator, so a null wrapper is tested as
        /// the default zero-size box at the origin.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(Rect3D rect)
        {
            return _Rect3D.Contains(rect);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IntersectsWith(Rect3D rect)
        {
            return _Rect3D.IntersectsWith(rect);
        }

        /// <summary>
        /// Replaces the stored box with the overlap, which WPF makes Rect3D.Empty when there is
        /// none; Union instead grows the box to enclose its argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Intersect(Rect3D rect)
        {
            _Rect3D.Intersect(rect);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Union(Rect3D rect)
        {
            _Rect3D.Union(rect);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Union(Point3D point)
        {
            _Rect3D.Union(point);
        }

        /// <summary>
        /// Moves the corner by the vector, e.g. (1,1,1) offset by (2,0,-1) gives (3,1,0), leaving
        /// the sizes unchanged; WPF throws if the box is empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Offset(Vector3D offsetVector)
        {
            _Rect3D.Offset(offsetVector);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Offset(double offsetX, double offsetY, double offsetZ)
        {
            _Rect3D.Offset(offsetX, offsetY, offsetZ);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(Object o)
        {
            return _Rect3D.Equals(o.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject o)
        {
            return _Rect3D.Equals(o.UnwrapObject());
        }

        /// <summary>
        /// As in Point3D, value converts to the WPF Rect3D, so a null wrapper compares as the
        /// default zero-size box at the origin.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(Rect3D value)
        {
            return _Rect3D.Equals(value);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode()
        {
            return _Rect3D.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override string ToString()
        {
            return _Rect3D.ToString();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string ToString(IFormatProvider provider)
        {
            return _Rect3D.ToString(provider.UnWrap<System.IFormatProvider>());
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ValueType AsValueType()
        {
            return _Rect3D.Wrap<ValueType>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IFormattable AsIFormattable()
        {
            return _Rect3D.Wrap<IFormattable>();
        }

        [System.Runtime.InteropServices.DispId(26)]
        new public Type GetType()
        {
            return _Rect3D.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the box boxed as object; the box is a copy, so later changes to this wrapper
        /// don't reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return _Rect3D;
        }

        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
            return _Rect3D.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return _Rect3D.AsClrObject();
        }
    }
}
