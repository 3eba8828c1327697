/*
 * Wraps a WPF DocumentReferenceCollection so COM clients can read its count and items, add items,
 * copy them out, enumerate them and subscribe to its CollectionChanged event. Implicit conversions
 * move between the wrapper, the raw WPF collection and ClrObject, and map null to null in each
 * direction. Most members forward to the one WPF instance in _DocumentReferenceCollection. Event
 * subscriptions go through the shared ClrEventCallbacks.Instance, keyed by the name
 * "CollectionChanged" and that instance, so a removal must use the same key and handler, pointer
 * or delegate as its matching add.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Documents
{
    /// <summary>
    /// BeldaTec DocumentReferenceCollection class
    /// </summary>
    public class DocumentReferenceCollection : IClrObject
    {
        #region IClrObject implementation

        /// <summary>
        /// Assigned only by the constructor and dereferenced without null checks by the members
        /// below.
        /// </summary>
        private  System.Windows.Documents.DocumentReferenceCollection _DocumentReferenceCollection;

        /// <summary>
        /// The collection is stored as given, so a null here makes later member calls fail rather
        /// than this constructor.
        /// </summary>
        public DocumentReferenceCollection( System.Windows.Documents.DocumentReferenceCollection documentReferenceCollection )
        {
            this._DocumentReferenceCollection = documentReferenceCollection;
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting one WPF collection twice gives
        /// two distinct wrapper objects.
        /// </summary>
        public static implicit operator DocumentReferenceCollection(System.Windows.Documents.DocumentReferenceCollection documentReferenceCollection)
        {
            if ( documentReferenceCollection == null )
                return null;
            return new DocumentReferenceCollection( documentReferenceCollection );
        }

        public static implicit operator System.Windows.Documents.DocumentReferenceCollection(DocumentReferenceCollection documentReferenceCollection)
        {
            if ( documentReferenceCollection == null )
                return null;
            return documentReferenceCollection._DocumentReferenceCollection;
        }

        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast explicitly, so an rObject holding anything
        /// other than a DocumentReferenceCollection throws InvalidCastException here.
        /// </summary>
        public static implicit operator DocumentReferenceCollection( ClrObject rObject )
        {
            if ( rObject == null )
                return null;
            return new DocumentReferenceCollection( (System.Windows.Documents.DocumentReferenceCollection)ClrUtils.UnwrapObject(rObject) );
        }

        public static implicit operator ClrObject( DocumentReferenceCollection documentReferenceCollection )
        {
            if ( documentReferenceCollection == null )
                return null;
            return ClrUtils.AsClrObject( documentReferenceCollection._DocumentReferenceCollection );
        }

        [DispId (0)]
        public int Count 
        {
            get
            {
                return this._DocumentReferenceCollection.Count;
            }
        }

        /// <summary>
        /// The index is not checked here; out-of-range handling is left to the WPF indexer, and the
        /// item is then cast to the DocumentReference wrapper.
        /// </summary>
        [DispId(1)]
        public DocumentReference this[int index]
        {
            get
            {
                return (DocumentReference)this._DocumentReferenceCollection[index];
            }
        }

        /// <summary>
        /// A null handler is ignored. The adapter lambda passes sender unchanged and casts the WPF
        /// event args to the VallaRel args type before calling Event; KeepHandler receives it along
        /// with the event name, collection and Event, and its result is what gets subscribed.
        /// </summary>
        [DispId(2)]
        public void Add_CollectionChanged( Collections.Specialized.NotifyCollectionChangedEventHandler Event )
        {
            if (Event != null)
            {
                this._DocumentReferenceCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.Collections.Specialized.NotifyCollectionChangedEventHandler>("CollectionChanged", this._DocumentReferenceCollection, Event, ( System.Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e ) => { Event(sender, (Collections.Specialized.NotifyCollectionChangedEventArgs)e); });
            }
        }

        [DispId(3)]
        public void Remove_CollectionChanged( Collections.Specialized.NotifyCollectionChangedEventHandler Event )
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_CollectionChanged subscribed
                // for this handler, so this detaches it.
                this._DocumentReferenceCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Collections.Specialized.NotifyCollectionChangedEventHandler>("CollectionChanged", this._DocumentReferenceCollection, Event, ( System.Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e ) => { Event(sender, (Collections.Specialized.NotifyCollectionChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Registers a native callback given as an object pointer plus a function pointer; the
        /// matching removal at DispId 5 identifies it by the function pointer alone.
        /// </summary>
        [DispId(4)]
        public void Add_CollectionChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "CollectionChanged", this._DocumentReferenceCollection, DelphiObject, FunctionPointer );
        }

        [DispId(5)]
        public void Remove_CollectionChanged( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CollectionChanged", this._DocumentReferenceCollection, FunctionPointer );
        }

        /// <summary>
        /// Same registration with a managed delegate in place of the function pointer; removal at
        /// DispId 7 identifies it by that delegate.
        /// </summary>
        [DispId(6)]
        public void Add_CollectionChanged( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack( "CollectionChanged", this._DocumentReferenceCollection, DelphiObject, ADelegate );
        }

        [DispId(7)]
        public void Remove_CollectionChanged( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CollectionChanged", this._DocumentReferenceCollection, ADelegate );
        }

        /// <summary>
        /// Each call wraps a fresh enumerator taken from the WPF collection.
        /// </summary>
        [DispId(8)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>( this._DocumentReferenceCollection.GetEnumerator() );
        }

        /// <summary>
        /// The wrapper is cast back to the WPF DocumentReference, so the WPF collection stores the
        /// underlying object.
        /// </summary>
        [DispId(9)]
        public void Add( DocumentReference item )
        {
            this._DocumentReferenceCollection.Add( (System.Windows.Documents.DocumentReference)item );
        }

        /// <summary>
        /// The array goes straight to the WPF CopyTo, leaving index and capacity checks to WPF.
        /// </summary>
        [DispId(10)]
        public void CopyTo( DocumentReferenceArray array, int arrayIndex )
        {
            this._DocumentReferenceCollection.CopyTo( array, arrayIndex );
        }

        [DispId(11)]
        public override String ToString() { return this._DocumentReferenceCollection.ToString(); }

        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject first, so the comparison is against its unwrapped
        /// form and made by the wrapped collection.
        /// </summary>
        [DispId(12)]
        public override bool Equals( object obj ) { return this._DocumentReferenceCollection.Equals( ClrUtils.UnwrapObject( obj ) ); }

        [DispId(13)]
        public bool Equals( ClrObject obj ) { return this._DocumentReferenceCollection.Equals( ClrUtils.UnwrapObject( obj ) ); }

        /// <summary>
        /// Hashes the wrapped collection, in line with both Equals overloads comparing that same
        /// collection.
        /// </summary>
        [DispId(14)]
        public override int GetHashCode() { return this._DocumentReferenceCollection.GetHashCode(); }

        [DispId(15)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( this._DocumentReferenceCollection ); }

        [DispId(16)]
        public VallaRel.Collections.Specialized.INotifyCollectionChanged AsINotifyCollectionChanged() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Specialized.INotifyCollectionChanged>( this._DocumentReferenceCollection ); }

        /// <summary>
        /// Hides object.GetType and reports the wrapped WPF collection's type, not this wrapper's.
        /// </summary>
        [DispId(17)]
        new public Type GetType() { return (Type)this._DocumentReferenceCollection.GetType(); }

        /// <summary>
        /// Uses object.GetType through base, so it returns this wrapper class's own runtime type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the WPF collection itself, the same object the implicit conversion to the WPF
        /// type yields.
        /// </summary>
        [DispId(19)]
        public object Unwrap() { return this._DocumentReferenceCollection; }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer( this._DocumentReferenceCollection ); }

        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._DocumentReferenceCollection ); }

        #endregion
    }
}
