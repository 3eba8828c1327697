/*
 * Wraps a WPF PathSegmentCollection so that callers working through the VallaRel wrapper types,
 * such as ClrObject and dispatch-based access, can build, edit, freeze, animate and observe path
 * segment lists. Every member forwards to the single inner collection held in
 * _PathSegmentCollection. Arguments are unwrapped or cast to their WPF types on the way in, and
 * results are cast or wrapped back on the way out. Several wrappers may share one inner
 * collection, so state lives only in the WPF object. The implicit operators let the two sides
 * convert freely, with null mapping to null in both directions.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Windows;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Media;
using VallaRel.Windows.Threading;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Media
{
    public class PathSegmentCollection : IClrObject
    {
        /// <summary>
        /// The only state this wrapper holds. Each wrapper built from an existing collection refers
        /// to that same object, so edits through any wrapper are seen by all of them.
        /// </summary>
        private System.Windows.Media.PathSegmentCollection _PathSegmentCollection;

        /// <summary>
        /// Wraps the given collection as is. Nothing is copied, so later changes through WPF code
        /// show up here.
        /// </summary>
        public PathSegmentCollection(System.Windows.Media.PathSegmentCollection pathSegmentCollection)
        {
            this._PathSegmentCollection = pathSegmentCollection;
        }
        public PathSegmentCollection()
        {
            this._PathSegmentCollection = new System.Windows.Media.PathSegmentCollection();
        }
        /// <summary>
        /// The capacity only pre-sizes storage. Count still starts at zero.
        /// </summary>
        public PathSegmentCollection(int capacity)
        {
            this._PathSegmentCollection = new System.Windows.Media.PathSegmentCollection(capacity);
        }
        public PathSegmentCollection(VallaRel.Collections.Generic.GenericIEnumerable collection)
        {
            // The wrapped enumerable is unwrapped and cast to IEnumerable<PathSegment>. If the
            // underlying object is not such a sequence, the cast throws InvalidCastException
            // before any collection is created.
            this._PathSegmentCollection = new System.Windows.Media.PathSegmentCollection((System.Collections.Generic.IEnumerable<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject(collection));
        }
        /// <summary>
        /// Extracts the inner WPF collection from an Animatable wrapper, then reuses the wrapping
        /// constructor so both paths share the same inner object.
        /// </summary>
        public PathSegmentCollection(VallaRel.Windows.Media.Animation.Animatable animatable) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Media.PathSegmentCollection>(animatable))
        {
        }

        /// <summary>
        /// Each conversion allocates a new wrapper. Converting the same collection twice gives two
        /// distinct wrappers that compare equal through Equals.
        /// </summary>
        public static implicit operator PathSegmentCollection(System.Windows.Media.PathSegmentCollection pathSegmentCollection)
        {
            if (pathSegmentCollection != null)
                return new PathSegmentCollection(pathSegmentCollection);
            else
                return null;
        }

        public static implicit operator System.Windows.Media.PathSegmentCollection(PathSegmentCollection pathSegmentCollection)
        {
            if (pathSegmentCollection != null)
                return pathSegmentCollection._PathSegmentCollection;
            else
                return null;
        }
        /// <summary>
        /// The unwrapped object is cast explicitly. A ClrObject holding anything other than a
        /// PathSegmentCollection throws InvalidCastException here.
        /// </summary>
        public static implicit operator PathSegmentCollection(ClrObject rObject)
        {
            if (rObject != null)
                return (new PathSegmentCollection((System.Windows.Media.PathSegmentCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }
        public static implicit operator ClrObject(PathSegmentCollection pathSegmentCollection)
        {
            if (pathSegmentCollection != null)
                return (VallaRel.Common.ClrUtils.AsClrObject(pathSegmentCollection._PathSegmentCollection));
            else
                return null;
        }

        /// <summary>
        /// DispId values number the members consecutively from 0 for late-bound dispatch callers.
        /// Renumbering or reordering them changes what those callers invoke.
        /// </summary>
        [DispId(0)]
        public PathSegment this[int index]
        {
            // Out-of-range indexes throw from the WPF collection. Setting a slot while the
            // collection is frozen throws InvalidOperationException.
            get { return (PathSegment)_PathSegmentCollection[index]; }
            set { _PathSegmentCollection[index] = (System.Windows.Media.PathSegment)value; }
        }
        [DispId(1)]
        public int Count
        {
            get { return _PathSegmentCollection.Count; }
        }
        [DispId(2)]
        public bool HasAnimatedProperties
        {
            // This becomes true once any animation has been applied to this collection's own
            // properties through BeginAnimation or ApplyAnimationClock.
            get { return _PathSegmentCollection.HasAnimatedProperties; }
        }
        [DispId(3)]
        public bool CanFreeze
        {
            // CanFreeze reports whether Freeze would succeed. It is false, for example, when a
            // contained segment has an animated or data-bound property.
            get { return _PathSegmentCollection.CanFreeze; }
        }
        [DispId(4)]
        public bool IsFrozen
        {
            get { return _PathSegmentCollection.IsFrozen; }
        }
        [DispId(5)]
        public DependencyObjectType DependencyObjectType
        {
            get { return (DependencyObjectType)_PathSegmentCollection.DependencyObjectType; }
        }
        [DispId(6)]
        public bool IsSealed
        {
            get { return _PathSegmentCollection.IsSealed; }
        }
        [DispId(7)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            // The result is null once the collection is frozen, because frozen freezables are not
            // bound to a thread.
            get { return (VallaRel.Windows.Threading.Dispatcher)_PathSegmentCollection.Dispatcher; }
        }

        [DispId(8)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored. The lambda forwards sender and arguments to Event, and
            // what is subscribed is the delegate returned by KeepHandler under the name "Changed"
            // and this source collection.
            if (Event != null)
                _PathSegmentCollection.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _PathSegmentCollection, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
        }
        [DispId(9)]
        public void Remove_Changed(EventHandler Event)
        {
            // A freshly built lambda is a different delegate instance from the one added.
            // Unsubscribing therefore depends on what TakeHandler returns for the same event name,
            // source and Event.
            if (Event != null)
                _PathSegmentCollection.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _PathSegmentCollection, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
        }
        [DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a raw callback, an object pointer plus a function pointer, with the shared
            // callback registry, keyed by event name and source collection.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathSegmentCollection, DelphiObject, FunctionPointer);
        }
        [DispId(11)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            // Removal is keyed by the function pointer alone, so the object pointer given at
            // registration is not needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathSegmentCollection, FunctionPointer);
        }
        [DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathSegmentCollection, DelphiObject, ADelegate);
        }
        [DispId(13)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathSegmentCollection, ADelegate);
        }

        [DispId(14)]
        public PathSegmentCollection Clone()
        {
            // The deep copy returned by WPF is modifiable even if this collection is frozen. The
            // cast wraps it through the implicit operator above, so the result is a new wrapper
            // around a separate collection.
            return (PathSegmentCollection)(_PathSegmentCollection.Clone());
        }
        [DispId(15)]
        public PathSegmentCollection CloneCurrentValue()
        {
            // Unlike Clone, this copies the current animated values rather than the base values.
            return (PathSegmentCollection)(_PathSegmentCollection.CloneCurrentValue());
        }
        [DispId(16)]
        public void Add(PathSegment value)
        {
            // Adding to a frozen collection throws InvalidOperationException. The segment is cast
            // to the WPF type before being stored.
            _PathSegmentCollection.Add((System.Windows.Media.PathSegment)value);
        }
        [DispId(17)]
        public void Clear()
        {
            _PathSegmentCollection.Clear();
        }
        [DispId(18)]
        public bool Contains(PathSegment value)
        {
            return _PathSegmentCollection.Contains((System.Windows.Media.PathSegment)value);
        }
        [DispId(19)]
        public int IndexOf(PathSegment value)
        {
            // Returns -1 when the segment is absent.
            return _PathSegmentCollection.IndexOf((System.Windows.Media.PathSegment)value);
        }
        [DispId(20)]
        public void Insert(int index, PathSegment value)
        {
            _PathSegmentCollection.Insert(index, (System.Windows.Media.PathSegment)value);
        }
        [DispId(21)]
        public bool Remove(PathSegment value)
        {
            // Returns false rather than throwing when the segment is not present.
            return _PathSegmentCollection.Remove((System.Windows.Media.PathSegment)value);
        }
        [DispId(22)]
        public void RemoveAt(int index)
        {
            _PathSegmentCollection.RemoveAt(index);
        }
        [DispId(23)]
        public void CopyTo(PathSegmentArray array, int index)
        {
            // The wrapped array is cast to PathSegment[]. Copying starts at index in the
            // destination and throws if the remaining length is smaller than Count.
            _PathSegmentCollection.CopyTo((System.Windows.Media.PathSegment[])array, index);
        }
        [DispId(24)]
        public PathSegmentCollection_Enumerator GetEnumerator()
        {
            // The WPF enumerator throws InvalidOperationException on its next move if the
            // collection is changed during enumeration.
            return (PathSegmentCollection_Enumerator)(_PathSegmentCollection.GetEnumerator());
        }
        [DispId(25)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            // A null clock removes all animations from the property. This overload uses the
            // default SnapshotAndReplace handoff.
            _PathSegmentCollection.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }
        [DispId(26)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PathSegmentCollection.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }
        [DispId(27)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            // Passing a null animation clears the animations on the property.
            _PathSegmentCollection.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }
        [DispId(28)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PathSegmentCollection.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }
        [DispId(29)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return (_PathSegmentCollection.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
        }
        [DispId(30)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            // Same lookup as GetAnimationBaseValue, but the result is wrapped as a ClrObject for
            // callers that need the wrapper form.
            return VallaRel.Common.ClrUtils.AsClrObject((_PathSegmentCollection.GetAnimationBaseValue((System.Windows.DependencyProperty)dp)));
        }
        [DispId(31)]
        public Freezable GetAsFrozen()
        {
            // Returns a frozen copy of the base values, or the collection itself if it is already
            // frozen.
            return (Freezable)(_PathSegmentCollection.GetAsFrozen());
        }
        [DispId(32)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return (Freezable)(_PathSegmentCollection.GetCurrentValueAsFrozen());
        }
        [DispId(33)]
        public void Freeze()
        {
            // Throws InvalidOperationException when CanFreeze is false. After this, IsFrozen is
            // true and every mutating call throws.
            _PathSegmentCollection.Freeze();
        }
        [DispId(34)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper or a ClrObject
            // compares the inner collections. Two wrappers over one collection are therefore
            // equal.
            return _PathSegmentCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(35)]
        public bool Equals(ClrObject obj)
        {
            return _PathSegmentCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(36)]
        public override int GetHashCode()
        {
            // Hashes the inner collection, so it stays consistent with Equals across wrappers.
            return _PathSegmentCollection.GetHashCode();
        }
        [DispId(37)]
        public object GetValue(DependencyProperty dp)
        {
            return (_PathSegmentCollection.GetValue((System.Windows.DependencyProperty)dp));
        }
        [DispId(38)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject((_PathSegmentCollection.GetValue((System.Windows.DependencyProperty)dp)));
        }
        [DispId(39)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // The value is unwrapped so that wrapper objects reach WPF as their underlying
            // objects.
            _PathSegmentCollection.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(40)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _PathSegmentCollection.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(41)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Unlike SetValue, this changes the effective value without replacing bindings or
            // other value sources.
            _PathSegmentCollection.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(42)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _PathSegmentCollection.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(43)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            // The key form is needed to set read-only dependency properties.
            _PathSegmentCollection.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(44)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _PathSegmentCollection.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(45)]
        public void ClearValue(DependencyProperty dp)
        {
            _PathSegmentCollection.ClearValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(46)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _PathSegmentCollection.ClearValue((System.Windows.DependencyPropertyKey)key);
        }
        [DispId(47)]
        public void CoerceValue(DependencyProperty dp)
        {
            _PathSegmentCollection.CoerceValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(48)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _PathSegmentCollection.InvalidateProperty((System.Windows.DependencyProperty)dp);
        }
        [DispId(49)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            // Returns DependencyProperty.UnsetValue when no local value is set, rather than the
            // effective value.
            return (_PathSegmentCollection.ReadLocalValue((System.Windows.DependencyProperty)dp));
        }
        [DispId(50)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject((_PathSegmentCollection.ReadLocalValue((System.Windows.DependencyProperty)dp)));
        }
        [DispId(51)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)(_PathSegmentCollection.GetLocalValueEnumerator());
        }
        [DispId(52)]
        public bool CheckAccess()
        {
            // True on the thread that owns the dispatcher. It is also true for frozen collections,
            // which have no dispatcher.
            return _PathSegmentCollection.CheckAccess();
        }
        [DispId(53)]
        public void VerifyAccess()
        {
            // Throws InvalidOperationException when called from a thread other than the owning
            // one.
            _PathSegmentCollection.VerifyAccess();
        }
        [DispId(54)]
        public override string ToString()
        {
            return _PathSegmentCollection.ToString();
        }
        [DispId(55)]
        public VallaRel.Windows.Media.Animation.Animatable AsAnimatable()
        {
            // Each As method wraps the same inner collection under another wrapper interface. No
            // copy is made, so changes through any of them affect this collection.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable>(_PathSegmentCollection);
        }
        [DispId(56)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_PathSegmentCollection);
        }
        [DispId(57)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_PathSegmentCollection);
        }
        [DispId(58)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PathSegmentCollection);
        }
        [DispId(59)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PathSegmentCollection);
        }
        [DispId(60)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner WPF collection's type rather than this
            // wrapper's.
            return (Type)(_PathSegmentCollection.GetType());
        }
        [DispId(61)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding method above and returns this wrapper class's own
            // runtime type.
            return (Type)(base.GetType());
        }
        [DispId(62)]
        public object Unwrap()
        {
            // Hands out the inner collection itself, so callers can change it without going
            // through this wrapper.
            return (_PathSegmentCollection);
        }
        [DispId(63)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_PathSegmentCollection);
        }
        [DispId(64)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PathSegmentCollection);
        }
    }
}
