using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;

/// <summary>
/// The System.Windows.Media namespace provides types for 2-D rendering and animation, including graphics and animation
/// support, drawings, geometry, 3-D graphics, imaging, and text.
/// It includes classes for drawing on screen surfaces, clipping images, and applying visual effects.
/// </summary>
namespace VallaRel.Windows.Media
{
    /// <summary>
    /// Contains a strongly typed collection of PathFigure objects.
    /// </summary>

    public class PathFigureCollection : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance. The constructor stores the reference without
        /// copying, so edits made here are seen by every other holder of the same WPF collection.
        /// </summary>
        private System.Windows.Media.PathFigureCollection _PathFigureCollection;

        /// <summary>
        /// Initializes a new instance of the PathFigureCollection class.
        /// </summary>
        /// <param name="pathFigureCollection"></param>
        public PathFigureCollection(System.Windows.Media.PathFigureCollection pathFigureCollection)
        {
            _PathFigureCollection = pathFigureCollection;
        }

        /// <summary>
        /// Initializes a new instance of the PathFigureCollection class.
        /// </summary>
        public PathFigureCollection()
        {
            _PathFigureCollection = new System.Windows.Media.PathFigureCollection();
        }

        /// <summary>
        /// Initializes a new instance of the PathFigureCollection class that has the specified initial capacity.
        /// </summary>
        /// <param name="capacity"></param>
        public PathFigureCollection(int capacity)
        {
            _PathFigureCollection = new System.Windows.Media.PathFigureCollection(capacity);
        }

        /// <summary>
        /// Initializes a new instance of the PathFigureCollection class that contains path figures copied from the
        /// specified collection.
        /// </summary>
        /// <param name="collection"></param>
        public PathFigureCollection(GenericIEnumerable collection)
        {
            // The cast throws InvalidCastException unless the unwrapped object is an IEnumerable
            // of PathFigure. The figures are copied into a new collection, so later changes to the
            // source are not reflected here.
            _PathFigureCollection = new System.Windows.Media.PathFigureCollection((IEnumerable<System.Windows.Media.PathFigure>)ClrUtils.UnwrapObject(collection));
        }

        /// <summary>
        /// Initializes a new instance of the PathFigureCollection class that wraps the path figure collection held by the
        /// specified Animatable.
        /// </summary>
        /// <param name="animatable"></param>
        public PathFigureCollection(Animatable animatable)
            : this(ClrUtils.UnWrap<System.Windows.Media.PathFigureCollection>(animatable))
        {
        }

        /// <summary>
        /// A null input yields a null result, so a missing collection stays null across the interop
        /// boundary instead of becoming an empty wrapper.
        /// </summary>
        public static implicit operator PathFigureCollection(System.Windows.Media.PathFigureCollection pathFigureCollection)
        {
            if ((pathFigureCollection != null))
                return new PathFigureCollection(pathFigureCollection);
            return null;
        }

        public static implicit operator System.Windows.Media.PathFigureCollection(PathFigureCollection pathFigureCollection)
        {
            if ((pathFigureCollection != null))
                return pathFigureCollection._PathFigureCollection;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a
        /// PathFigureCollection.
        /// </summary>
        public static implicit operator PathFigureCollection(ClrObject rObject)
        {
            if ((rObject != null))
                return new PathFigureCollection((System.Windows.Media.PathFigureCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PathFigureCollection pathFigureCollection)
        {
            if ((pathFigureCollection != null))
                return ClrUtils.AsClrObject(pathFigureCollection._PathFigureCollection);
            return null;
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="index"></param>
        [DispId(0)]
        public PathFigure this[int index]
        {
            // Indexes outside 0 to Count - 1 throw ArgumentOutOfRangeException. Setting an item
            // throws InvalidOperationException once the collection is frozen.
            get { return (PathFigure)_PathFigureCollection[index]; }
            set { _PathFigureCollection[index] = (System.Windows.Media.PathFigure)value; }
        }

        /// <summary>
        /// Gets the number of items contained in the PathFigureCollection.
        /// </summary>
        [DispId(1)]
        public int Count
        {
            get { return _PathFigureCollection.Count; }
        }

        /// <summary>
        /// Gets a value that indicates whether this collection has any animated properties.
        /// </summary>
        [DispId(2)]
        public bool HasAnimatedProperties
        {
            get { return _PathFigureCollection.HasAnimatedProperties; }
        }

        [DispId(3)]
        public bool CanFreeze
        {
            get { return _PathFigureCollection.CanFreeze; }
        }

        /// <summary>
        /// Once true, this never reverts to false; to edit again, work on a Clone.
        /// </summary>
        [DispId(4)]
        public bool IsFrozen
        {
            get { return _PathFigureCollection.IsFrozen; }
        }

        /// <summary>
        /// Gets a DependencyObjectType that represents the type of this instance.
        /// </summary>
        [DispId(5)]
        public DependencyObjectType DependencyObjectType
        {
            get { return (DependencyObjectType)_PathFigureCollection.DependencyObjectType; }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the object can be changed.
        /// </summary>
        [DispId(6)]
        public bool IsSealed
        {
            get { return _PathFigureCollection.IsSealed; }
        }

        /// <summary>
        /// Gets the Dispatcher that this DispatcherObject is associated with.
        /// </summary>
        [DispId(7)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            // For a frozen collection this is null, because a frozen object is not tied to any
            // thread.
            get { return (VallaRel.Windows.Threading.Dispatcher)_PathFigureCollection.Dispatcher; }
        }

        /// <summary>
        /// DispIds are the dispatch numbers hosts bind to. Renumbering or reusing one changes which
        /// member an already built host calls.
        /// </summary>
        [DispId(8)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored without error.
            if ((Event != null))
                _PathFigureCollection.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _PathFigureCollection, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
        }

        [DispId(9)]
        public void Remove_Changed(EventHandler Event)
        {
            if ((Event != null))
                _PathFigureCollection.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _PathFigureCollection, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
        }

        [DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The wrapped collection, not this wrapper, is passed as the event source. Each
            // callback is tied to the underlying WPF object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathFigureCollection, DelphiObject, FunctionPointer);
        }

        [DispId(11)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathFigureCollection, FunctionPointer);
        }

        [DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathFigureCollection, DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathFigureCollection, ADelegate);
        }
        /// <summary>
        /// Creates a modifiable clone of this PathFigureCollection object, making deep copies of this object's values. When
        /// copying this PathFigureCollection object's dependency properties, this method copies resource references and data
        /// bindings (but they might no longer resolve) but not animations or their current values.
        /// </summary>
        [DispId(14)]
        public PathFigureCollection Clone()
        {
            // The result is a new, unfrozen collection independent of this one, even when this one
            // is frozen.
            return (PathFigureCollection)_PathFigureCollection.Clone();
        }

        /// <summary>
        /// Creates a modifiable clone of this PathFigureCollection object (making deep copies of this object's values), using
        /// its current value of any dependency properties that have been animated. When copying this
        /// PathFigureCollection object's dependency properties, this method copies resource references and data bindings (but
        /// they might no longer resolve) but not animations or their current values.
        /// </summary>
        [DispId(15)]
        public PathFigureCollection CloneCurrentValue()
        {
            // Animated properties are captured at their current values, so the clone does not keep
            // running the animation.
            return (PathFigureCollection)_PathFigureCollection.CloneCurrentValue();
        }

        [DispId(16)]
        public void Add(PathFigure value)
        {
            // Throws InvalidOperationException if the collection is frozen. The same applies to
            // Insert, Remove, RemoveAt and Clear.
            _PathFigureCollection.Add(value);
        }

        [DispId(17)]
        public void Clear()
        {
            _PathFigureCollection.Clear();
        }

        [DispId(18)]
        public bool Contains(PathFigure value)
        {
            return _PathFigureCollection.Contains(value);
        }

        [DispId(19)]
        public int IndexOf(PathFigure value)
        {
            // Returns -1 when the figure is not present.
            return _PathFigureCollection.IndexOf(value);
        }

        [DispId(20)]
        public void Insert(int index,
                           PathFigure value)
        {
            // The index may equal Count, which appends the figure; any larger index throws
            // ArgumentOutOfRangeException.
            _PathFigureCollection.Insert(index, value);
        }

        [DispId(21)]
        public bool Remove(PathFigure value)
        {
            // Returns false instead of throwing when the figure is not present.
            return _PathFigureCollection.Remove(value);
        }

        [DispId(22)]
        public void RemoveAt(int index)
        {
            _PathFigureCollection.RemoveAt(index);
        }

        /// <summary>
        /// Copies the elements of the PathFigureCollection to an array, starting at a particular index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        [DispId(23)]
        public void CopyTo(PathFigureArray array,
                           int index)
        {
            // The array must have room for Count elements starting at index, or the call throws.
            _PathFigureCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the PathFigureCollection.
        /// </summary>
        [DispId(24)]
        public PathFigureCollection_Enumerator GetEnumerator()
        {
            return (PathFigureCollection_Enumerator)_PathFigureCollection.GetEnumerator();
        }

        [DispId(25)]
        public override string ToString()
        {
            return _PathFigureCollection.ToString();
        }

        [DispId(26)]
        public string ToString(IFormatProvider provider)
        {
            // The provider is unwrapped so that WPF formats numbers with the host-supplied
            // culture.
            return _PathFigureCollection.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// Applies an animation clock to a specified dependency property of this collection. If clock is null, any animations
        /// currently applied to dependency property by this collection are removed.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="clock"></param>
        [DispId(27)]
        public void ApplyAnimationClock(DependencyProperty dp,
                                        AnimationClock clock)
        {
            // Passing a null clock removes the animations currently applied to dp.
            _PathFigureCollection.ApplyAnimationClock(dp, clock);
        }

        /// <summary>
        /// Applies an animation clock to a specified dependency property of this collection with the specified handoff behavior. If clock is null, any animations currently applied to dependency property by this collection are removed.
        ///  Hand-off behavior is controlled by the optional handoffBehavior parameter. A handoffBehavior of HandoffBehavior.SnapshotAndReplace means that the new animation replaces all active animations for the specified dependency property. HandoffBehavior.Compose means that the new animation combines with all other active animations. Its contribution to the property value is combined with the total of all other active animations.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="clock"></param>
        /// <param name="handoffBehavior"></param>
        [DispId(28)]
        public void ApplyAnimationClock(DependencyProperty dp,
                                        AnimationClock clock,
                                        System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PathFigureCollection.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

        /// <summary>
        /// Applies an animation to this collection. If animation is null, any existing animation is removed and the
        /// property is set to its local or inherited value.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="animation"></param>
        [DispId(29)]
        public void BeginAnimation(DependencyProperty dp,
                                   AnimationTimeline animation)
        {
            // Passing a null animation removes the existing animation and restores the local or
            // inherited value.
            _PathFigureCollection.BeginAnimation(dp, animation);
        }

        /// <summary>
        /// Applies an animation to a specified dependency property of this collection with the specified handoff behavior. If
        /// animation is null, any existing animation is removed and the property is set to its local or inherited value.
        /// HandoffBehavior is controlled by the optional handoffBehavior parameter. A handoffBehavior of
        /// HandoffBehavior.SnapshotAndReplace means that the new animation replaces all active animations for the specified
        /// dependency property. HandoffBehavior.Compose means that the new animation combines with all other active
        /// animations. Its contribution to the property value is combined with the total of all other active animations.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="animation"></param>
        /// <param name="handoffBehavior"></param>
        [DispId(30)]
        public void BeginAnimation(DependencyProperty dp,
                                   AnimationTimeline animation,
                                   System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PathFigureCollection.BeginAnimation(dp, animation, handoffBehavior);
        }

        /// <summary>
        /// Gets the base property value for a dependency property that is animated with a property value animation.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(31)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _PathFigureCollection.GetAnimationBaseValue(dp);
        }

        [DispId(32)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            // This variant wraps the raw result for hosts that cannot consume a plain object.
            return ClrUtils.AsClrObject(_PathFigureCollection.GetAnimationBaseValue(dp));
        }

        /// <summary>
        /// Returns a frozen clone of the current instance. If the current instance is already frozen, it is returned as is.
        /// </summary>
        [DispId(33)]
        public Freezable GetAsFrozen()
        {
            // When this collection is already frozen, the same instance comes back and no copy is
            // made.
            return (Freezable)_PathFigureCollection.GetAsFrozen();
        }

        /// <summary>
        /// Returns a frozen clone of the object's current value.
        /// </summary>
        [DispId(34)]
        public Freezable GetCurrentValueAsFrozen()
        {
            // The frozen copy holds animated values as they are at the moment of the call.
            return (Freezable)_PathFigureCollection.GetCurrentValueAsFrozen();
        }

        /// <summary>
        /// Makes the current object unmodifiable.
        /// </summary>
        [DispId(35)]
        public void Freeze()
        {
            // Throws InvalidOperationException when CanFreeze is false. After this call every
            // mutating member throws, and the collection can be read from any thread.
            _PathFigureCollection.Freeze();
        }

        [DispId(36)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped objects. Two wrappers around the same collection
            // compare equal.
            return _PathFigureCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(37)]
        public bool Equals(ClrObject obj)
        {
            return _PathFigureCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped collection, which keeps it consistent with Equals.
            return _PathFigureCollection.GetHashCode();
        }

        /// <summary>
        /// Returns the current effective value of a dependency property on this instance of a DependencyObject.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(39)]
        public object GetValue(DependencyProperty dp)
        {
            return _PathFigureCollection.GetValue(dp);
        }
        /// <summary>
        /// Returns the current effective value of a dependency property on this instance of a DependencyObject.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(40)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_PathFigureCollection.GetValue(dp));
        }

        /// <summary>
        /// Sets the value of a dependency property on this DependencyObject instance as an absolute value.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="value"></param>
        [DispId(41)]
        public void SetValue(DependencyProperty dp,
                             object value)
        {
            // Host wrappers are unwrapped first so that WPF receives the underlying object rather
            // than the interop wrapper.
            _PathFigureCollection.SetValue(dp, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Sets the value of a dependency property on this DependencyObject instance as an absolute value.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="value"></param>
        [DispId(42)]
        public void SetValue(DependencyProperty dp,
                             ClrObject value)
        {
            _PathFigureCollection.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Sets the value of a dependency property without changing its value source.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="value"></param>
        [DispId(43)]
        public void SetCurrentValue(DependencyProperty dp,
                                    object value)
        {
            _PathFigureCollection.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Sets the value of a dependency property without changing its value source.
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="value"></param>
        [DispId(44)]
        public void SetCurrentValue(DependencyProperty dp,
                                    ClrObject value)
        {
            _PathFigureCollection.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Sets the locally-defined value of a dependency property, using a DependencyPropertyKey identifier.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        [DispId(45)]
        public void SetValue(DependencyPropertyKey key,
                             object value)
        {
            _PathFigureCollection.SetValue(key, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Sets the locally-defined value of a dependency property, using a DependencyPropertyKey identifier.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        [DispId(46)]
        public void SetValue(DependencyPropertyKey key,
                             ClrObject value)
        {
            _PathFigureCollection.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Clears the local value of a dependency property. Clears the animation layer of the dependency property value.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(47)]
        public void ClearValue(DependencyProperty dp)
        {
            _PathFigureCollection.ClearValue(dp);
        }

        [DispId(48)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _PathFigureCollection.ClearValue(key);
        }

        /// <summary>
        /// Coerces the value of the specified dependency property. This is accomplished by invoking any CoerceValueCallback
        /// function specified in property metadata for the dependency property as it exists on the calling DependencyObject.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(49)]
        public void CoerceValue(DependencyProperty dp)
        {
            _PathFigureCollection.CoerceValue(dp);
        }

        /// <summary>
        /// Re-evaluates the effective value for the specified dependency property.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(50)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _PathFigureCollection.InvalidateProperty(dp);
        }

        /// <summary>
        /// Returns the local value of a dependency property, if it exists.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(51)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            // When no local value is set, this returns DependencyProperty.UnsetValue, not null.
            return _PathFigureCollection.ReadLocalValue(dp);
        }

        /// <summary>
        /// Returns the local value of a dependency property, if it exists.
        /// </summary>
        /// <param name="dp"></param>
        [DispId(52)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_PathFigureCollection.ReadLocalValue(dp));
        }

        /// <summary>
        /// Creates a specialized DependencyObject enumerator for evaluating the local values of properties.
        /// </summary>
        [DispId(53)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_PathFigureCollection.GetLocalValueEnumerator();
        }

        [DispId(54)]
        public bool CheckAccess()
        {
            // Returns true only on the thread that owns the collection's dispatcher, so a host can
            // check this before touching the collection from a worker thread.
            return _PathFigureCollection.CheckAccess();
        }

        [DispId(55)]
        public void VerifyAccess()
        {
            // Throws InvalidOperationException when called off the owning thread.
            _PathFigureCollection.VerifyAccess();
        }

        /// <summary>
        /// Cast to Class: Animatable.  Base class for objects whose properties are compatible with animation. This is an
        /// abstract class.
        /// </summary>
        [DispId(56)]
        public Animatable AsAnimatable()
        {
            return ClrUtils.Wrap<Animatable>(_PathFigureCollection);
        }

        /// <summary>
        /// Cast to interface: IAnimatable.
        /// </summary>
        [DispId(57)]
        public IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<IAnimatable>(_PathFigureCollection);
        }

        /// <summary>
        /// Cast to interface: IFormattable.
        /// </summary>
        [DispId(58)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_PathFigureCollection);
        }

        /// <summary>
        /// Cast to interface: IList.
        /// </summary>
        [DispId(59)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_PathFigureCollection);
        }

        /// <summary>
        /// Cast to interface: ICollection.
        /// </summary>
        [DispId(60)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_PathFigureCollection);
        }

        /// <summary>
        /// Cast to interface: IEnumerable.
        /// </summary>
        [DispId(61)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_PathFigureCollection);
        }

        /// <summary>
        /// Returns the Type of the current instance.
        /// </summary>
        [DispId(62)]
        public new Type GetType()
        {
            // This reports the wrapped WPF collection's type, which differs from the wrapper type
            // returned by GetWrappedType.
            return (Type)_PathFigureCollection.GetType();
        }

        [DispId(63)]
        public Type GetWrappedType()
        {
            // Because GetType is hidden with "new", base.GetType() reports this wrapper's own
            // runtime type, not the WPF type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, return the wrapped object.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _PathFigureCollection;
        }

        /// <summary>
        /// Wrap, convert RefObject to IntPtr (boxed)
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PathFigureCollection);
        }

        /// <summary>
        /// Wrap, convert the wrapped object to a ClrObject.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PathFigureCollection);
        }
    }

    /// <summary>
    /// Enumerates the PathFigure elements of a PathFigureCollection.
    /// </summary>

    public class PathFigureCollection_Enumerator : IClrObject
    {
        /// <summary>
        /// This field must stay non-readonly. The WPF enumerator is a struct, and with a readonly
        /// field MoveNext and Reset would run on a temporary copy, so the position would never
        /// advance.
        /// </summary>
        private System.Windows.Media.PathFigureCollection.Enumerator _Enumerator;

        public PathFigureCollection_Enumerator(System.Windows.Media.PathFigureCollection.Enumerator pathFigureCollection_Enumerator)
        {
            _Enumerator = pathFigureCollection_Enumerator;
        }

        /// <summary>
        /// The source is a struct and can never be null, so this conversion always produces a
        /// wrapper and needs no null check.
        /// </summary>
        public static implicit operator PathFigureCollection_Enumerator(System.Windows.Media.PathFigureCollection.Enumerator pathFigureCollection_Enumerator)
        {
            return new PathFigureCollection_Enumerator(pathFigureCollection_Enumerator);
        }

        /// <summary>
        /// A null wrapper turns into a default enumerator rather than null, because the target is a
        /// value type.
        /// </summary>
        public static implicit operator System.Windows.Media.PathFigureCollection.Enumerator(PathFigureCollection_Enumerator pathFigureCollection_Enumerator)
        {
            if ((pathFigureCollection_Enumerator != null))
                return pathFigureCollection_Enumerator._Enumerator;
            return default(System.Windows.Media.PathFigureCollection.Enumerator);
        }

        public static implicit operator PathFigureCollection_Enumerator(ClrObject rObject)
        {
            if ((rObject != null))
                return new PathFigureCollection_Enumerator((System.Windows.Media.PathFigureCollection.Enumerator)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PathFigureCollection_Enumerator pathFigureCollection_Enumerator)
        {
            if ((pathFigureCollection_Enumerator != null))
                return ClrUtils.AsClrObject(pathFigureCollection_Enumerator._Enumerator);
            return null;
        }

        /// <summary>
        /// Gets the current PathFigure in the enumeration.
        /// </summary>

        [DispId(0)]
        public PathFigure Current
        {
            // Reading this before the first MoveNext, or after MoveNext has returned false, throws
            // InvalidOperationException.
            get { return (PathFigure)_Enumerator.Current; }
        }

        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        [DispId(1)]
        public bool MoveNext()
        {
            // Returns false once the last figure has been passed. It throws if the collection
            // changed after enumeration began.
            return _Enumerator.MoveNext();
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        [DispId(2)]
        public void Reset()
        {
            _Enumerator.Reset();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Comparison is on the enumerator struct's value, so separately obtained enumerators
            // over one collection need not compare equal.
            return _Enumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _Enumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _Enumerator.GetHashCode();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _Enumerator.ToString();
        }

        /// <summary>
        /// Cast to struct: ValueType.  Provides the base class for value types.
        /// </summary>

        [DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_Enumerator);
        }

        /// <summary>
        /// Cast to interface: IEnumerator.
        /// </summary>

        [DispId(8)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_Enumerator);
        }

        /// <summary>
        /// Cast to interface: IDisposable.  Defines a method to release allocated resources.
        /// </summary>

        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Enumerator);
        }

        /// <summary>
        /// Returns the Type of the current instance.
        /// </summary>

        [DispId(10)]
        public new Type GetType()
        {
            // This reports the wrapped struct's type, not the wrapper's.
            return (Type)_Enumerator.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // Because GetType is hidden with "new", base.GetType() reports this wrapper's runtime
            // type, not the enumerator struct's type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, return the wrapped object.
        /// </summary>

        [DispId(12)]
        public object Unwrap()
        {
            return _Enumerator;
        }

        /// <summary>
        /// Wrap, convert RefObject to IntPtr (boxed)
        /// </summary>

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Enumerator);
        }

        /// <summary>
        /// Wrap, convert the wrapped object to a ClrObject.
        /// </summary>

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Enumerator);
        }
    }

    public class PathFigureCollectionHelper
    {
        [DispId(0)]
        public PathFigureCollection Parse(string source)
        {
            // The source uses path markup syntax. Text that does not match that syntax throws
            // FormatException.
            return (PathFigureCollection)System.Windows.Media.PathFigureCollection.Parse((string)source);
        }
    }

    public class PathFigureHelper
    {
        /// <summary>
        /// These helper members return the shared static WPF identifiers, so every call yields the
        /// same DependencyProperty.
        /// </summary>
        [DispId(0)]
        public DependencyProperty StartPointProperty
        {
            get { return (DependencyProperty)System.Windows.Media.PathFigure.StartPointProperty; }
        }

        [DispId(1)]
        public DependencyProperty IsFilledProperty
        {
            get { return (DependencyProperty)System.Windows.Media.PathFigure.IsFilledProperty; }
        }

        [DispId(2)]
        public DependencyProperty SegmentsProperty
        {
            get { return (DependencyProperty)System.Windows.Media.PathFigure.SegmentsProperty; }
        }

        [DispId(3)]
        public DependencyProperty IsClosedProperty
        {
            get { return (DependencyProperty)System.Windows.Media.PathFigure.IsClosedProperty; }
        }
    }

    public class PathGeometryHelper
    {
        /// <summary>
        /// Pass this identifier to GetValue or SetValue on a PathGeometry to read or change its
        /// fill rule.
        /// </summary>
        [DispId(0)]
        public DependencyProperty FillRuleProperty
        {
            get { return (DependencyProperty)System.Windows.Media.PathGeometry.FillRuleProperty; }
        }

        [DispId(1)]
        public DependencyProperty FiguresProperty
        {
            get { return (DependencyProperty)System.Windows.Media.PathGeometry.FiguresProperty; }
        }

        /// <summary>
        /// Initializes a new instance of the PathGeometry class from the specified Geometry.
        /// </summary>
        /// <param name="geometry"></param>
        [DispId(2)]
        public PathGeometry CreateFromGeometry(Geometry geometry)
        {
            // The geometry is converted into path figures, so the result can be edited even when
            // the source geometry is a simpler shape type.
            return (PathGeometry)System.Windows.Media.PathGeometry.CreateFromGeometry(geometry);
        }
    }
}
