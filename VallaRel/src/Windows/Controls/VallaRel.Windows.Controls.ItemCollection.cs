/*
 * Exposes a WPF ItemCollection to late-bound callers by holding one underlying
 * System.Windows.Controls.ItemCollection and forwarding each property and method to it, with every
 * member tagged by a fixed DispId. Values are converted at each crossing. Incoming items pass
 * through ClrUtils.UnwrapObject, while outgoing collections, nullable flags and interface views go
 * through ClrUtils.Wrap or AsClrObject, and a few types are converted by casts. Implicit operators
 * move between the wrapper, the raw WPF collection and ClrObject, mapping null to null. Event
 * subscription goes through ClrEventCallbacks: an add call registers under an event name and this
 * collection, and the matching remove call must use the same name and collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace VallaRel.Windows.Controls {

    /// <summary>
    /// DispIds run from 0 to 90 with no gaps or repeats. Late-bound callers invoke members by these
    /// numbers, so a new member should take a new number rather than shifting existing ones.
    /// </summary>
    public class ItemCollection : IClrObject {

        /// <summary>
        /// The only state in the class. Every member reads it, and the shown code assigns it only
        /// in the constructor, so a wrapper stays bound to one collection for its lifetime.
        /// </summary>
        private System.Windows.Controls.ItemCollection _ItemCollection;

        /// <summary>
        /// Stores the collection without checking it. A wrapper built around null throws
        /// NullReferenceException at its first member access, whereas the conversion operators
        /// return null instead of constructing such a wrapper.
        /// </summary>
        public ItemCollection(System.Windows.Controls.ItemCollection itemCollection) {
            _ItemCollection = itemCollection;
        }

        /// <summary>
        /// Takes the WPF collection back out of a CollectionView wrapper with ClrUtils.UnWrap and
        /// chains to the first constructor, so whatever UnWrap returns is stored unchecked.
        /// </summary>
        public ItemCollection(VallaRel.Windows.Data.CollectionView collectionview) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Controls.ItemCollection>(collectionview)) {
        }

        /// <summary>
        /// Null maps to null. Any other value gets a fresh wrapper on each conversion, so
        /// converting the same collection twice gives two distinct wrapper objects around one
        /// collection.
        /// </summary>
        public static implicit operator ItemCollection(System.Windows.Controls.ItemCollection itemCollection) {
            if (itemCollection != null) return new ItemCollection(itemCollection); else return null;
        }

        /// <summary>
        /// Returns the held collection reference itself, so changes made through the result are
        /// visible through this wrapper. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Controls.ItemCollection(ItemCollection itemCollection) {
            if (itemCollection != null) return itemCollection._ItemCollection; else return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the WPF ItemCollection, so a non-null ClrObject holding
        /// any other type fails here with InvalidCastException rather than later. A null ClrObject
        /// yields null.
        /// </summary>
        public static implicit operator ItemCollection(ClrObject rObject) {
            if (rObject != null) return new ItemCollection((System.Windows.Controls.ItemCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
        }

        /// <summary>
        /// Uses ClrUtils.AsClrObject on the held collection, as the instance method AsClrObject
        /// near the end does.
        /// </summary>
        public static implicit operator ClrObject(ItemCollection itemCollection) {
            if (itemCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(itemCollection._ItemCollection); else return null;
        }

        // Count
        [System.Runtime.InteropServices.DispId(0)]
        public int Count { 
            get {
                // Read from the view, so while a filter is active this can be smaller than the
                // number of items in SourceCollection.
                return _ItemCollection.Count;
            } 
        }

        // IsEmpty
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsEmpty {
            get {;
                // Also taken from the view: with every item filtered out it is true even though
                // SourceCollection still holds items.
                return _ItemCollection.IsEmpty;
            }
        }

        // this[]
        [System.Runtime.InteropServices.DispId(2)]
        public object this[int index] {
            get {
                // The index is forwarded unchanged, so bounds are enforced by the WPF collection.
                // The getter returns the raw item, not a ClrObject form.
                return _ItemCollection[index];
            }
            set {
                // Unlike Add and Insert, the value is stored as given, with no
                // ClrUtils.UnwrapObject step.
                _ItemCollection[index] = value;
            }
        }

        // Wraps SourceCollection
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IEnumerable SourceCollection {
            get {
                // Wrapped as a general IEnumerable because the source can be any enumerable the
                // items were taken from.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ItemCollection.SourceCollection);
            }
        }

        // NeedsRefresh
        [System.Runtime.InteropServices.DispId(4)]
        public bool NeedsRefresh {
            get {
                return _ItemCollection.NeedsRefresh;
            }
        }

        // Wraps SortDescriptions
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ComponentModel.SortDescriptionCollection SortDescriptions {
            get {
                // Converted with a cast to the VallaRel type, unlike GroupDescriptions and the
                // live-shaping lists, which go through ClrUtils.Wrap.
                return (VallaRel.ComponentModel.SortDescriptionCollection)_ItemCollection.SortDescriptions;
            }
        }

        // CanSort
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanSort {
            get {
                // The wrapper adds no guard of its own; check this before adding to
                // SortDescriptions, and likewise CanFilter and CanGroup before filtering or
                // grouping.
                return _ItemCollection.CanSort;
            }
        }

        // CanFilter
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanFilter {
            get {
                return _ItemCollection.CanFilter;
            }
        }

        // CanGroup
        [System.Runtime.InteropServices.DispId(8)]
        public bool CanGroup {
            get {
                return _ItemCollection.CanGroup;
            }
        }

        // Wraps GroupDescriptions
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ObjectModel.GenericObservableCollection GroupDescriptions {
            get {
                // Wrapped as an observable collection so that callers can add or remove group
                // descriptions in place.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericObservableCollection>(_ItemCollection.GroupDescriptions);
            }
        }

        // Wraps Groups
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyObservableCollection Groups {
            get
            {
                // The read-only counterpart of GroupDescriptions, holding the groups the view
                // produced from them.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyObservableCollection>(_ItemCollection.Groups);
            }
        }

        // CurrentPosition
        [System.Runtime.InteropServices.DispId(11)]
        public int CurrentPosition {
            get {
                // When no item is current, this is -1 with IsCurrentBeforeFirst true, or equals
                // Count with IsCurrentAfterLast true. For example, with 3 items past the end it
                // reads 3.
                return _ItemCollection.CurrentPosition;
            }
        }

        // CurrentItem
        [System.Runtime.InteropServices.DispId(12)]
        public object CurrentItem {
            get {
                // Raw item form. CurrentItem_ below gives the same item as a ClrObject, and both
                // are null when the position lies outside the items.
                return _ItemCollection.CurrentItem;
            }
        }

        // CurrentItem_
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject CurrentItem_ {
            get {
                // Same item as CurrentItem, passed through ClrUtils.AsClrObject for callers that
                // need the wrapped form.
                return VallaRel.Common.ClrUtils.AsClrObject(_ItemCollection.CurrentItem);
            }
        }

        // IsCurrentAfterLast
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsCurrentAfterLast {
            get
            {
                return _ItemCollection.IsCurrentAfterLast;
            }
        }

        // IsCurrentBeforeFirst
        [System.Runtime.InteropServices.DispId(15)]
        public bool IsCurrentBeforeFirst {
            get
            {
                return _ItemCollection.IsCurrentBeforeFirst;
            }
        }

        // CanChangeLiveSorting
        [System.Runtime.InteropServices.DispId(16)]
        public bool CanChangeLiveSorting {
            get
            {
                // Pairs with IsLiveSorting below; check it before using that setter. The filtering
                // and grouping flags that follow pair the same way.
                return _ItemCollection.CanChangeLiveSorting;
            }
        }

        // CanChangeLiveFiltering
        [System.Runtime.InteropServices.DispId(17)]
        public bool CanChangeLiveFiltering {
            get {
                return _ItemCollection.CanChangeLiveFiltering;
            }
        }

        // Can Change Live Grouping
        [System.Runtime.InteropServices.DispId(18)]
        public bool CanChangeLiveGrouping {
            get
            {
                return _ItemCollection.CanChangeLiveGrouping;
            }
        }

        // Wrap IsLiveSorting
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.GenericNullable IsLiveSorting {
            get {
                // The bool? is boxed before wrapping. A null value boxes to a null reference and a
                // set value to a boxed bool, so Wrap receives either null or a bool, never a
                // Nullable instance.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>((object)_ItemCollection.IsLiveSorting);
            }
            set {
                // ClrUtils.UnWrap turns the GenericNullable back into bool?. The further cast
                // names System.Nullable<bool>, which is the same type as bool?.
                _ItemCollection.IsLiveSorting = (System.Nullable<bool>)VallaRel.Common.ClrUtils.UnWrap<bool?>(value);
            }
        }

        // Wrap IsLiveFiltering
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.GenericNullable IsLiveFiltering {
            get {
                // Same boxing step as IsLiveSorting: null or a boxed bool reaches Wrap.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>((object)_ItemCollection.IsLiveFiltering);
            }
            set {
                // Same unwrapping as the IsLiveSorting setter.
                _ItemCollection.IsLiveFiltering = (System.Nullable<bool>)VallaRel.Common.ClrUtils.UnWrap<bool?>(value);
            }
        }

        // Wrap IsLiveGrouping
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.GenericNullable IsLiveGrouping {
            get {
                // Same boxing step as IsLiveSorting.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>((object)_ItemCollection.IsLiveGrouping);
            }
            set {
                // Same unwrapping as the IsLiveSorting setter.
                _ItemCollection.IsLiveGrouping = (System.Nullable<bool>)VallaRel.Common.ClrUtils.UnWrap<bool?>(value);
            }
        }

        // Wrap LiveSortingProperties
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.ObjectModel.GenericObservableCollection LiveSortingProperties {
            get {
                // Property names used for live sorting, wrapped as an observable collection like
                // GroupDescriptions so callers edit the list in place.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericObservableCollection>(_ItemCollection.LiveSortingProperties);
            }
        }

        //  Wrap LiveFilteringProperties
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.ObjectModel.GenericObservableCollection LiveFilteringProperties {
            get {
                // Wrapped the same way as LiveSortingProperties.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericObservableCollection>(_ItemCollection.LiveFilteringProperties);
            }
        }

        //  Wrap LiveGroupingProperties
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.ObjectModel.GenericObservableCollection LiveGroupingProperties {
            get {
                // Wrapped the same way as LiveSortingProperties.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericObservableCollection>(_ItemCollection.LiveGroupingProperties);
            }
        }

        // Culture
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Globalization.CultureInfo Culture {
            get {
                // Converted by cast in both directions, so the getter and the setter each rely on
                // a conversion between the VallaRel and System CultureInfo types.
                return (VallaRel.Globalization.CultureInfo)_ItemCollection.Culture;
            }
            set {
                // The VallaRel culture is cast back to System.Globalization.CultureInfo before
                // being stored on the view.
                _ItemCollection.Culture = (System.Globalization.CultureInfo)value;
            }
        }

        // Wrap Comparer     
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.IComparer Comparer {
            get {
                // Wrapped for callers; only a getter is exposed here.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IComparer>(_ItemCollection.Comparer);
            }
        }

        // IsInUse
        [System.Runtime.InteropServices.DispId(27)]
        public bool IsInUse {
            get {
                return _ItemCollection.IsInUse;
            }
        }

        // Wrap Dispatcher
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher {
            get {
                // This is the dispatcher of the thread that owns the collection. CheckAccess and
                // VerifyAccess below test the calling thread against it.
                return (VallaRel.Windows.Threading.Dispatcher)_ItemCollection.Dispatcher;
            }
        }

        // ***************
        // *** Methods ***
        // ***************
        // Event Decl

        // **** Event CurrentChanging
        [System.Runtime.InteropServices.DispId(29)]
        public void Add_CurrentChanging(VallaRel.ComponentModel.CurrentChangingEventHandler Event) {
            // Null handlers are ignored. The caller's handler is wrapped in a lambda that casts
            // the WPF CurrentChangingEventArgs to the VallaRel type before calling it. KeepHandler
            // files that lambda under the event name, this collection and the caller's handler,
            // and whatever KeepHandler returns is what gets subscribed.
            if (Event != null) {
                _ItemCollection.CurrentChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CurrentChangingEventHandler>("CurrentChanging", _ItemCollection, Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CurrentChangingEventArgs)e); });
            }
        }

        // **** Event Remove_CurrentChanging
        [System.Runtime.InteropServices.DispId(30)]
        public void Remove_CurrentChanging(VallaRel.ComponentModel.CurrentChangingEventHandler Event) {
            if (Event != null) {
                // Passes the same event name, collection and handler as Add_CurrentChanging, and
                // unsubscribes whatever TakeHandler returns. The name string must match the add
                // call exactly for the pair to line up.
                _ItemCollection.CurrentChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CurrentChangingEventHandler>("CurrentChanging", _ItemCollection, Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CurrentChangingEventArgs)e); });
            }
        }

        // **** Delphi CurrentChanging Call Dispatch
        [System.Runtime.InteropServices.DispId(31)]
        public void Add_CurrentChanging( IntPtr DelphiObject, IntPtr FunctionPointer) {
            // Registers an object pointer and a function pointer with ClrEventCallbacks under the
            // event name and this collection. Nothing is attached to the WPF event in this method
            // itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanging", _ItemCollection, DelphiObject, FunctionPointer);
        }

        // **** Delphi CurrentChanging Call Dispatch
        [System.Runtime.InteropServices.DispId(32)]
        public void Remove_CurrentChanging( IntPtr FunctionPointer) {
            // Removal is keyed by event name, collection and function pointer only; the object
            // pointer given at registration is not passed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanging", _ItemCollection, FunctionPointer);
        }

        // **** Delphi CurrentChanging Call Dispatch
        [System.Runtime.InteropServices.DispId(33)]
        public void Add_CurrentChanging(IntPtr DelphiObject, Delegate ADelegate) {
            // Same registration as the pointer overload, with a managed Delegate in place of the
            // function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanging", _ItemCollection, DelphiObject, ADelegate);
        }

        // **** Delphi CurrentChanging Call Dispatch
        [System.Runtime.InteropServices.DispId(34)]
        public void Remove_CurrentChanging( Delegate ADelegate) {
            // Pairs with the Delegate overload of Add_CurrentChanging and is keyed on that
            // delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanging", _ItemCollection, ADelegate);
        }

        // **** Event CurrentChanged
        [System.Runtime.InteropServices.DispId(35)]
        public void Add_CurrentChanged(EventHandler Event) {
            if (Event != null) {
                // Same pattern as CurrentChanging, except that the event arguments pass through
                // with no conversion because both sides use System.EventHandler.
                _ItemCollection.CurrentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", _ItemCollection, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // **** Event Remove_CurrentChanged
        [System.Runtime.InteropServices.DispId(36)]
        public void Remove_CurrentChanged(EventHandler Event) {
            if (Event != null) {
                // Must use the same "CurrentChanged" name, collection and handler as
                // Add_CurrentChanged, and unsubscribes whatever TakeHandler returns.
                _ItemCollection.CurrentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", _ItemCollection, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // **** Delphi CurrentChanged Call Dispatch
        [System.Runtime.InteropServices.DispId(37)]
        public void Add_CurrentChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // Pointer registration for CurrentChanged. As with CurrentChanging, no handler is
            // attached to the WPF event here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _ItemCollection, DelphiObject, FunctionPointer);
        }

        // **** Delphi CurrentChanged Call Dispatch
        [System.Runtime.InteropServices.DispId(38)]
        public void Remove_CurrentChanged(IntPtr FunctionPointer) {
            // Keyed by event name, collection and function pointer, without the object pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _ItemCollection, FunctionPointer);
        }

        // **** Delphi CurrentChanged Call Dispatch
        [System.Runtime.InteropServices.DispId(39)]
        public void Add_CurrentChanged(IntPtr DelphiObject, Delegate ADelegate) {
            // Delegate form of the registration above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _ItemCollection, DelphiObject, ADelegate);
        }

        // **** Delphi CurrentChanged Call Dispatch
        [System.Runtime.InteropServices.DispId(40)]
        public void Remove_CurrentChanged(Delegate ADelegate) {
            // Pairs with the Delegate overload of Add_CurrentChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _ItemCollection, ADelegate);
        }

        // MoveCurrentToFirst
        [System.Runtime.InteropServices.DispId(41)]
        public bool MoveCurrentToFirst() {
            // Returns true only when the resulting current item lies inside the view, so it
            // returns false on an empty view.
            return _ItemCollection.MoveCurrentToFirst();
        }

        // MoveCurrentToNext
        [System.Runtime.InteropServices.DispId(42)]
        public bool MoveCurrentToNext() {
            // From the last item this moves past the end and returns false. For example, with 3
            // items at position 2, CurrentPosition becomes 3 and IsCurrentAfterLast turns true.
            return _ItemCollection.MoveCurrentToNext();
        }

        // MoveCurrentToPrevious
        [System.Runtime.InteropServices.DispId(43)]
        public bool MoveCurrentToPrevious() {
            // From position 0 this moves to -1, sets IsCurrentBeforeFirst and returns false.
            return _ItemCollection.MoveCurrentToPrevious();
        }

        // MoveCurrentToLast
        [System.Runtime.InteropServices.DispId(44)]
        public bool MoveCurrentToLast() {
            return _ItemCollection.MoveCurrentToLast();
        }

        // MoveCurrentTo
        [System.Runtime.InteropServices.DispId(45)]
        public bool MoveCurrentTo(object item) {
            // Both MoveCurrentTo overloads pass the item through ClrUtils.UnwrapObject first, so
            // they differ only in the static type the caller supplies.
            return _ItemCollection.MoveCurrentTo(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        // MoveCurrentTo
        [System.Runtime.InteropServices.DispId(46)]
        public bool MoveCurrentTo(ClrObject item) {
            return _ItemCollection.MoveCurrentTo(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        // MoveCurrentToPosition
        [System.Runtime.InteropServices.DispId(47)]
        public bool MoveCurrentToPosition(int position) {
            // The position is forwarded unchanged, so range checks are done by the underlying
            // view, not here.
            return _ItemCollection.MoveCurrentToPosition(position);
        }

        // Add
        [System.Runtime.InteropServices.DispId(48)]
        public int Add(object newItem) {
            // Returns the index at which the item was stored. WPF refuses Add, Insert, Remove,
            // RemoveAt, Clear and the indexer setter with InvalidOperationException while the
            // owning control's ItemsSource is in use.
            return _ItemCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(newItem));
        }

        // Add
        [System.Runtime.InteropServices.DispId(49)]
        public int Add(ClrObject newItem) {
            return _ItemCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(newItem));
        }

        // Clear
        [System.Runtime.InteropServices.DispId(50)]
        public void Clear() {
            // Subject to the same ItemsSource restriction as Add.
            _ItemCollection.Clear();
        }

        // Contains
        [System.Runtime.InteropServices.DispId(51)]
        public bool Contains(object containItem) {
            // Both Contains overloads unwrap the argument before the lookup, as the MoveCurrentTo
            // pair does.
            return _ItemCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(containItem));
        }

        // Contains
        [System.Runtime.InteropServices.DispId(52)]
        public bool Contains(ClrObject containItem) {
            return _ItemCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(containItem));
        }

        // CopyTo
        [System.Runtime.InteropServices.DispId(53)]
        public void CopyTo(Array array, int index) {
            // The array and index pass through untouched, so the array receives raw items, not
            // ClrObject forms.
            _ItemCollection.CopyTo(array, index);
        }

        // IndexOf
        [System.Runtime.InteropServices.DispId(54)]
        public int IndexOf(object item) {
            // Returns -1 when the item is not present, following the IList contract the WPF
            // collection implements.
            return _ItemCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        // IndexOf
        [System.Runtime.InteropServices.DispId(55)]
        public int IndexOf(ClrObject item ) {
            return _ItemCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        // GetItemAt
        [System.Runtime.InteropServices.DispId(56)]
        public object GetItemAt(int index) {
            // Index-based like the indexer getter, returning the raw item.
            return _ItemCollection.GetItemAt(index);
        }

        // GetItemAt_
        [System.Runtime.InteropServices.DispId(57)]
        public ClrObject GetItemAt_(int index) {
            // Same lookup as GetItemAt, with the item handed to ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject( _ItemCollection.GetItemAt(index) );
        }

        // Insert
        [System.Runtime.InteropServices.DispId(58)]
        public void Insert(int insertIndex, object insertItem) {
            // The index is forwarded unchanged and the item is unwrapped, as in Add.
            _ItemCollection.Insert(insertIndex, VallaRel.Common.ClrUtils.UnwrapObject(insertItem));
        }

        // Insert
        [System.Runtime.InteropServices.DispId(59)]
        public void Insert(int insertIndex, ClrObject insertItem) {
            _ItemCollection.Insert(insertIndex, VallaRel.Common.ClrUtils.UnwrapObject(insertItem));
        }

        // Remove
        [System.Runtime.InteropServices.DispId(60)]
        public void Remove(object removeItem) {
            // Unwraps the item before removal, so both Remove overloads reach the same WPF call.
            _ItemCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(removeItem));
        }

        // Remove
        [System.Runtime.InteropServices.DispId(61)]
        public void Remove(ClrObject removeItem) {
            _ItemCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(removeItem));
        }

        // RemoveAt
        [System.Runtime.InteropServices.DispId(62)]
        public void RemoveAt(int removeIndex) {
            // Removes by position without any unwrapping, since no item is passed.
            _ItemCollection.RemoveAt(removeIndex);
        }

        // PassesFilter
        [System.Runtime.InteropServices.DispId(63)]
        public bool PassesFilter(object item) {
            // Tests an item against the view's current filter, whether or not the item is in the
            // collection.
            return _ItemCollection.PassesFilter(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        // PassesFilter
        [System.Runtime.InteropServices.DispId(64)]
        public bool PassesFilter(ClrObject item) {
            return _ItemCollection.PassesFilter(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        // DeferRefresh
        [System.Runtime.InteropServices.DispId(65)]
        public IDisposable DeferRefresh() {
            // The underlying deferral ends, and the view refreshes, when the IDisposable from
            // DeferRefresh is disposed. Here that object is handed to ClrUtils.Wrap before it is
            // returned.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ItemCollection.DeferRefresh());
        }

        // Wrap Refresh
        [System.Runtime.InteropServices.DispId(66)]
        public void Refresh() {
            // Re-applies sorting, filtering and grouping to the view.
            _ItemCollection.Refresh();
        }

        // Wrap DetachFromSourceCollection
        [System.Runtime.InteropServices.DispId(67)]
        public void DetachFromSourceCollection() {
            // After this call, the view stops listening for changes in its source collection.
            _ItemCollection.DetachFromSourceCollection();
        }

        // Wrap CheckAccess
        [System.Runtime.InteropServices.DispId(68)]
        public bool CheckAccess() {
            // True when the calling thread owns the collection's Dispatcher. VerifyAccess throws
            // InvalidOperationException in the cases where this returns false.
            return _ItemCollection.CheckAccess();
        }

        // Wrap VerifyAccess
        [System.Runtime.InteropServices.DispId(69)]
        public void VerifyAccess() {
            _ItemCollection.VerifyAccess();
        }

        // ToString
        [System.Runtime.InteropServices.DispId(70)]
        public override string ToString() {
            return _ItemCollection.ToString();
        }

        // Equals
        [System.Runtime.InteropServices.DispId(71)]
        public override bool Equals(object obj) {
            // Compares the held collection with the unwrapped argument, so the result follows the
            // WPF collection's own Equals rather than comparing wrapper objects.
            return _ItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        // Equals
        [System.Runtime.InteropServices.DispId(72)]
        public bool Equals(ClrObject obj) {
            // Same comparison as the object overload, for callers passing a ClrObject.
            return _ItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        // GetHashCode
        [System.Runtime.InteropServices.DispId(73)]
        public override int GetHashCode() {
            // The hash comes from the held collection, not from this wrapper object.
            return _ItemCollection.GetHashCode();
        }

        // *** Wrappers
        // AsCollectionView
        [System.Runtime.InteropServices.DispId(74)]
        public VallaRel.Windows.Data.CollectionView AsCollectionView() {
            // Each As method hands the same held collection to ClrUtils.Wrap, varying only the
            // requested VallaRel type. Callers use them to reach members of a view or interface
            // that this class does not forward.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Data.CollectionView>(_ItemCollection);
        }

        // AsICollectionView
        [System.Runtime.InteropServices.DispId(75)]
        public VallaRel.ComponentModel.ICollectionView AsICollectionView() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICollectionView>(_ItemCollection);
        }

        // AsIEnumerable
        [System.Runtime.InteropServices.DispId(76)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ItemCollection);
        }

        // AsINotifyCollectionChanged
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Collections.Specialized.INotifyCollectionChanged AsINotifyCollectionChanged() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Specialized.INotifyCollectionChanged>(_ItemCollection);
        }

        // AsINotifyPropertyChanged
        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>(_ItemCollection);
        }

        // AsIList
        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_ItemCollection);
        }

        // AsICollection
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ItemCollection);
        }

        // AsIEditableCollectionViewAddNewItem
        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.ComponentModel.IEditableCollectionViewAddNewItem AsIEditableCollectionViewAddNewItem() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IEditableCollectionViewAddNewItem>(_ItemCollection);
        }

        // AsIEditableCollectionView
        [System.Runtime.InteropServices.DispId(82)]
        public VallaRel.ComponentModel.IEditableCollectionView AsIEditableCollectionView() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IEditableCollectionView>(_ItemCollection);
        }

        // AsICollectionViewLiveShaping
        [System.Runtime.InteropServices.DispId(83)]
        public VallaRel.ComponentModel.ICollectionViewLiveShaping AsICollectionViewLiveShaping() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICollectionViewLiveShaping>(_ItemCollection);
        }

        // AsIItemProperties
        [System.Runtime.InteropServices.DispId(84)]
        public VallaRel.ComponentModel.IItemProperties AsIItemProperties() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IItemProperties>(_ItemCollection);
        }

        // AsIWeakEventListener
        [System.Runtime.InteropServices.DispId(85)]
        public IWeakEventListener AsIWeakEventListener() {
            return VallaRel.Common.ClrUtils.Wrap<IWeakEventListener>(_ItemCollection);
        }

        // GetType
        [System.Runtime.InteropServices.DispId(86)]
        public VallaRel.Type GetType() {
            // Reports the type of the held WPF collection, converted to VallaRel.Type. Declaring
            // GetType here hides object.GetType for callers that use this class as the static
            // type.
            return (System.Type)_ItemCollection.GetType();
        }

        // GetWrappedType
        [System.Runtime.InteropServices.DispId(87)]
        public System.Type GetWrappedType() {
            // base.GetType() resolves to object.GetType, so this returns the runtime type of the
            // wrapper object itself.
            return (System.Type)base.GetType();
        }

        // Unwrap
        [System.Runtime.InteropServices.DispId(88)]
        public object Unwrap() {
            // Returns the held collection as is: the same reference the implicit conversion to the
            // WPF type gives.
            return _ItemCollection;
        }

        // AsPointer
        [System.Runtime.InteropServices.DispId(89)]
        public IntPtr AsPointer() {
            // Hands the held collection to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_ItemCollection);
        }

        // AsClrObject
        [System.Runtime.InteropServices.DispId(90)]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit conversion to ClrObject, since both call
            // ClrUtils.AsClrObject on the held collection.
            return VallaRel.Common.ClrUtils.AsClrObject(_ItemCollection);
        }





    }
}
