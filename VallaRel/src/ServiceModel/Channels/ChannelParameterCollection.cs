/*
 * Exposes a WCF ChannelParameterCollection to COM by holding one inner
 * System.ServiceModel.Channels.ChannelParameterCollection and forwarding its members to it. Items
 * passed to Add, Insert, the indexer setter, Contains, IndexOf, Remove and Equals go through
 * UnwrapObject first, so the inner collection stores and compares the underlying objects. Items
 * read back through the indexer come back as stored. Implicit conversions move between the
 * wrapper, the WCF type and ClrObject, mapping null to null. The As methods hand out the inner
 * collection under other wrapper interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Web.ApplicationServices;


namespace VallaRel.ServiceModel.Channels
{
    using VallaRel.Common;
    using Collections;
    using Collections.Generic;
    using Collections.ObjectModel;

    /// <summary>
    /// The Guid fixes the COM identity of this class. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach it through IChannelParameterCollection, the
    /// default interface.
    /// </summary>
    [Guid(IClrServiceUtils.ChannelParameterCollectionIid)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IChannelParameterCollection)), ComVisible(true)]
    public class ChannelParameterCollection : IClrObject, IChannelParameterCollection
    {
        /// <summary>
        /// Keeps the given WCF collection by reference, so changes made through this wrapper show
        /// in that collection. A null argument is stored as is, and later member calls then throw
        /// NullReferenceException.
        /// </summary>
        public ChannelParameterCollection(System.ServiceModel.Channels.ChannelParameterCollection channelParameterCollection)
        {
            _ChannelParameterCollection = channelParameterCollection;
        }

        /// <summary>
        /// Starts with a new, empty WCF collection.
        /// </summary>
        public ChannelParameterCollection()
        {
            _ChannelParameterCollection = new System.ServiceModel.Channels.ChannelParameterCollection();
        }

        /// <summary>
        /// The channel wrapper is unwrapped to the WCF IChannel that the new inner collection is
        /// created for.
        /// </summary>
        public ChannelParameterCollection(IChannel channel)
        {
            _ChannelParameterCollection = new System.ServiceModel.Channels.ChannelParameterCollection(ClrUtils.UnWrap<System.ServiceModel.Channels.IChannel>(channel));
        }

        /// <summary>
        /// Unwraps the generic collection wrapper to the WCF ChannelParameterCollection and chains
        /// to the first constructor, so both refer to the same inner collection.
        /// </summary>
        public ChannelParameterCollection(GenericCollection collection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Channels.ChannelParameterCollection>(collection))
        {

        }

        /// <summary>
        /// The single inner collection that the members forward to; only the constructors assign
        /// it.
        /// </summary>
        private System.ServiceModel.Channels.ChannelParameterCollection _ChannelParameterCollection;

        /// <summary>
        /// A null WCF collection converts to a null wrapper, not to a wrapper around null.
        /// </summary>
        public static implicit operator ChannelParameterCollection(System.ServiceModel.Channels.ChannelParameterCollection channelParameterCollection)
        {
            return (channelParameterCollection != null) ? new ChannelParameterCollection(channelParameterCollection) : null;
        }

        /// <summary>
        /// Hands back the inner collection itself, so the WCF side sees the same instance this
        /// wrapper edits.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.ChannelParameterCollection(ChannelParameterCollection channelParameterCollection)
        {
            return (channelParameterCollection != null) ? channelParameterCollection._ChannelParameterCollection : null;
        }

        /// <summary>
        /// The unwrapped object is cast to the WCF collection type; if it holds any other type, the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ChannelParameterCollection(ClrObject rObject)
        {
            return (rObject == null) ? null : new ChannelParameterCollection((System.ServiceModel.Channels.ChannelParameterCollection)rObject.UnwrapObject());
        }

        /// <summary>
        /// The ClrObject is built from the inner WCF collection through its AsClrObject, not from
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ChannelParameterCollection channelParameterCollection)
        {
            return (channelParameterCollection != null) ? channelParameterCollection._ChannelParameterCollection.AsClrObject() : null;
        }

        #region public members

        #region IChannelParameterCollection Members

        #region public int Count

        /// <summary>
        /// Each DispId is the dispatch number that late-bound COM callers use for the member, so
        /// renumbering changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public int Count { get { return _ChannelParameterCollection.Count; } }
        #endregion
        #region public object this[int index]

        [DispId(1)]
        public object this[int index] 
        { 
            // Returns the stored object as is, with no wrapping. An index outside 0..Count-1 makes
            // the inner collection throw ArgumentOutOfRangeException.
            get { return _ChannelParameterCollection[index]; }
            // The value is unwrapped before storage, like Add and Insert, so the collection
            // holds the real object rather than its wrapper.
            set { _ChannelParameterCollection[index] = value.UnwrapObject(); }
        }
        #endregion

        #region public void PropagateChannelParameters(IChannel innerChannel)

        /// <summary>
        /// Unwraps the channel wrapper and lets the WCF collection propagate its parameters to that
        /// inner channel.
        /// </summary>
        [DispId(2)]
        public void PropagateChannelParameters(IChannel innerChannel)
        {
            _ChannelParameterCollection.PropagateChannelParameters(ClrUtils.UnWrap<System.ServiceModel.Channels.IChannel>(innerChannel));
        }
        #endregion

        #endregion

        #region IList Members

        #region public void Add(object item)

        /// <summary>
        /// Stores the unwrapped item, so Contains, IndexOf and Remove must also unwrap their
        /// argument to find it.
        /// </summary>
        [DispId(3)]
        public void Add(object item)
        {
            _ChannelParameterCollection.Add(item.UnwrapObject());
        }
        #endregion
        /// <summary>
        /// Overload for ClrObject arguments with its own DispId; it stores the item the same way as
        /// Add(object).
        /// </summary>
        [DispId(4)]
        public void Add(ClrObject item)
        {
            _ChannelParameterCollection.Add(item.UnwrapObject());
        }
        #region public void Clear()

        [DispId(5)]
        public void Clear()
        {
            _ChannelParameterCollection.Clear();
        }
        #endregion
        #region public void CopyTo(ObjectArray array, int index)

        /// <summary>
        /// The ObjectArray is cast to object[], and the inner collection copies into it starting at
        /// index. A destination that is too small, or a negative index, makes the inner CopyTo
        /// throw.
        /// </summary>
        [DispId(6)]
        public void CopyTo(ObjectArray array, int index)
        {
            _ChannelParameterCollection.CopyTo((object[])array, index);
        }
        #endregion
        #region public bool Contains(object item)

        /// <summary>
        /// The item is unwrapped so it is compared with the stored objects, matching what Add
        /// stored. The ClrObject overload below does the same.
        /// </summary>
        [DispId(7)]
        public bool Contains(object item)
        {
            return _ChannelParameterCollection.Contains(item.UnwrapObject());
        }
        [DispId(8)]
        public bool Contains(ClrObject item)
        {
            return _ChannelParameterCollection.Contains(item.UnwrapObject());
        }
        #endregion

        #region IEnumerable Members

        #region public GenericIEnumerator GetEnumerator()

        /// <summary>
        /// Enumerates the inner collection with its own enumerator, wrapped as GenericIEnumerator.
        /// </summary>
        [DispId(9)]
        public GenericIEnumerator GetEnumerator()
        {
            return _ChannelParameterCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }
        #endregion

        #endregion

        #region public int IndexOf(object item)

        /// <summary>
        /// Returns the position of the unwrapped item, or -1 when it is absent. For example, after
        /// Add(a) then Add(b), IndexOf(b) is 1.
        /// </summary>
        [DispId(10)]
        public int IndexOf(object item)
        {
            return _ChannelParameterCollection.IndexOf(item.UnwrapObject());
        }
        [DispId(11)]
        public int IndexOf(ClrObject item)
        {
            return _ChannelParameterCollection.IndexOf(item.UnwrapObject());
        }
        #endregion
        #region public void Insert(int index, object item)

        /// <summary>
        /// Inserts the unwrapped item at index, which may range from 0 to Count. Insert(Count, x)
        /// places x last, like Add(x).
        /// </summary>
        [DispId(12)]
        public void Insert(int index, object item)
        {
            _ChannelParameterCollection.Insert(index, item.UnwrapObject());
        }
        [DispId(13)]
        public void Insert(int index, ClrObject item)
        {
            _ChannelParameterCollection.Insert(index, item.UnwrapObject());
        }
        #endregion
        #region public bool Remove(object item)

        /// <summary>
        /// Removes the first match of the unwrapped item. If there is no match it returns false and
        /// leaves the collection unchanged.
        /// </summary>
        [DispId(14)]
        public bool Remove(object item)
        {
            return _ChannelParameterCollection.Remove(item.UnwrapObject());
        }
        [DispId(15)]
        public bool Remove(ClrObject item)
        {
            return _ChannelParameterCollection.Remove(item.UnwrapObject());
        }
        #endregion
        #region public void RemoveAt(int index)

        /// <summary>
        /// Takes an index rather than an item, so nothing is unwrapped. An index outside 0..Count-1
        /// throws.
        /// </summary>
        [DispId(16)]
        public void RemoveAt(int index)
        {
            _ChannelParameterCollection.RemoveAt(index);
        }
        #endregion

        #endregion

        #region public override string ToString()

        [DispId(17)]
        public override string ToString()
        {
            return _ChannelParameterCollection.ToString();
        }
        #endregion

        #region public override bool Equals(object obj)

        /// <summary>
        /// The inner collection's Equals decides equality against the unwrapped argument.
        /// GetHashCode below also comes from the inner collection, which keeps the two consistent.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _ChannelParameterCollection.Equals(obj.UnwrapObject());
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _ChannelParameterCollection.Equals(obj.UnwrapObject());
        }
        #endregion

        #region public override int GetHashCode()

        [DispId(20)]
        public override int GetHashCode()
        {
            return _ChannelParameterCollection.GetHashCode();
        }
        #endregion

        #region public GenericCollection AsGenericCollection()

        /// <summary>
        /// Each As method returns the inner collection, passed through Wrap, under another wrapper
        /// interface.
        /// </summary>
        [DispId(21)]
        public GenericCollection AsGenericCollection()
        {
            return _ChannelParameterCollection.Wrap<GenericCollection>();
        }
        #endregion
        #region public IEnumerable AsIEnumerable()

        [DispId(22)]
        public IEnumerable AsIEnumerable()
        {
            return _ChannelParameterCollection.Wrap<IEnumerable>();
        }
        #endregion
        #region public IList AsIList()

        [DispId(23)]
        public IList AsIList()
        {
            return _ChannelParameterCollection.Wrap<IList>();
        }
        #endregion
        #region public ICollection AsICollection()

        [DispId(24)]
        public ICollection AsICollection()
        {
            return _ChannelParameterCollection.Wrap<ICollection>();
        }
        #endregion

        #region public Type GetType()

        /// <summary>
        /// Hides object.GetType with new, so callers get the type of the inner WCF collection.
        /// </summary>
        [DispId(25)]
        public new Type GetType()
        {
            return _ChannelParameterCollection.GetType();
        }
        #endregion
        #region public Type GetWrappedType()

        /// <summary>
        /// Calls base.GetType, so it returns this wrapper class's own type, unlike GetType above.
        /// </summary>
        [DispId(26)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion
        #region public object Unwrap()

        /// <summary>
        /// Returns the raw inner collection, the same object the implicit conversion to the WCF
        /// type yields.
        /// </summary>
        [DispId(27)]
        public object Unwrap()
        {
            return _ChannelParameterCollection;
        }
        #endregion
        #region public IntPtr AsPointer()
        [DispId(28)]
        public IntPtr AsPointer()
        {
            return _ChannelParameterCollection.AsPointer();
        }
        #endregion
        #region public ClrObject AsClrObject()
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return _ChannelParameterCollection.AsClrObject();
        }
        #endregion

        #endregion
    }
}
