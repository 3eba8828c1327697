/*
 * Wraps a ViewTechnology array and a design-time selection service in classes that implement
 * IClrObject and give every public member a DispId, so the members can be reached through dispatch
 * calls. Each wrapper keeps one private reference to the framework object and forwards its calls
 * to it. Arguments arriving as ClrObject or wrapper types are unwrapped before the call, and
 * framework results are wrapped with ClrUtils or Wrap<T> on the way out. Implicit operators
 * convert in both directions and map null to null. Event subscriptions on the selection service go
 * through the shared ClrEventCallbacks.Instance, keyed by event name and service.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Data;
namespace VallaRel.ComponentModel.Design
{
    using Array = System.Array;
    #region ViewTechnologyArray class

    /// <summary>
    /// Array-style wrapper whose members mostly forward to System.Array or to instance methods of
    /// the backing array. The wrapper adds no bounds checks of its own, so out-of-range indexes
    /// surface as the framework's exceptions.
    /// </summary>
    public class ViewTechnologyArray : IClrObject
    {
        /// <summary>
        /// Backing store read and written by every member; Resize replaces it with a new array
        /// rather than growing it in place.
        /// </summary>
        private System.ComponentModel.Design.ViewTechnology[] _array;

        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array is exactly a
        /// ViewTechnology[]; a null argument passes the cast and leaves the wrapper without a
        /// backing array.
        /// </summary>
        public ViewTechnologyArray(Array array)
        {
            this._array = (System.ComponentModel.Design.ViewTechnology[])array;
        }

        /// <summary>
        /// Keeps the caller's array by reference, so later SetValue calls through either side are
        /// seen by both.
        /// </summary>
        public ViewTechnologyArray(ViewTechnology[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Elements start as default(ViewTechnology), the enum value 0; a negative capacity throws
        /// OverflowException.
        /// </summary>
        public ViewTechnologyArray(int Capacity)
        {
            this._array = new System.ComponentModel.Design.ViewTechnology[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject, checked in order: an existing wrapper, whose backing
        /// array is shared rather than copied; any array; or a single value, which becomes a
        /// one-element array.
        /// </summary>
        public ViewTechnologyArray(ClrObject array)
        {
            if (array.Unwrap() is ViewTechnologyArray)
            {
                this._array = (array.Unwrap() as ViewTechnologyArray)._array;
            }
            else
                if (array.IsArray)
                {
                    // ClrUtils.UnWrapArray yields the underlying array, and the cast requires it
                    // to be a ViewTechnology[].
                    this._array = (System.ComponentModel.Design.ViewTechnology[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    // A lone enum value is boxed inside the ClrObject, so unboxing needs the exact
                    // ViewTechnology type; any other type throws InvalidCastException.
                    this._array = new System.ComponentModel.Design.ViewTechnology[] { (System.ComponentModel.Design.ViewTechnology)array.Unwrap() };
                }
        }

        #endregion

        #region Destructor
        ~ViewTechnologyArray()
        {
            this._array = null;
        }
        #endregion

        #region Cast Operators

        /// <summary>
        /// Null maps to null instead of to a wrapper around a null array.
        /// </summary>
        public static implicit operator ViewTechnologyArray(ViewTechnology[] array)
        {
            if (array == null)
                return null;
            return new ViewTechnologyArray(array);
        }

        /// <summary>
        /// Returns the backing array itself, not a copy, so edits made through it are visible
        /// through the wrapper.
        /// </summary>
        public static implicit operator ViewTechnology[](ViewTechnologyArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// Routes through the ClrObject constructor above, including its single-value case.
        /// </summary>
        public static implicit operator ViewTechnologyArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            return new ViewTechnologyArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, unlike AsClrObject, which wraps the backing array; the
        /// ClrObject constructor's first branch handles this shape.
        /// </summary>
        public static implicit operator ClrObject(ViewTechnologyArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Array sizes cannot change, so this reports true; growing goes through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }


        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }


        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }


        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }


        [DispId(4)]
        public long LongLength
        {
            get { return (long)_array.Length; }
        }


        /// <summary>
        /// The backing field is declared one-dimensional, so the rank is 1 and only dimension 0 is
        /// valid for GetLength and the bound methods.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }


        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Same lock object as SyncRoot, returned as a ClrObject for callers that cannot take a raw
        /// object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return _array.SyncRoot.AsClrObject(); }
        }


        #endregion

        #region Indexers

        /// <summary>
        /// Goes through GetValue and SetValue with an int index, so an index outside 0..Length-1
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ViewTechnology this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        #endregion

        #region Methods


        /// <summary>
        /// The array must already be sorted. When the value is absent the result is the bitwise
        /// complement of its insertion point; for example, if the value belongs at index 1 of a
        /// three-element array, the result is ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ViewTechnology value)
        {
            return Array.BinarySearch(_array,value);
        }


        /// <summary>
        /// A null wrapper passes null to the framework, which then falls back to the default
        /// comparison of the enum's numeric values.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ViewTechnology value, IComparer comparer)
        {
            return Array.BinarySearch(_array, value,comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the elements index through index+length-1, which must themselves be
        /// sorted.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ViewTechnology value)
        {
            return Array.BinarySearch(_array,index, length,value);
        }


        [DispId(12)]
        public int BinarySearch(int index, int length, ViewTechnology value, IComparer comparer)
        {
            return Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Cleared elements become the enum value 0.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            Array.Clear(_array, index, length);
        }


        [DispId(14)]
        public ViewTechnologyArray Clone()
        {
            // The clone gets its own copy of the backing array, so SetValue on either is not
            // visible in the other.
            ViewTechnologyArray clone = (ViewTechnologyArray)this.MemberwiseClone();
            clone._array = _array == null ? null : (System.ComponentModel.Design.ViewTechnology[])_array.Clone();
            return clone;
        }


        /// <summary>
        /// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy fails part
        /// way.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// Copies the first length elements into the destination, starting at position 0 of each
        /// array.
        /// </summary>
        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            Array.Copy(_array, destinationArray, length);
        }


        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// The long overloads must still address elements within the int range, because the backing
        /// array is an ordinary single-dimension array.
        /// </summary>
        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo(array, index);
        }


        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Each call wraps a fresh enumerator from the backing array, so enumeration starts again
        /// from the first element.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap< ICloneable>();
        }

        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }


        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }


        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }


        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }


        /// <summary>
        /// The object-typed Array.GetValue result is unboxed back to the enum.
        /// </summary>
        [DispId(30)]
        public ViewTechnology GetValue(int index)
        {
            return (ViewTechnology)_array.GetValue(index);
        }


        [DispId(31)]
        public ViewTechnology GetValue(long index)
        {
            return (ViewTechnology)_array.GetValue(index);
        }


        [DispId(32)]
        public ViewTechnology GetValue(Int32Array indices)
        {
            return (ViewTechnology)_array.GetValue(indices);
        }


        [DispId(33)]
        public ViewTechnology GetValue(Int64Array indices)
        {
            return (ViewTechnology)_array.GetValue(indices);
        }


        /// <summary>
        /// The multi-index overloads need a backing array of matching rank; on the one-dimensional
        /// array held here, the framework throws ArgumentException.
        /// </summary>
        [DispId(34)]
        public ViewTechnology GetValue(int index1, int index2)
        {
            return (ViewTechnology)_array.GetValue(index1,index2);
        }


        [DispId(35)]
        public ViewTechnology GetValue(long index1, long index2)
        {
            return (ViewTechnology)_array.GetValue(index1,index2);
        }


        [DispId(36)]
        public ViewTechnology GetValue(int index1, int index2, int index3)
        {
            return (ViewTechnology)_array.GetValue(index1,index2,index3);
        }


        [DispId(37)]
        public ViewTechnology GetValue(long index1, long index2, long index3)
        {
            return (ViewTechnology)_array.GetValue(index1,index2,index3);
        }


        /// <summary>
        /// Compares by enum value and returns -1 when no element matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ViewTechnology value)
        {
            return Array.IndexOf(_array,value);
        }


        [DispId(39)]
        public int IndexOf(ViewTechnology value, int startIndex)
        {
            return Array.IndexOf(_array, value,startIndex);
        }


        [DispId(40)]
        public int IndexOf(ViewTechnology value, int startIndex, int count)
        {
            return Array.IndexOf(_array,value,startIndex,count);
        }


        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }


        [DispId(42)]
        public int LastIndexOf(ViewTechnology value)
        {
            return Array.LastIndexOf(_array, value);
        }


        /// <summary>
        /// Searches backward from startIndex toward index 0, so startIndex must be a valid index
        /// into the array.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ViewTechnology value, int startIndex)
        {
            return Array.LastIndexOf(_array, value, startIndex);
        }


        [DispId(44)]
        public int LastIndexOf(ViewTechnology value, int startIndex, int count)
        {
            return Array.LastIndexOf(_array,value,startIndex,count);
        }


        /// <summary>
        /// Reverses in place; a later BinarySearch would need the array sorted again.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            Array.Reverse(_array);
        }


        [DispId(46)]
        public void Reverse(int index, int length)
        {
            Array.Reverse(_array, index, length);
        }


        [DispId(47)]
        public void SetValue(ViewTechnology value, int index)
        {
            _array.SetValue(value,index);
        }


        [DispId(48)]
        public void SetValue(ViewTechnology value, long index)
        {
            _array.SetValue(value,index);
        }

        [DispId(49)]
        public void SetValue(ViewTechnology value, Int32Array indices)
        {
            _array.SetValue(value,indices);
        }


        [DispId(50)]
        public void SetValue(ViewTechnology value, Int64Array indices)
        {
            _array.SetValue(value,indices);
        }


        [DispId(51)]
        public void SetValue(ViewTechnology value, int index1, int index2)
        {
            _array.SetValue(value,index1,index2);
        }


        [DispId(52)]
        public void SetValue(ViewTechnology value, long index1, long index2)
        {
            _array.SetValue(value,index1,index2);
        }


        [DispId(53)]
        public void SetValue(ViewTechnology value, int index1, int index2, int index3)
        {
            _array.SetValue(value,index1,index2,index3);
        }


        [DispId(54)]
        public void SetValue(ViewTechnology value, long index1, long index2, long index3)
        {
            _array.SetValue(value,index1,index2,index3);
        }


        [DispId(55)]
        public void Sort()
        {
            Array.Sort(_array);
        }


        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            Array.Sort(keys, items);
        }


        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            Array.Sort(_array,comparer == null ? null : comparer.AsObject);
        }


        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, IComparer comparer)
        {
            Array.Sort(keys, items,comparer == null ? null : comparer.AsObject);
        }


        [DispId(59)]
        public void Sort(int index, int length)
        {
            Array.Sort(_array, index, length);
        }


        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            Array.Sort(keys,items,index,length);
        }


        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            Array.Sort(_array,index,length,comparer == null ? null : comparer.AsObject);
        }


        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, IComparer comparer)
        {
            Array.Sort(keys,items,index,length,comparer == null ? null : comparer.AsObject);
        }


        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the same array reference the wrapper holds, so this is the value other code gets
        /// when it unwraps the wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            return _array;
        }

        /// <summary>
        /// Array.Resize copies into a new array and reassigns the field, so arrays obtained earlier
        /// through Unwrap or the ViewTechnology[] conversion keep the old length and stop receiving
        /// updates. Resizing from 3 to 5 keeps three elements and adds two with the value 0; a
        /// negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above, so the result is the wrapper's own
        /// runtime type.
        /// </summary>
        [DispId(69)]
        new public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Each element test unwraps match and casts it to Predicate&lt;ViewTechnology&gt;; a
        /// delegate of any other type throws InvalidCastException on the first element, while an
        /// empty array never invokes it and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return Array.Exists(_array,(ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        /// <summary>
        /// When nothing matches, the result is default(ViewTechnology), the value 0, which can't be
        /// told apart from a matching element of value 0; FindIndex gives -1 in that case instead.
        /// </summary>
        [DispId(72)]
        public ViewTechnology Find(GenericPredicate match)
        {
            return Array.Find(_array, (ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        /// <summary>
        /// The new array from Array.FindAll is wrapped through the implicit conversion, so no match
        /// gives an empty wrapper, not null.
        /// </summary>
        [DispId(73)]
        public ViewTechnologyArray FindAll(GenericPredicate match)
        {
            return (ViewTechnologyArray)Array.FindAll(_array, (ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        /// <summary>
        /// Returns the first matching index, or -1 when none matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return Array.FindIndex(_array, (ViewTechnology a) => { return((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindIndex(_array,startIndex,(ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests only count elements starting at startIndex, with the same per-element unwrap
            // and cast as Exists.
            return Array.FindIndex(_array,startIndex,count,(ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        [DispId(77)]
        public ViewTechnology FindLast(GenericPredicate match)
        {
            return Array.FindLast(_array, (ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return Array.FindLastIndex(_array, (ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindLastIndex(_array,startIndex,(ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return Array.FindLastIndex(_array,startIndex,count,(ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }


        /// <summary>
        /// Runs the action on each element in index order; the action gets a copy of each enum
        /// value, so it cannot change the array's contents.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            Array.ForEach(_array,(ViewTechnology a) => {((Action<ViewTechnology>)action.UnwrapObject())(a); });
        }

        /// <summary>
        /// Returns true on an empty array, because the predicate is never invoked.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return Array.TrueForAll(_array,(ViewTechnology a) => { return ((Predicate<ViewTechnology>)match.UnwrapObject())(a); });
        }  
        #endregion
    }
    #endregion

    #region ISelectionService class



    /// <summary>
    /// Shares its name with the framework interface it wraps, so the field and casts spell out
    /// System.ComponentModel.Design to tell the two apart.
    /// </summary>
    public class ISelectionService : IClrObject
    {
        /// <summary>
        /// Every member forwards to this service; a wrapper built with null makes those members
        /// throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.Design.ISelectionService _ISelectionService;

        #region Constructors

        public ISelectionService(System.ComponentModel.Design.ISelectionService iSelectionService)
        {
            this._ISelectionService = iSelectionService;
        }
        #endregion

        #region Cast Operators
        /// <summary>
        /// The unwrapped object must implement the framework ISelectionService, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ISelectionService(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return null;
            return new ISelectionService((System.ComponentModel.Design.ISelectionService)ClrUtils.UnwrapObject((ClrObject)rObject));
        }

        /// <summary>
        /// Wraps the inner service rather than this wrapper, so converting back with the operator
        /// above builds a new wrapper around the same service.
        /// </summary>
        public static implicit operator ClrObject(ISelectionService iSelectionService)
        {
            if (iSelectionService == null)
                return null;
            return ClrUtils.AsClrObject(iSelectionService._ISelectionService);
        }

        /// <summary>
        /// Lets other classes in this assembly hand the framework service straight to framework
        /// APIs.
        /// </summary>
        internal System.ComponentModel.Design.ISelectionService AsObject
        {
            get
            {
                return this._ISelectionService;
            }
        }
        #endregion

        #region Properties


        [DispId(0)]
        public object PrimarySelection
        {
            get { return this._ISelectionService.PrimarySelection; }
        }

        /// <summary>
        /// Same value as PrimarySelection, wrapped by ClrUtils for callers that need a ClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject PrimarySelection_
        {
            get { return ClrUtils.AsClrObject(this._ISelectionService.PrimarySelection); }
        }

        [DispId(2)]
        public int SelectionCount
        {
            get { return this._ISelectionService.SelectionCount; }
        }


        #endregion

        #region Methods

        /// <summary>
        /// A null handler is ignored. The lambda forwards sender and arguments to Event, and the
        /// service subscribes whatever ClrEventCallbacks.Instance.KeepHandler returns for this
        /// event name, service and handler.
        /// </summary>
        [DispId(3)]
        public void Add_SelectionChanged(EventHandler Event)
        {
            if (Event != null)
                _ISelectionService.SelectionChanged += ClrEventCallbacks.Instance.KeepHandler("SelectionChanged", _ISelectionService, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }


        /// <summary>
        /// The delegate removed is the one TakeHandler returns; the lambda built here is only
        /// passed to it as an argument.
        /// </summary>
        [DispId(4)]
        public void Remove_SelectionChanged(EventHandler Event)
        {
            if (Event != null)
                _ISelectionService.SelectionChanged -= ClrEventCallbacks.Instance.TakeHandler("SelectionChanged", _ISelectionService, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Registers a callback given as the DelphiObject and FunctionPointer pair under the event
        /// name "SelectionChanged" for this service.
        /// </summary>
        [DispId(5)]
        public void Add_SelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _ISelectionService, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Unregistering takes only the function pointer, together with the same event name and
        /// service used when it was registered.
        /// </summary>
        [DispId(6)]
        public void Remove_SelectionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _ISelectionService, FunctionPointer);
        }

        /// <summary>
        /// Registers the delegate form of the callback through ClrEventCallbacks under
        /// "SelectionChanged" for this service.
        /// </summary>
        [DispId(7)]
        public void Add_SelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _ISelectionService, DelphiObject, ADelegate);
        }

        [DispId(8)]
        public void Remove_SelectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _ISelectionService, ADelegate);
        }

        /// <summary>
        /// Follows the same KeepHandler pattern as Add_SelectionChanged, keyed by
        /// "SelectionChanging" instead.
        /// </summary>
        [DispId(9)]
        public void Add_SelectionChanging(EventHandler Event)
        {
            if (Event != null)
                _ISelectionService.SelectionChanging += ClrEventCallbacks.Instance.KeepHandler("SelectionChanging", _ISelectionService, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }


        [DispId(10)]
        public void Remove_SelectionChanging(EventHandler Event)
        {
            // Follows the same TakeHandler pattern as Remove_SelectionChanged, for
            // SelectionChanging.
            if (Event != null)
                _ISelectionService.SelectionChanging -= ClrEventCallbacks.Instance.TakeHandler("SelectionChanging", _ISelectionService, Event, new System.EventHandler((object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        [DispId(11)]
        public void Add_SelectionChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanging", _ISelectionService, DelphiObject, FunctionPointer);
        }


        [DispId(12)]
        public void Remove_SelectionChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanging", _ISelectionService, FunctionPointer);
        }

        [DispId(13)]
        public void Add_SelectionChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanging", _ISelectionService, DelphiObject, ADelegate);
        }

        [DispId(14)]
        public void Remove_SelectionChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanging", _ISelectionService, ADelegate);
        }

        /// <summary>
        /// Both overloads unwrap the argument first, so a component passed in wrapped form is
        /// compared as the underlying component the service knows.
        /// </summary>
        [DispId(15)]
        public bool GetComponentSelected(object component)
        {
            return _ISelectionService.GetComponentSelected(ClrUtils.UnwrapObject(component));
        }


        [DispId(16)]
        public bool GetComponentSelected(ClrObject component)
        {
            return _ISelectionService.GetComponentSelected(ClrUtils.UnwrapObject(component));
        }


        /// <summary>
        /// The service's collection is wrapped in a new ICollection wrapper on each call.
        /// </summary>
        [DispId(17)]
        public ICollection GetSelectedComponents()
        {
            return _ISelectionService.GetSelectedComponents().Wrap<ICollection>();
        }


        [DispId(18)]
        public void SetSelectedComponents(ICollection components)
        {
            // The wrapper collection is unwrapped to a System.Collections.ICollection before it
            // reaches the service.
            _ISelectionService.SetSelectedComponents(components.UnWrap<System.Collections.ICollection>());
        }


        /// <summary>
        /// selectionType tells the service how to apply the collection, for example replacing,
        /// adding to or toggling the current selection.
        /// </summary>
        [DispId(19)]
        public void SetSelectedComponents(ICollection components, System.ComponentModel.Design.SelectionTypes selectionType)
        {
            _ISelectionService.SetSelectedComponents(components.UnWrap<System.Collections.ICollection>(), selectionType);
        }

           
        /// <summary>
        /// Returns the runtime type of the wrapped service, not of this wrapper; GetWrappedType
        /// returns the wrapper's own type.
        /// </summary>
        [DispId(20)]
        new public Type GetType()
        {
            return _ISelectionService.GetType();
        }

        [DispId(21)]
        new public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _ISelectionService;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISelectionService);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISelectionService);
        }
        #endregion
    }
    #endregion

}
