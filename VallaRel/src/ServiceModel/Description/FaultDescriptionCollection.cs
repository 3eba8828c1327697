/*
 * Exposes a System.ServiceModel fault description collection as an IClrObject, with fixed DispId
 * numbers for callers that bind by ID. The single field holds the framework collection, and each
 * member forwards to it while converting items between the VallaRel FaultDescription wrapper and
 * the framework type. Because the implicit operators hand out the same inner instance, changes
 * through the wrapper and through the raw collection are seen by both.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Description
{
    public class FaultDescriptionCollection : IClrObject
    {
        /// <summary>
        /// Every member reads through this one wrapped collection.
        /// </summary>
        private System.ServiceModel.Description.FaultDescriptionCollection _FaultDescriptionCollection;

        public FaultDescriptionCollection(System.ServiceModel.Description.FaultDescriptionCollection faultDescriptionCollection)
            => _FaultDescriptionCollection = faultDescriptionCollection;
        /// <summary>
        /// The generic wrapper is unwrapped to the framework collection type before the main
        /// constructor stores it.
        /// </summary>
        public FaultDescriptionCollection(GenericCollection collection) : this(ClrUtils.UnWrap<System.ServiceModel.Description.FaultDescriptionCollection>(collection))
        {
        }
        public static implicit operator FaultDescriptionCollection(System.ServiceModel.Description.FaultDescriptionCollection faultDescriptionCollection)
            => faultDescriptionCollection != null ? new FaultDescriptionCollection(faultDescriptionCollection) : null;
        public static implicit operator System.ServiceModel.Description.FaultDescriptionCollection(FaultDescriptionCollection faultDescriptionCollection)
            => faultDescriptionCollection != null ? faultDescriptionCollection._FaultDescriptionCollection : null;

        /// <summary>
        /// The unwrapped object is cast explicitly, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator FaultDescriptionCollection(ClrObject rObject)
            => rObject != null ? new FaultDescriptionCollection((System.ServiceModel.Description.FaultDescriptionCollection)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(FaultDescriptionCollection faultDescriptionCollection)
            => faultDescriptionCollection != null ? ClrUtils.AsClrObject(faultDescriptionCollection._FaultDescriptionCollection) : null;
        #region Public members

        [DispId(0)]
        public int Count { get => _FaultDescriptionCollection.Count; }
        #endregion
        #region Public methods
        [DispId(1)]
        public FaultDescription this[int index]
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the framework
            // collection, for both get and set.
            get => (FaultDescription)_FaultDescriptionCollection[index];
            set => _FaultDescriptionCollection[index] = (System.ServiceModel.Description.FaultDescription)value;
        }
        /// <summary>
        /// Find(action) returns the first description whose Action equals action, or null when none
        /// does.
        /// </summary>
        [DispId(2)]
        public FaultDescription Find(string action)
            => (FaultDescription)_FaultDescriptionCollection.Find(action);
        /// <summary>
        /// Unlike Find, FindAll returns every match, wrapped as a generic collection.
        /// </summary>
        [DispId(3)]
        public GenericCollection FindAll(string action)
            => ClrUtils.Wrap<GenericCollection>(_FaultDescriptionCollection.FindAll(action));
        [DispId(4)]
        public void Add(FaultDescription item)
            => _FaultDescriptionCollection.Add((System.ServiceModel.Description.FaultDescription)item);
        [DispId(5)]
        public void Clear()
            => _FaultDescriptionCollection.Clear();
        /// <summary>
        /// The wrapper converts to its own backing array, so the items are written straight into
        /// the array that array wraps.
        /// </summary>
        [DispId(6)]
        public void CopyTo(FaultDescriptionArray array, int index)
            => _FaultDescriptionCollection.CopyTo((System.ServiceModel.Description.FaultDescription[])array, index);
        [DispId(7)]
        public bool Contains(FaultDescription item)
            => _FaultDescriptionCollection.Contains((System.ServiceModel.Description.FaultDescription)item);
        [DispId(8)]
        public Collections.Generic.GenericIEnumerator GetEnumerator()
            => ClrUtils.Wrap<Collections.Generic.GenericIEnumerator>(_FaultDescriptionCollection.GetEnumerator());
        [DispId(9)]
        public int IndexOf(FaultDescription item)
            => _FaultDescriptionCollection.IndexOf((System.ServiceModel.Description.FaultDescription)item);
        /// <summary>
        /// index may equal Count, which appends the item at the end.
        /// </summary>
        [DispId(10)]
        public void Insert(int index, FaultDescription item)
            => _FaultDescriptionCollection.Insert(index, (System.ServiceModel.Description.FaultDescription)item);
        [DispId(11)]
        public bool Remove(FaultDescription item)
            => _FaultDescriptionCollection.Remove((System.ServiceModel.Description.FaultDescription)item);
        [DispId(12)]
        public void RemoveAt(int index)
            => _FaultDescriptionCollection.RemoveAt(index);
        [DispId(13)]
        public override string ToString()
            => _FaultDescriptionCollection.ToString();
        /// <summary>
        /// The argument is unwrapped first, so equality and GetHashCode both follow the wrapped
        /// collection rather than this wrapper.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
            => _FaultDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(15)]
        public bool Equals(ClrObject obj)
            => _FaultDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(16)]
        public override int GetHashCode()
            => _FaultDescriptionCollection.GetHashCode();
        [DispId(17)]
        public GenericCollection AsGenericCollection()
            => ClrUtils.Wrap<GenericCollection>(_FaultDescriptionCollection);
        [DispId(18)]
        public IEnumerable AsIEnumerable()
            => ClrUtils.Wrap<IEnumerable>(_FaultDescriptionCollection);
        [DispId(19)]
        public IList AsIList()
            => ClrUtils.Wrap<IList>(_FaultDescriptionCollection);
        [DispId(20)]
        public ICollection AsICollection()
            => ClrUtils.Wrap<ICollection>(_FaultDescriptionCollection);
        [DispId(21)]
        public new Type GetType()
            => (Type)_FaultDescriptionCollection.GetType();
        #endregion
        #region IClrObject
        /// <summary>
        /// Returns this wrapper class's type; the hiding GetType above returns the inner
        /// collection's type.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType()
            => (Type)base.GetType();
        [DispId(23)]
        public object Unwrap()
            => _FaultDescriptionCollection;
        [DispId(24)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_FaultDescriptionCollection);
        [DispId(25)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_FaultDescriptionCollection);

        #endregion
    }
}
