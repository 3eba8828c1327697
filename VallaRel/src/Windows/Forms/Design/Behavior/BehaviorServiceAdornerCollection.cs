/*
 * Gives VallaRel callers a list of framework adorners. One private framework collection is held,
 * and each list operation converts its Adorner, AdornerArray or collection arguments to framework
 * types, forwards the call and converts the result back. GetEnumerator returns the enumerator
 * holder type, so iteration also stays in VallaRel types. Conversions to and from the framework
 * and ClrObject forms pass null through as null and otherwise create a new holder around the same
 * collection, so edits made through any holder show in all of them. The As methods offer that
 * collection under its base class and interface views.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public class BehaviorServiceAdornerCollection : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction. The first and the CollectionBase constructors store
        /// whatever instance they receive, so a null there makes every member throw
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection _BehaviorServiceAdornerCollection;

        public BehaviorServiceAdornerCollection(System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection behaviorServiceAdornerCollection)
        {
            _BehaviorServiceAdornerCollection = behaviorServiceAdornerCollection;
        }

        /// <summary>
        /// Creates a new framework collection tied to the given behavior service; the explicit cast
        /// converts the VallaRel service to the framework type that constructor needs.
        /// </summary>
        public BehaviorServiceAdornerCollection(BehaviorService behaviorService)
        {
            _BehaviorServiceAdornerCollection = new System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection((System.Windows.Forms.Design.Behavior.BehaviorService)behaviorService);
        }

        /// <summary>
        /// Unlike the first constructor, this builds a new framework collection from the argument
        /// instead of sharing the argument's instance.
        /// </summary>
        public BehaviorServiceAdornerCollection(BehaviorServiceAdornerCollection value)
        {
            _BehaviorServiceAdornerCollection = new System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection((System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection)value);
        }

        /// <summary>
        /// Builds a new framework collection from an adorner array that is turned into Adorner[] by
        /// an explicit conversion.
        /// </summary>
        public BehaviorServiceAdornerCollection(AdornerArray value)
        {
            _BehaviorServiceAdornerCollection = new System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection((System.Windows.Forms.Design.Behavior.Adorner[])value);
        }

        /// <summary>
        /// Takes a general CollectionBase value, unwraps it to the concrete collection type and
        /// shares that instance through the first constructor rather than copying it.
        /// </summary>
        public BehaviorServiceAdornerCollection(VallaRel.Collections.CollectionBase collectionbase): this(ClrUtils.UnWrap<System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection>(collectionbase))
        {
            
        }

        #region Operators
        public static implicit operator BehaviorServiceAdornerCollection(System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection behaviorServiceAdornerCollection)
        {
            if (!ReferenceEquals(behaviorServiceAdornerCollection, null))
            {
                return new BehaviorServiceAdornerCollection(behaviorServiceAdornerCollection);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection(BehaviorServiceAdornerCollection behaviorServiceAdornerCollection)
        {
            if (!ReferenceEquals(behaviorServiceAdornerCollection, null))
            {
                return behaviorServiceAdornerCollection._BehaviorServiceAdornerCollection;
            }
            return null;
        }

        public static implicit operator BehaviorServiceAdornerCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new BehaviorServiceAdornerCollection((System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(BehaviorServiceAdornerCollection behaviorServiceAdornerCollection)
        {
            if (!ReferenceEquals(behaviorServiceAdornerCollection, null))
            {
                return ClrUtils.AsClrObject(behaviorServiceAdornerCollection._BehaviorServiceAdornerCollection);
            }
            return null;
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Both accessors convert between the VallaRel and framework Adorner types with explicit
        /// casts. No range check happens here, so an out-of-range index fails inside the framework
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Adorner this[int index]
        {
            get
            {
                return (Adorner)_BehaviorServiceAdornerCollection[index];
            }
            set
            {
                _BehaviorServiceAdornerCollection[index] = (System.Windows.Forms.Design.Behavior.Adorner)value;
            }
        }

        /// <summary>
        /// Capacity is reserved storage, not the element count. It forwards to the underlying list,
        /// which rejects a value below Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get
            {
                return _BehaviorServiceAdornerCollection.Capacity;
            }
            set
            {
                _BehaviorServiceAdornerCollection.Capacity = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _BehaviorServiceAdornerCollection.Count;
            }
        }

        /// <summary>
        /// Returns the position the adorner was stored at. For example, the result is 3 when the
        /// collection held three adorners before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(Adorner value)
        {
            return _BehaviorServiceAdornerCollection.Add((System.Windows.Forms.Design.Behavior.Adorner)value);
        }

        /// <summary>
        /// This overload appends an array. The next one appends every adorner of another holder
        /// after unwrapping it through the implicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void AddRange(AdornerArray value)
        {
            _BehaviorServiceAdornerCollection.AddRange((System.Windows.Forms.Design.Behavior.Adorner[])value);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(BehaviorServiceAdornerCollection value)
        {
            _BehaviorServiceAdornerCollection.AddRange((System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection)value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(Adorner value)
        {
            return _BehaviorServiceAdornerCollection.Contains((System.Windows.Forms.Design.Behavior.Adorner)value);
        }

        /// <summary>
        /// Items are written into the Adorner[] produced by the explicit conversion of array,
        /// starting at position index of that array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(AdornerArray array, int index)
        {
            _BehaviorServiceAdornerCollection.CopyTo((System.Windows.Forms.Design.Behavior.Adorner[])array, index);
        }

        /// <summary>
        /// Returns -1 when the adorner is absent, following IList.IndexOf.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(Adorner value)
        {
            return _BehaviorServiceAdornerCollection.IndexOf((System.Windows.Forms.Design.Behavior.Adorner)value);
        }

        /// <summary>
        /// An index equal to Count appends at the end; existing items from index on shift up by
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, Adorner value)
        {
            _BehaviorServiceAdornerCollection.Insert(index, (System.Windows.Forms.Design.Behavior.Adorner)value);
        }

        /// <summary>
        /// The framework enumerator is cast to the VallaRel enumerator type through that type's
        /// implicit conversion, so each call returns a new holder positioned before the first
        /// adorner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public BehaviorServiceAdornerCollectionEnumerator GetEnumerator()
        {
            return (BehaviorServiceAdornerCollectionEnumerator)_BehaviorServiceAdornerCollection.GetEnumerator();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove(Adorner value)
        {
            _BehaviorServiceAdornerCollection.Remove((System.Windows.Forms.Design.Behavior.Adorner)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Clear()
        {
            _BehaviorServiceAdornerCollection.Clear();
        }

        /// <summary>
        /// Items after index shift down by one, so removing while looping forward by index skips
        /// the adorner that follows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void RemoveAt(int index)
        {
            _BehaviorServiceAdornerCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _BehaviorServiceAdornerCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return _BehaviorServiceAdornerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _BehaviorServiceAdornerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _BehaviorServiceAdornerCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            return ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_BehaviorServiceAdornerCollection);
        }

        /// <summary>
        /// The double cast first views the collection as its CollectionBase base and then as IList,
        /// reaching the interface members CollectionBase implements before wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>((System.Collections.IList)(System.Collections.CollectionBase)_BehaviorServiceAdornerCollection);
        }

        /// <summary>
        /// Same route as AsIList, ending at the ICollection view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>((System.Collections.ICollection)(System.Collections.CollectionBase)_BehaviorServiceAdornerCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_BehaviorServiceAdornerCollection);
        }

        /// <summary>
        /// Hides object.GetType instead of overriding it, so the held collection's type is reported
        /// only through this class; an object-typed call still returns the holder's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        {
            return _BehaviorServiceAdornerCollection.GetType();
        }

        /// <summary>
        /// Returns this holder's own runtime type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Operations on the returned instance bypass the Adorner conversions done by the members
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return _BehaviorServiceAdornerCollection;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BehaviorServiceAdornerCollection);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BehaviorServiceAdornerCollection);
        }
        #endregion
    }
}
