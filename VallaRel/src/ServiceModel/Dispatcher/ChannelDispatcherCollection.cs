namespace VallaRel.ServiceModel.Dispatcher
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;
    using System.Collections.Generic;

    #region COM Visible Class
    
    /// <summary>
    /// <para>Provides for inter-op communication with COM by wrapping the <see cref="ChannelDispatcherCollection"/>.</para>
    /// <para>Contains the <see cref="ChannelDispatcherBase"/> to dispatch method calls to and also provides thread-safe accessors.</para>
    /// </summary>
    public class ChannelDispatcherCollection : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field, and no constructor checks it for null, so a wrapper
        /// built around null throws NullReferenceException on first use rather than at
        /// construction. The field is never reassigned, so one wrapper always stands for exactly
        /// one framework collection for its whole life.
        /// </summary>
        private System.ServiceModel.Dispatcher.ChannelDispatcherCollection _ChannelDispatcherCollection;

        /// <summary>Creates an instance of the <see cref="ChannelDispatcherCollection" /> wrapper object.</summary>
        /// <param name="channelDispatcherCollection">The object to create the wrapper object from.</param>
        public ChannelDispatcherCollection(System.ServiceModel.Dispatcher.ChannelDispatcherCollection channelDispatcherCollection) { _ChannelDispatcherCollection = channelDispatcherCollection;}

        /// <summary>Creates an instance of the <see cref="ChannelDispatcherCollection" /> wrapper object.</summary>
        /// <param name="synchronizedcollection">The synchronizedcollection to create the wrapper from.</param>
        public ChannelDispatcherCollection(VallaRel.Collections.Generic.GenericSynchronizedCollection synchronizedcollection) : this(synchronizedcollection.UnWrap<System.ServiceModel.Dispatcher.ChannelDispatcherCollection>()) {}

        /// <summary>Implicitly converts <see cref="System.ServiceModel.Dispatcher.ChannelDispatcherCollection"/> into <see cref="ChannelDispatcherCollection"/></summary>
        /// <param name="channelDispatcherCollection">An instance of <see cref="System.ServiceModel.Dispatcher.ChannelDispatcherCollection"/> to convert from.</param>
        /// <remarks>If the <see cref="System.ServiceModel.Dispatcher.ChannelDispatcherCollection"/> is Null, then Null is returned.</remarks>
        public static implicit operator ChannelDispatcherCollection(System.ServiceModel.Dispatcher.ChannelDispatcherCollection channelDispatcherCollection)
        {
            // A null framework collection yields a null wrapper rather than a wrapper holding
            // null, so callers can test the result against null. Each conversion allocates a new
            // wrapper, so two conversions of the same collection give distinct wrappers that share
            // one underlying object.
            return channelDispatcherCollection != null ? new ChannelDispatcherCollection(channelDispatcherCollection) : (ChannelDispatcherCollection)null;
        }

        /// <summary>Implicitly converts <see cref="ChannelDispatcherCollection"/> into <see cref="System.ServiceModel.Dispatcher.ChannelDispatcherCollection"/></summary>
        /// <param name="channelDispatcherCollection">An instance of <see cref="ChannelDispatcherCollection"/> to convert from.</param>
        /// <remarks>If the <see cref="ChannelDispatcherCollection"/> is Null, then Null is returned.</remarks>
        public static implicit operator System.ServiceModel.Dispatcher.ChannelDispatcherCollection(ChannelDispatcherCollection channelDispatcherCollection)
        {
            // Returns the held reference itself, not a copy, so changes made through the result
            // are seen by this wrapper and by any other wrapper around the same collection.
            return channelDispatcherCollection != null ? channelDispatcherCollection._ChannelDispatcherCollection : (System.ServiceModel.Dispatcher.ChannelDispatcherCollection)null;
        }

        /// <summary>Implicitly converts <see cref="ClrObject"/> into <see cref="ChannelDispatcherCollection"/></summary>
        /// <param name="rObject">An instance of <see cref="ClrObject"/> to convert from.</param>
        /// <remarks>If the <paramref name="rObject"/> is Null or contains Null, then Null is returned.</remarks>
        public static implicit operator ChannelDispatcherCollection(ClrObject rObject) {
            // Only a null handle is caught here. A non-null handle is unwrapped and the result is
            // passed on without a check, so the null case rests on what UnwrapObject returns for a
            // handle that holds null or holds some other type.
            return rObject != null ? new ChannelDispatcherCollection(rObject.UnWrap<System.ServiceModel.Dispatcher.ChannelDispatcherCollection>()) : (ChannelDispatcherCollection)null;
        }
        
        /// <summary>Implicitly converts <see cref="ChannelDispatcherCollection"/> into <see cref="ClrObject"/></summary>
        /// <param name="channelDispatcherCollection">An instance of <see cref="ChannelDispatcherCollection"/> to convert from.</param>
        /// <remarks>If the <see cref="ChannelDispatcherCollection"/> is Null or if it contains Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        public static implicit operator ClrObject(ChannelDispatcherCollection channelDispatcherCollection) {
            // The null branch returns a plain null, so the ClrObject.Null named in the remark
            // comes only from ClrUtils.AsClrObject when the wrapper exists but its field is null.
            return channelDispatcherCollection != null ? ClrUtils.AsClrObject(channelDispatcherCollection._ChannelDispatcherCollection) : (ClrObject)null;
        }
        
        /// <summary>Gets the number of elements contained in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
        /// <returns>The number of elements contained in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</returns>
       [DispId(0)] public int Count { get { return _ChannelDispatcherCollection.Count; } }
        
        /// <summary>Gets an object that can be used to synchronize access to the collection.</summary>
        /// <returns>An object that can be used to synchronize access to the collection.</returns>
       [DispId(1)] public object SyncRoot { get { return _ChannelDispatcherCollection.SyncRoot; } }
        
        /// <summary>Gets an object that can be used to synchronize access to the collection.</summary>
        /// <returns>An object that can be used to synchronize access to the collection.</returns>
       [DispId(2)] public ClrObject SyncRoot_ { get { return _ChannelDispatcherCollection.SyncRoot.AsClrObject(); } }
        
        /// <summary>Gets or sets the element at the specified index.</summary>
        /// <returns>The element at the specified index.</returns>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than zero.-or-<paramref name="index" /> is equal to or greater than <see cref="P:System.Collections.ObjectModel.Collection`1.Count" />. </exception>
       [DispId(3)] public ChannelDispatcherBase this[int index] { get {return _ChannelDispatcherCollection[index];} set {_ChannelDispatcherCollection[index] = value;} }
        
        /// <summary>Adds an object to the end of the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
        /// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />. The value can be null for reference types.</param>
       [DispId(4)] public void Add(ChannelDispatcherBase item) { _ChannelDispatcherCollection.Add(item);}
        
        /// <summary>Removes all elements from the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
       [DispId(5)] public void Clear() { _ChannelDispatcherCollection.Clear();}
        
        /// <summary>Copies the entire <see cref="T:System.Collections.Generic.SynchronizedCollection`1" /> to a compatible one-dimensional array, starting at the specified index of the target array.</summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />. The <see cref="T:System.Array" /> must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in <paramref name="array" /> at which copying begins.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">The number of elements in the source <see cref="T:System.Collections.Generic.SynchronizedCollection`1" /> is greater than the available space from <paramref name="index" /> to the end of the destination <paramref name="array" />.</exception>
       [DispId(6)] public void CopyTo(ChannelDispatcherBaseArray array, int index) { _ChannelDispatcherCollection.CopyTo((System.ServiceModel.Dispatcher.ChannelDispatcherBase[])array, index);}
        
        /// <summary>Determines whether an element is in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
        /// <returns>true if <paramref name="item" /> is found in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />; otherwise, false.</returns>
        /// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />. The value can be null for reference types.</param>
       [DispId(7)] public bool Contains(ChannelDispatcherBase item) { return _ChannelDispatcherCollection.Contains(item);}
        
        /// <summary>Returns an enumerator that iterates through the collection.</summary>
        /// <returns>A <see cref="T:System.Collections.Generic.IEnumerator`1" /> object that can be used to iterate through the collection.</returns>
       [DispId(8)] public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() { return _ChannelDispatcherCollection.GetEnumerator().Wrap<VallaRel.Collections.Generic.GenericIEnumerator>();}
        
        /// <summary>Searches for the specified object and returns the zero-based index of the first occurrence within the entire <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
        /// <returns>The zero-based index of the first occurrence of <paramref name="item" /> within the entire <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />, if found; otherwise, -1.</returns>
        /// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />. The value can be null for reference types.</param>
       [DispId(9)] public int IndexOf(ChannelDispatcherBase item) { return _ChannelDispatcherCollection.IndexOf(item);}
        
        /// <summary>Inserts an element into the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" /> at the specified index.</summary>
        /// <param name="index">The zero-based index at which <paramref name="item" /> should be inserted.</param>
        /// <param name="item">The object to insert. The value can be null for reference types.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than zero.-or-<paramref name="index" /> is greater than <see cref="P:System.Collections.Generic.SynchronizedCollection`1.Count" />.</exception>
       [DispId(10)] public void Insert(int index, ChannelDispatcherBase item) { _ChannelDispatcherCollection.Insert(index,item);}
        
        /// <summary>Removes the first occurrence of a specific object from the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
        /// <returns>true if <paramref name="item" /> is successfully removed; otherwise, false.  This method also returns false if <paramref name="item" /> was not found in the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</returns>
        /// <param name="item">The object to remove from the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />. The value can be null for reference types.</param>
       [DispId(11)] public bool Remove(ChannelDispatcherBase item) { return _ChannelDispatcherCollection.Remove(item);}
        
        /// <summary>Removes the element at the specified index of the <see cref="T:System.Collections.Generic.SynchronizedCollection`1" />.</summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than zero.-or-<paramref name="index" /> is greater than or equal to <see cref="P:System.Collections.Generic.SynchronizedCollection`1.Count" />.</exception>
       [DispId(12)] public void RemoveAt(int index) { _ChannelDispatcherCollection.RemoveAt(index);}
        
        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
       [DispId(13)] public override string ToString() { return _ChannelDispatcherCollection.ToString(); }
        
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
       [DispId(14)] public override bool Equals(Object obj) { return _ChannelDispatcherCollection.Equals(obj.UnwrapObject()); }
        
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
       [DispId(15)] public Boolean Equals(ClrObject obj) { return _ChannelDispatcherCollection.Equals(obj.UnwrapObject()); }
        
        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
       [DispId(16)] public override int GetHashCode() { return _ChannelDispatcherCollection.GetHashCode(); }
        
        /// <summary>Wraps this <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.Generic.GenericSynchronizedCollection"/>.</summary>
        /// <returns>Returns this instance of <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.Generic.GenericSynchronizedCollection"/>.</returns>
        /// <remarks>If this instance of <see cref="ChannelDispatcherCollection"/> is Null, then Null is returned.</remarks>
       [DispId(17)] public VallaRel.Collections.Generic.GenericSynchronizedCollection AsGenericSynchronizedCollection() { return _ChannelDispatcherCollection.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>();}
        
        /// <summary>Wraps this <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.IEnumerable"/>.</summary>
        /// <returns>Returns this instance of <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.IEnumerable"/>.</returns>
        /// <remarks>If this instance of <see cref="ChannelDispatcherCollection"/> is Null, then Null is returned.</remarks>
       [DispId(18)] public VallaRel.Collections.IEnumerable AsIEnumerable() { return _ChannelDispatcherCollection.Wrap<VallaRel.Collections.IEnumerable>();}
        
        /// <summary>Wraps this <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.IList"/>.</summary>
        /// <returns>Returns this instance of <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.IList"/>.</returns>
        /// <remarks>If this instance of <see cref="ChannelDispatcherCollection"/> is Null, then Null is returned.</remarks>
       [DispId(19)] public VallaRel.Collections.IList AsIList() { return _ChannelDispatcherCollection.Wrap<VallaRel.Collections.IList>();}
        
        /// <summary>Wraps this <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.ICollection"/>.</summary>
        /// <returns>Returns this instance of <see cref="ChannelDispatcherCollection"/> as an instance of <see cref="VallaRel.Collections.ICollection"/>.</returns>
        /// <remarks>If this instance of <see cref="ChannelDispatcherCollection"/> is Null, then Null is returned.</remarks>
       [DispId(20)] public VallaRel.Collections.ICollection AsICollection() { return _ChannelDispatcherCollection.Wrap<VallaRel.Collections.ICollection>();}
        
        /// <summary>Gets the type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
       [DispId(21)] public new VallaRel.Type GetType() { return _ChannelDispatcherCollection.GetType(); }
        
        /// <summary>Gets the type of the wrapped instance.</summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
       [DispId(22)] public new VallaRel.Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>Returns this instance of <see cref="ChannelDispatcherCollection"/> wrapped as a Object.</summary>
        /// <returns>This instance of <see cref="ChannelDispatcherCollection"/> wrapped as a Object.</returns>
        [DispId(23)] public new Object Unwrap() { return _ChannelDispatcherCollection; }

        
        /// <summary>Returns a (Object) pointer to this <see cref="ChannelDispatcherCollection"/> instance.</summary>
        /// <returns>Pointer to this instance of <see cref="ChannelDispatcherCollection"/>.</returns>
       [DispId(24)] public VallaRel.IntPtr AsPointer() { return _ChannelDispatcherCollection.AsPointer(); }
        
        /// <summary>Wraps this instance of <see cref="ChannelDispatcherCollection"/> as a <see cref="ClrObject"/>.</summary>
        /// <returns>Returns this instance of <see cref="ChannelDispatcherCollection"/> wrapped as a <see cref="ClrObject"/>.</returns>
        /// <remarks>If this instance of <see cref="ChannelDispatcherCollection"/> is Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
       [DispId(25)] public ClrObject AsClrObject() { return _ChannelDispatcherCollection.AsClrObject(); }
    }

    #endregion
}
