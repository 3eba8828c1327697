/*
 * Wraps one framework DesignerActionItemCollection so it can travel as an IClrObject, and forwards
 * every member to that single inner instance. The implicit conversions move between the wrapper,
 * the raw framework collection and ClrObject, and each of them maps null to null. Nothing is
 * copied: wrappers built over the same collection all read and change the same items. Items cross
 * the boundary through casts between DesignerActionItem and the framework item type.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public class DesignerActionItemCollection : IClrObject
    {
        #region CachedObjectFields

        /// <summary>
        /// The one instance that every member reads or modifies. The first constructor accepts null
        /// without a check, and any member that dereferences this field then throws
        /// NullReferenceException.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionItemCollection _DesignerActionItemCollection;

        #endregion

        #region ClassConstructors

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public DesignerActionItemCollection(System.ComponentModel.Design.DesignerActionItemCollection designerActionItemCollection)
        {
            // Keeps the caller's reference rather than a copy, so changes made through either side
            // are visible to the other.
            _DesignerActionItemCollection = designerActionItemCollection;
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public DesignerActionItemCollection()
        {
            // A fresh, empty collection that only this wrapper refers to until it is handed out
            // through a conversion or Unwrap.
            _DesignerActionItemCollection = new System.ComponentModel.Design.DesignerActionItemCollection();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public DesignerActionItemCollection(CollectionBase collectionbase)
            :this(collectionbase.UnWrap<System.ComponentModel.Design.DesignerActionItemCollection>())
        {
        }

        #endregion

        #region Conversions

        /// <summary>
        /// <para>From: DesignerActionItemCollection</para> 
        /// <para>To: DesignerActionItemCollection</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public static implicit operator DesignerActionItemCollection(System.ComponentModel.Design.DesignerActionItemCollection designerActionItemCollection)
        {
            // Null maps to a null wrapper rather than a wrapper around null, so a round trip
            // through the conversions keeps null as null.
            if (designerActionItemCollection == null) return null;
            // Each conversion allocates a new wrapper. Two conversions of the same collection give
            // distinct objects, but Equals and GetHashCode below still treat them as equal because
            // they compare the inner collection.
            return new DesignerActionItemCollection(designerActionItemCollection);
        }

        /// <summary>
        /// <para>From: DesignerActionItemCollection</para> 
        /// <para>To: DesignerActionItemCollection</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DesignerActionItemCollection(DesignerActionItemCollection designerActionItemCollection)
        {
            // Hands back the held framework instance itself, not a copy.
            return designerActionItemCollection == null ? null : designerActionItemCollection._DesignerActionItemCollection;
        }

        /// <summary>
        /// <para>From: ClrObject</para> 
        /// <para>To: DesignerActionItemCollection</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public static implicit operator DesignerActionItemCollection(ClrObject rObject)
        {
            // The unwrapped object is cast straight to the framework collection type. A ClrObject
            // holding anything else throws InvalidCastException here.
            return rObject == (ClrObject)null ? null : new DesignerActionItemCollection((System.ComponentModel.Design.DesignerActionItemCollection)rObject.UnwrapObject());
        }

        /// <summary>
        /// <para>From: DesignerActionItemCollection</para> 
        /// <para>To: ClrObject</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        public static implicit operator ClrObject(DesignerActionItemCollection designerActionItemCollection)
        {
            // Wraps the inner framework collection, not this wrapper, in the ClrObject. Converting
            // that ClrObject back through the operator above therefore unwraps to the framework
            // type and builds a new wrapper over the same collection.
            return designerActionItemCollection == null ? null : 
                designerActionItemCollection._DesignerActionItemCollection.AsClrObject();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(0)]
        public DesignerActionItem this[int index]
        {
            // Reads from the inner list and casts the framework item to DesignerActionItem. An
            // index outside 0 to Count-1 makes the inner collection throw
            // ArgumentOutOfRangeException.
            get { return (DesignerActionItem)_DesignerActionItemCollection[index]; }
            // Replaces the item in place, so the count does not change.
            set { _DesignerActionItemCollection[index] = (System.ComponentModel.Design.DesignerActionItem)value; }
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(1)]
        public int Capacity
        {
            // Capacity is the inner list's allocated size. It is always at least Count.
            get { return _DesignerActionItemCollection.Capacity; }
            // Setting a value below Count throws ArgumentOutOfRangeException from the inner list.
            // For example, with 3 items, Capacity = 2 fails, while Capacity = 10 only reserves
            // room.
            set { _DesignerActionItemCollection.Capacity = value; }
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(2)]
        public int Count => _DesignerActionItemCollection.Count;

        #endregion

        #region Methods

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(3)]
        public int Add(DesignerActionItem value)
        {
            // Returns the inner collection's result, which is the index where the item landed.
            // Adding to a collection of 2 items returns 2.
            return _DesignerActionItemCollection.Add(value);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(4)]
        public bool Contains(DesignerActionItem value)
        {
            // Uses the inner list's equality test, and duplicates are allowed.
            return _DesignerActionItemCollection.Contains(value);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(5)]
        public void CopyTo(DesignerActionItemArray array, int index)
        {
            // The DesignerActionItemArray argument becomes a DesignerActionItem[] through that
            // class's implicit operator, which returns its backing array. The items are therefore
            // written into the wrapper's own storage. Copying 3 items at index 2 needs an array of
            // length at least 5.
            _DesignerActionItemCollection.CopyTo(array,index);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(6)]
        public int IndexOf(DesignerActionItem value)
        {
            // Returns the index of the first match, or -1 when the item is absent.
            return _DesignerActionItemCollection.IndexOf(value);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(7)]
        public void Insert(int index, DesignerActionItem value)
        {
            // The index may range from 0 to Count inclusive. Inserting at Count appends, and every
            // later item shifts up by one.
            _DesignerActionItemCollection.Insert(index, value);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(8)]
        public void Remove(DesignerActionItem value)
        {
            // Removes only the first matching item, and later items shift down by one.
            _DesignerActionItemCollection.Remove(value);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(9)]
        public void Clear()
        {
            // Empties the shared inner collection, so every wrapper and caller holding it sees
            // zero items afterwards.
            _DesignerActionItemCollection.Clear();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(10)]
        public void RemoveAt(int index)
        {
            // Removing index 1 from [a, b, c] leaves [a, c]. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            _DesignerActionItemCollection.RemoveAt(index);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(11)]
        public IEnumerator GetEnumerator()
        {
            // The wrapped enumerator walks the live inner list. Adding or removing items while it
            // is in use makes its next MoveNext throw InvalidOperationException.
            return _DesignerActionItemCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(12)]
        public override string ToString()
        {
            // Returns the inner collection's text, not text describing the wrapper.
            return _DesignerActionItemCollection.ToString();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            // Compares the inner collection against the unwrapped form of obj, so a wrapper can
            // equal another wrapper or the raw framework collection. The framework collection uses
            // reference equality, so this holds only when both sides share the same instance.
            return _DesignerActionItemCollection.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the override above, for callers that already hold a ClrObject.
            return _DesignerActionItemCollection.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            // Taken from the inner collection so that it stays consistent with Equals. Two
            // wrappers over one collection hash alike.
            return _DesignerActionItemCollection.GetHashCode();
        }

        #endregion

        #region Interface/Inplement
        
        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(16)]
        public CollectionBase AsCollectionBase()
        {
            // Gives a view over the same inner instance, not a snapshot, as do the AsIList,
            // AsICollection and AsIEnumerable views below.
            return _DesignerActionItemCollection.Wrap<CollectionBase>();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(17)]
        public IList AsIList()
        {
            return _DesignerActionItemCollection.Wrap<IList>();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(18)]
        public ICollection AsICollection()
        {
            return _DesignerActionItemCollection.Wrap<ICollection>();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(19)]
        public IEnumerable AsIEnumerable()
        {
            return _DesignerActionItemCollection.Wrap<IEnumerable>();
        }

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the framework collection's type rather than the
            // wrapper's.
            return _DesignerActionItemCollection.GetType();
        }

        /// <summary>
        /// Returns the wrapped type for this instance.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself, so it returns this wrapper class's type,
            // the opposite of GetType above.
            return base.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            // Returns the exact held reference. The ClrObject-taking constructor of
            // DesignerActionItemArray uses Unwrap in the same way to reach a wrapper's contents.
            return (object)_DesignerActionItemCollection;
        }

        /// <summary>
        /// As intPtr.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(23)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the inner collection, not from this wrapper object.
            return _DesignerActionItemCollection.AsPointer();
        }

        /// <summary>
        /// As ClrObject.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemCollection.cs</para>
        /// </summary>
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion, except that this instance method
            // cannot start from a null wrapper.
            return _DesignerActionItemCollection.AsClrObject();
        }

        #endregion
    }
}
