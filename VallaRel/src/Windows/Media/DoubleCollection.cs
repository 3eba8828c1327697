/*
 * Wraps a platform DoubleCollection so it can be reached through dispatch interfaces and the
 * ClrObject handle type. Every member forwards to the one wrapped instance in _DoubleCollection.
 * Incoming arguments go through ClrUtils first, and returned platform objects turn back into
 * wrappers through the implicit conversions. The conversion operators map null to null in each
 * direction and otherwise build a new wrapper per conversion, so several wrappers can share one
 * collection and see each other's edits. The Changed event can be subscribed through a managed
 * EventHandler, a function pointer or a delegate, each routed through ClrEventCallbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Windows;
using VallaRel.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using VallaRel.Collections;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Input;
using VallaRel.Windows.Documents;
using VallaRel.Common;

namespace VallaRel.Windows.Media
{
    public class DoubleCollection : IClrObject
    {
        /// <summary>
        /// The only state, which every member delegates to. No constructor checks it for null, so a
        /// wrapper built around null fails with NullReferenceException on first use.
        /// </summary>
        private System.Windows.Media.DoubleCollection _DoubleCollection;
        public DoubleCollection(System.Windows.Media.DoubleCollection doubleCollection)
        {
            _DoubleCollection = doubleCollection;
        }

        /// <summary>
        /// Copies the numbers into a new collection. The unwrapped argument must implement
        /// IEnumerable&lt;double&gt;, or the cast throws InvalidCastException.
        /// </summary>
        public DoubleCollection(GenericIEnumerable collection)
        {
            _DoubleCollection = new System.Windows.Media.DoubleCollection((System.Collections.Generic.IEnumerable<double>)ClrUtils.UnwrapObject(collection));
        }

        public DoubleCollection()
        {
            _DoubleCollection = new System.Windows.Media.DoubleCollection();
        }

        /// <summary>
        /// Pre-sizes storage for capacity values; Count still starts at zero.
        /// </summary>
        public DoubleCollection(int capacity)
        {
            _DoubleCollection = new System.Windows.Media.DoubleCollection(capacity);
        }

        /// <summary>
        /// Chains to the wrapping constructor with the platform collection that ClrUtils.UnWrap
        /// extracts from the freezable wrapper.
        /// </summary>
        public DoubleCollection(VallaRel.Windows.Freezable freezable)
            : this(ClrUtils.UnWrap<System.Windows.Media.DoubleCollection>(freezable))
        {
        }
    
        /// <summary>
        /// Lets platform return values such as Clone() flow out as wrappers. Each call allocates a
        /// fresh wrapper, and a null collection yields a null wrapper rather than one with a null
        /// field.
        /// </summary>
        public static implicit operator DoubleCollection(System.Windows.Media.DoubleCollection doubleCollection)
        {
            if (doubleCollection != null)
                return new DoubleCollection(doubleCollection);

            return null;
        }

        /// <summary>
        /// Hands out the held instance itself, not a copy, so edits made through the result show up
        /// in this wrapper.
        /// </summary>
        public static implicit operator System.Windows.Media.DoubleCollection(DoubleCollection doubleCollection)
        {
            if (doubleCollection != null)
                return (doubleCollection._DoubleCollection);

            return null;
        }

        public static implicit operator DoubleCollection(ClrObject rObject)
        {
            // If UnwrapObject yields null, the cast still succeeds and the result is a wrapper
            // with a null field, unlike the null returned for a null rObject. Any type other than
            // the platform collection throws InvalidCastException.
            if (rObject != (ClrObject)null)
                return new DoubleCollection((System.Windows.Media.DoubleCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DoubleCollection doubleCollection)
        {
            if (doubleCollection != null)
            {
                // The ClrObject is built for the wrapped platform collection, not for this
                // wrapper.
                return doubleCollection._DoubleCollection.AsClrObject();
            }
            return null;
        }


        /// <summary>
        /// DispId values count up from zero in declaration order and identify each member for
        /// late-bound callers; renumbering one changes which member such a caller invokes. Range
        /// checks, and the check that rejects writes once the collection is frozen, come from the
        /// platform collection.
        /// </summary>
        [DispId(00000000)]
        public double this[int index] 
        { 
            get
            { 
                return _DoubleCollection[index];
            }
            set 
            {
                _DoubleCollection[index] = value;
            }
        }
        
        
        [DispId(00000001)]
        public int Count
        {
            get
            {
                return _DoubleCollection.Count;
            }
        }
        
        
        [DispId(00000002)]
        public bool CanFreeze
        {
            get
            {
                return _DoubleCollection.CanFreeze;
            }
        }
        
        
        [DispId(00000003)]
        public bool IsFrozen
        {
            get
            {
                return _DoubleCollection.IsFrozen;
            }
        }
        
        
        [DispId(00000004)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return _DoubleCollection.DependencyObjectType;
            }
        }
        
        
        [DispId(00000005)]
        public bool IsSealed
        {
            get
            {
                return _DoubleCollection.IsSealed;
            }
        }
        
        
        /// <summary>
        /// After Freeze, the platform Dispatcher is null; the value is converted to the
        /// VallaRel.Windows.Threading type on return.
        /// </summary>
        [DispId(00000006)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _DoubleCollection.Dispatcher;
            }
        }
        
        [DispId(00000007)]
        public void Add_Changed(EventHandler Event)
        {
            // KeepHandler receives the event name, this collection, Event and a lambda forwarding
            // to Event, and the delegate it returns is what gets subscribed. A null Event is
            // ignored.
            if (Event != null)
                this._DoubleCollection.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", this._DoubleCollection, Event, delegate(object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
        }

        [DispId(00000008)]
        public void Remove_Changed(EventHandler Event)
        {
            // "-=" removes only a delegate equal to one that was added, and the lambda written
            // here is a new closure object. That is why the delegate comes from TakeHandler, with
            // the same name, collection and Event used in Add_Changed.
            if (Event != null)
                this._DoubleCollection.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", this._DoubleCollection, Event, delegate(object sender, System.EventArgs e)
                {
                    Event(sender, e);
                });
        }

        /// <summary>
        /// Pairs with Remove_Changed(IntPtr), which passes the same event name and collection but
        /// only the FunctionPointer.
        /// </summary>
        [DispId(00000009)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._DoubleCollection, DelphiObject, FunctionPointer);
        }

        [DispId(00000010)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._DoubleCollection, FunctionPointer);
        }

        /// <summary>
        /// Pairs with Remove_Changed(Delegate), which passes only ADelegate together with the event
        /// name and collection.
        /// </summary>
        [DispId(00000011)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._DoubleCollection, DelphiObject, ADelegate);
        }

        [DispId(00000012)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._DoubleCollection, ADelegate);
        }

        
        /// <summary>
        /// DoubleArray is converted to double[] by its cast. Values are written from index onward,
        /// and the platform CopyTo throws if the array has too little room past that point.
        /// </summary>
        [DispId(00000013)]
        public void CopyTo(DoubleArray array, int index)
        {
            _DoubleCollection.CopyTo((double[])array, index);
        }
        
        
        /// <summary>
        /// The platform clone is a modifiable deep copy, wrapped in a new wrapper, so edits to the
        /// clone leave this collection unchanged.
        /// </summary>
        [DispId(00000014)]
        public DoubleCollection Clone()
        {
            return _DoubleCollection.Clone();
        }
        
        
        /// <summary>
        /// Like Clone, but copies current values, which can differ from base values while
        /// animations run.
        /// </summary>
        [DispId(00000015)]
        public DoubleCollection CloneCurrentValue()
        {
            return _DoubleCollection.CloneCurrentValue();
        }
        
        
        [DispId(00000016)]
        public void Add(double value)
        {
            _DoubleCollection.Add(value);
        }
        
        
        [DispId(00000017)]
        public void Clear()
        {
            _DoubleCollection.Clear();
        }
        
        
        [DispId(00000018)]
        public bool Contains(double value)
        {
            return _DoubleCollection.Contains(value);
        }
        
        
        [DispId(00000019)]
        public int IndexOf(double value)
        {
            return _DoubleCollection.IndexOf(value);
        }
        
        
        /// <summary>
        /// An index equal to Count appends at the end.
        /// </summary>
        [DispId(00000020)]
        public void Insert(int index, double value)
        {
            _DoubleCollection.Insert(index, value);
        }
        
        
        /// <summary>
        /// Removes only the first equal element and returns false instead of throwing when none is
        /// found.
        /// </summary>
        [DispId(00000021)]
        public bool Remove(double value)
        {
            return _DoubleCollection.Remove(value);
        }
        
        
        [DispId(00000022)]
        public void RemoveAt(int index)
        {
            _DoubleCollection.RemoveAt(index);
        }
        
        
        /// <summary>
        /// The platform struct enumerator is converted into a new DoubleCollection_Enumerator, so
        /// each call starts a separate enumeration.
        /// </summary>
        [DispId(00000023)]
        public DoubleCollection_Enumerator GetEnumerator()
        {
            return _DoubleCollection.GetEnumerator();
        }
        
        
        [DispId(00000024)]
        public override string ToString() 
        {
            return _DoubleCollection.ToString();
        }
        
        
        [DispId(00000025)]
        public string ToString(IFormatProvider provider)
        {
            // The provider is unwrapped to a System.IFormatProvider, so number formatting such as
            // the decimal separator follows it.
            return _DoubleCollection.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        
        
        /// <summary>
        /// Returns a frozen clone and leaves this collection modifiable. Freeze below instead
        /// freezes this instance in place and throws when CanFreeze is false.
        /// </summary>
        [DispId(00000026)]
        public Freezable GetAsFrozen()
        {
            return _DoubleCollection.GetAsFrozen();
        }
        
        
        [DispId(00000027)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return _DoubleCollection.GetCurrentValueAsFrozen();
        }
        
        
        [DispId(00000028)]
        public void Freeze()
        {
            _DoubleCollection.Freeze();
        }
        
        
        [DispId(00000029)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped because the platform Equals compares against platform
            // objects, not these wrappers. Platform dependency objects compare by reference, so
            // two wrappers of one collection are equal, but equal-valued copies are not.
            return _DoubleCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        
        [DispId(00000030)]
        public bool Equals(ClrObject obj)
        {
            return _DoubleCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        
        [DispId(00000031)]
        public override int GetHashCode() 
        {
            // Taken from the wrapped object to stay consistent with Equals across wrappers of one
            // collection.
            return _DoubleCollection.GetHashCode();
        }
        
        
        [DispId(00000032)]
        public object GetValue(DependencyProperty dp)
        {
            return _DoubleCollection.GetValue(dp);
        }
        
        
        [DispId(00000033)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            // Same value as GetValue, handed back as a ClrObject.
            return _DoubleCollection.GetValue(dp).AsClrObject();
        }
        
        
        [DispId(00000034)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // Every SetValue and SetCurrentValue overload passes value through
            // ClrUtils.UnwrapObject, so the platform type checks see that result rather than the
            // argument itself.
            _DoubleCollection.SetValue(dp, ClrUtils.UnwrapObject(value));
        }
        
        
        [DispId(00000035)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _DoubleCollection.SetValue(dp, ClrUtils.UnwrapObject(value));
        }
        
        
        [DispId(00000036)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Changes the effective value without replacing a local value or binding, unlike
            // SetValue.
            _DoubleCollection.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }
        
        
        [DispId(00000037)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _DoubleCollection.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }
        
        
        /// <summary>
        /// The key overloads are the route for read-only dependency properties.
        /// </summary>
        [DispId(00000038)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _DoubleCollection.SetValue(key, ClrUtils.UnwrapObject(value));
        }
        
        
        [DispId(00000039)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _DoubleCollection.SetValue(key, ClrUtils.UnwrapObject(value));
        }
        
        
        [DispId(00000040)]
        public void ClearValue(DependencyProperty dp)
        {
            _DoubleCollection.ClearValue(dp);
        }
        
        
        [DispId(00000041)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _DoubleCollection.ClearValue(key);
        }
        
        
        [DispId(00000042)]
        public void CoerceValue(DependencyProperty dp)
        {
            _DoubleCollection.CoerceValue(dp);
        }
        
        
        [DispId(00000043)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _DoubleCollection.InvalidateProperty(dp);
        }
        
        
        [DispId(00000044)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _DoubleCollection.ReadLocalValue(dp);
        }
        
        
        [DispId(00000045)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return _DoubleCollection.ReadLocalValue(dp).AsClrObject();
        }
        
        
        [DispId(00000046)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _DoubleCollection.GetLocalValueEnumerator();
        }
        
        
        /// <summary>
        /// CheckAccess reports whether the calling thread owns the dispatcher; VerifyAccess throws
        /// InvalidOperationException where CheckAccess would return false.
        /// </summary>
        [DispId(00000047)]
        public bool CheckAccess()
        {
            return _DoubleCollection.CheckAccess();
        }
        
        
        [DispId(00000048)]
        public void VerifyAccess()
        {
            _DoubleCollection.VerifyAccess();
        }
        
        
        /// <summary>
        /// Each As... method passes this same platform instance to Wrap&lt;T&gt;, viewing it under
        /// another interface type.
        /// </summary>
        [DispId(00000049)]
        public VallaRel.Windows.Freezable AsFreezable()
        {
            return _DoubleCollection.Wrap<VallaRel.Windows.Freezable>();
        }
    
        
        [DispId(00000050)]
        public IFormattable AsIFormattable()
        {
            return _DoubleCollection.Wrap<IFormattable>();
        }
    
        [DispId(00000051)]
        public VallaRel.Collections.IList AsIList()
        {
            return _DoubleCollection.Wrap<VallaRel.Collections.IList>();
        }
    
        [DispId(00000052)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _DoubleCollection.Wrap<VallaRel.Collections.ICollection>();
        }
    
        [DispId(00000053)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _DoubleCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }
    
        /// <summary>
        /// Reports the platform collection's type. GetWrappedType does the reverse and reports this
        /// wrapper class's own type.
        /// </summary>
        [DispId(00000054)]
        public Type GetType()
        {
            return _DoubleCollection.GetType();
        }
    
        [DispId(00000055)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
    
        [DispId(00000056)]
        public object Unwrap()
        {
            // Returns the held instance itself, so changes made through it are seen by this
            // wrapper.
            return _DoubleCollection;
        }
    
        [DispId(00000057)]
        public IntPtr AsPointer()
        {
            return _DoubleCollection.AsPointer();
        }
    
        [DispId(00000058)]
        public ClrObject AsClrObject()
        {
            return _DoubleCollection.AsClrObject();
        }
    }
}
