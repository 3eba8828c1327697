/*
 * Wraps WPF's StagingAreaInputItem and StylusButton objects, and arrays of StylusButton, so they
 * can be handled as IClrObject values whose members carry DispId numbers for late-bound callers.
 * Each class keeps one private reference to the framework value, and most members forward to it.
 * Along the way they pass object or ClrObject arguments through ClrUtils and turn framework
 * results back into wrapper types. Implicit conversions link each wrapper with its framework type
 * and with ClrObject, and every one of them maps null to null. StylusButtonArray adds the
 * System.Array members and shares its array with whoever supplied it, and Resize swaps in a new
 * array that earlier holders of the old one do not see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// .NET Framework class [System.Windows.Input.StagingAreaInputItem | http://msdn.microsoft.com/en-us/library/system.windows.input.stagingareainputitem(v=vs.110).aspx]
    /// </summary>
    public class StagingAreaInputItem : IClrObject
    {
        /// <summary>
        /// The framework item that the properties and methods below forward to; it is set only by
        /// the constructor and is never replaced afterwards.
        /// </summary>
        private System.Windows.Input.StagingAreaInputItem _StagingAreaInputItem;

        /// <summary>
        /// Stores the given reference without a null check. The implicit conversions return null
        /// for null input instead of calling this, whereas a wrapper built here from null throws
        /// NullReferenceException from any forwarding member.
        /// </summary>
        public StagingAreaInputItem(System.Windows.Input.StagingAreaInputItem stagingAreaInputItem)
        {
            _StagingAreaInputItem = stagingAreaInputItem;
        }

		/// <summary>
		/// A new wrapper is created on every conversion, so two conversions of the same item give
		/// distinct wrapper instances, and comparing wrappers by reference does not show whether
		/// they hold the same item.
		/// </summary>
		public static implicit operator StagingAreaInputItem(System.Windows.Input.StagingAreaInputItem stagingAreaInputItem)
		{
			return stagingAreaInputItem != null ? new StagingAreaInputItem(stagingAreaInputItem) : null;
		}

		/// <summary>
		/// Hands back the stored reference itself, so data set through SetData on the wrapper is
		/// seen on the framework object and the reverse.
		/// </summary>
		public static implicit operator System.Windows.Input.StagingAreaInputItem(StagingAreaInputItem stagingAreaInputItem)
		{
			return stagingAreaInputItem != null ? stagingAreaInputItem._StagingAreaInputItem : null;
		}

        /// <summary>
        /// Whatever ClrUtils.UnwrapObject returns is cast to the framework type, so a ClrObject
        /// holding some other kind of object fails here with InvalidCastException.
        /// </summary>
        public static implicit operator StagingAreaInputItem(ClrObject rObject)
		{
			return rObject != null ? new StagingAreaInputItem((System.Windows.Input.StagingAreaInputItem)ClrUtils.UnwrapObject(rObject)) : null;
		}

        /// <summary>
        /// Passes the wrapped item, not this wrapper, to ClrUtils.AsClrObject; the array class
        /// further down does the opposite and builds its ClrObject from the wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(StagingAreaInputItem stagingAreaInputItem)
		{
			return stagingAreaInputItem != null ? ClrUtils.AsClrObject(stagingAreaInputItem._StagingAreaInputItem) : null;
		}

        /// <summary>
        /// .NET Framework property [Input | http://msdn.microsoft.com/en-us/library/system.windows.input.stagingareainputitem.input(v=vs.110).aspx]
        /// </summary>
        [DispId(0)]
        public InputEventArgs Input
        {
            get
            {
                // The framework's Input value is cast to the InputEventArgs type this property
                // declares before it is returned.
                return (InputEventArgs)_StagingAreaInputItem.Input;
            }
        }

        /// <summary>
        /// .NET Framework method [GetData | http://msdn.microsoft.com/en-us/library/system.windows.input.stagingareainputitem.getdata(v=vs.110).aspx]
        /// </summary>
        [DispId(1)]
        public object GetData(object key)
        {
            // The key goes through ClrUtils.UnwrapObject before the lookup, exactly as SetData
            // treats its key, so a key stored through either SetData overload is looked up with
            // the same transformed value by either GetData overload.
            return _StagingAreaInputItem.GetData(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Performs the same lookup as the object overload and passes the result to
        /// ClrUtils.AsClrObject. It has its own dispatch id because IDispatch selects members by
        /// number, not by parameter types.
        /// </summary>
        [DispId(2)]
        public ClrObject GetData(ClrObject key)
        {
            return ClrUtils.AsClrObject(_StagingAreaInputItem.GetData(ClrUtils.UnwrapObject(key)));
        }

        /// <summary>
        /// .NET Framework method [SetData | http://msdn.microsoft.com/en-us/library/system.windows.input.stagingareainputitem.setdata(v=vs.110).aspx]
        /// </summary>
        [DispId(3)]
        public void SetData(object key, object value)
        {
            // Both key and value are transformed by ClrUtils.UnwrapObject before storing, and what
            // that produces for the value is what GetData(object) later returns.
            _StagingAreaInputItem.SetData(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }

        [DispId(4)]
        public void SetData(ClrObject key, ClrObject value)
        {
            // Does the same unwrapping as the object overload; only the parameter types and the
            // dispatch id differ.
            _StagingAreaInputItem.SetData(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }

        #region Methods inherited from Object

        /// <summary>
        /// .NET Framework method [ToString | http://msdn.microsoft.com/en-us/library/system.object.tostring(v=vs.110).aspx]
        /// </summary>
        [DispId(5)]
        public override string ToString()
        {
            return _StagingAreaInputItem.ToString();
        }

        /// <summary>
        /// .NET Framework method [Equals | http://msdn.microsoft.com/en-us/library/system.object.equals(v=vs.110).aspx]
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is transformed by ClrUtils.UnwrapObject and then compared by the
            // framework item's own Equals. GetHashCode below also defers to the framework item, so
            // both are decided by the wrapped instance rather than by the wrapper.
            return _StagingAreaInputItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _StagingAreaInputItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// .NET Framework method [GetHashCode | http://msdn.microsoft.com/en-us/library/system.object.gethashcode(v=vs.110).aspx]
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _StagingAreaInputItem.GetHashCode();
        }

        /// <summary>
        /// .NET Framework method [GetType | http://msdn.microsoft.com/en-us/library/system.object.gettype(v=vs.110).aspx]
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            // Declared with new, which hides Object.GetType only for callers typed as this class;
            // code holding the wrapper as object still calls Object.GetType and gets the wrapper's
            // class.
            return (Type)_StagingAreaInputItem.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType on this instance, which gives the wrapper's own
            // class and bypasses the hiding GetType above.
            return base.GetType();
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the object that this CNClrObject wraps
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            // Returns the same reference that the implicit conversion to the framework type
            // yields.
            return _StagingAreaInputItem;
        }

        /// <summary>
        /// Returns the pointer address of the object that this CNClrObject wraps.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StagingAreaInputItem);
        }

        /// <summary>
        /// Returns this CNClrObject as a ClrObject. This method is not needed for CN scripts because CN will perform ClrObject.op_Implicit conversion when the object is used in a context that expects a ClrObject type.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StagingAreaInputItem);
        }
        #endregion
    }

    /// <summary>
    /// .NET Framework class [System.Windows.Input.StylusButton | http://msdn.microsoft.com/en-us/library/system.windows.input.stylusbutton(v=vs.110).aspx]
    /// </summary>
    public class StylusButton : IClrObject
    {
        /// <summary>
        /// The framework button that the properties below forward to; it is assigned only in the
        /// constructor.
        /// </summary>
        private System.Windows.Input.StylusButton _StylusButton;

        /// <summary>
        /// No null check is made here; only the implicit conversions turn null input into a null
        /// wrapper.
        /// </summary>
        public StylusButton(System.Windows.Input.StylusButton stylusButton)
        {
            _StylusButton = stylusButton;
        }

		public static implicit operator StylusButton(System.Windows.Input.StylusButton stylusButton)
		{
			return stylusButton != null ? new StylusButton(stylusButton) : null;
		}

		public static implicit operator System.Windows.Input.StylusButton(StylusButton stylusButton)
		{
			return stylusButton != null ? stylusButton._StylusButton : null;
		}

        /// <summary>
        /// The unwrapped value is cast to the framework button type, so anything else fails with
        /// InvalidCastException at conversion time.
        /// </summary>
        public static implicit operator StylusButton(ClrObject rObject)
		{
			return rObject != null ? new StylusButton((System.Windows.Input.StylusButton)ClrUtils.UnwrapObject(rObject)) : null;
		}

        /// <summary>
        /// As with the staging item, the ClrObject is made from the framework button, not from this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(StylusButton stylusButton)
		{
			return stylusButton != null ? ClrUtils.AsClrObject(stylusButton._StylusButton) : null;
		}

        /// <summary>
        /// .NET Framework property [Guid | http://msdn.microsoft.com/en-us/library/system.windows.input.stylusbutton.guid(v=vs.110).aspx]
        /// </summary>
        [DispId(0)]
        public Guid Guid
        {
            get
            {
                return (Guid)_StylusButton.Guid;
            }
        }

        /// <summary>
        /// .NET Framework property [StylusButtonState | http://msdn.microsoft.com/en-us/library/system.windows.input.stylusbutton.stylusbuttonstate(v=vs.110).aspx]
        /// </summary>
        [DispId(1)]
        public System.Windows.Input.StylusButtonState StylusButtonState
        {
            get
            {
                // The framework enum is returned as is, without wrapping, unlike StylusDevice
                // below, which is cast to the StylusDevice type.
                return _StylusButton.StylusButtonState;
            }
        }

        /// <summary>
        /// .NET Framework property [Name | http://msdn.microsoft.com/en-us/library/system.windows.input.stylusbutton.name(v=vs.110).aspx]
        /// </summary>
        [DispId(2)]
        public string Name
        {
            get
            {
                return _StylusButton.Name;
            }
        }

        /// <summary>
        /// .NET Framework property [StylusDevice | http://msdn.microsoft.com/en-us/library/system.windows.input.stylusbutton.stylusdevice(v=vs.110).aspx]
        /// </summary>
        [DispId(3)]
        public StylusDevice StylusDevice
        {
            get
            {
                return (StylusDevice)_StylusButton.StylusDevice;
            }
        }

        #region Methods inherited from Object

        /// <summary>
        /// .NET Framework method [ToString | http://msdn.microsoft.com/en-us/library/system.object.tostring(v=vs.110).aspx]
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _StylusButton.ToString();
        }

        /// <summary>
        /// .NET Framework method [Equals | http://msdn.microsoft.com/en-us/library/system.object.equals(v=vs.110).aspx]
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the framework button's Equals on the value
            // ClrUtils.UnwrapObject gives for the argument, and GetHashCode below matches by
            // hashing the same framework object.
            return _StylusButton.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _StylusButton.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// .NET Framework method [GetHashCode | http://msdn.microsoft.com/en-us/library/system.object.gethashcode(v=vs.110).aspx]
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _StylusButton.GetHashCode();
        }

        /// <summary>
        /// .NET Framework method [GetType | http://msdn.microsoft.com/en-us/library/system.object.gettype(v=vs.110).aspx]
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            // Because of new, this reports the framework button's runtime type only when called
            // through a StylusButton reference.
            return (Type)_StylusButton.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the object that this CNClrObject wraps
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _StylusButton;
        }

        /// <summary>
        /// Returns the pointer address of the object that this CNClrObject wraps.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StylusButton);
        }

        /// <summary>
        /// Returns this CNClrObject as a ClrObject. This method is not needed for CN scripts because CN will perform ClrObject.op_Implicit conversion when the object is used in a context that expects a ClrObject type.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StylusButton);
        }
        #endregion
    }

    /// <summary>
    /// Wrapper class for working with arrays of System.Windows.Input.StylusButton.
    /// </summary>
    public class StylusButtonArray : IClrObject
    {
        /// <summary>
        /// The one-dimensional array that element access, searching and sorting work on. Resize
        /// replaces it, and the ClrObject constructor can share it with another StylusButtonArray,
        /// so writes through one wrapper can show in another.
        /// </summary>
        private System.Windows.Input.StylusButton[] _array;

        /// <summary>
        /// The cast throws InvalidCastException when the array's element type can't be treated as
        /// StylusButton, such as for an int[] or a two-dimensional array. The array is not copied,
        /// so the caller and this wrapper share its slots.
        /// </summary>
        public StylusButtonArray(System.Array array)
        {
            _array = (System.Windows.Input.StylusButton[])array;
        }

        /// <summary>
        /// Keeps the caller's array by reference; a null array is stored as is and makes the
        /// forwarding members throw NullReferenceException.
        /// </summary>
        public StylusButtonArray(System.Windows.Input.StylusButton[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null until SetValue or the indexer fills it. A capacity of 0 gives
        /// an empty array, and a negative one makes the allocation throw OverflowException.
        /// </summary>
        public StylusButtonArray(int Capacity)
        {
            _array = new System.Windows.Input.StylusButton[Capacity];
        }

        /// <summary>
        /// Calls array.Unwrap() straight away, so array must not be null; the implicit conversion
        /// from ClrObject returns null before reaching this point.
        /// </summary>
        public StylusButtonArray(ClrObject array)
        {
            // The implicit conversion to ClrObject below builds its ClrObject from a
            // StylusButtonArray, not from the inner array. This branch takes such a wrapper's
            // field directly, so both wrappers share one array until either calls Resize.
            if (array.Unwrap() is StylusButtonArray)
            {
                _array = ((StylusButtonArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                // A ClrObject that reports IsArray is converted by ClrUtils.UnWrapArray, and the
                // result must cast to StylusButton[] or InvalidCastException follows.
                _array = (System.Windows.Input.StylusButton[])ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // Any other value becomes an array of length 1 holding it; a value that isn't a
                // StylusButton fails the cast.
                _array = new System.Windows.Input.StylusButton[] { (System.Windows.Input.StylusButton)(array.Unwrap()) };
            }
        }

        ~StylusButtonArray()
        {
            _array = null;
        }

		/// <summary>
		/// Wraps without copying, so SetValue through the wrapper changes the caller's array.
		/// </summary>
		public static implicit operator StylusButtonArray(System.Windows.Input.StylusButton[] array)
		{
            if (array == null)
                return null;

			return new StylusButtonArray(array);
		}

		/// <summary>
		/// Returns the current field, so after a Resize it yields the new array, not the one first
		/// wrapped.
		/// </summary>
		public static implicit operator System.Windows.Input.StylusButton[](StylusButtonArray array)
		{
            if (array == null)
                return null;

			return array._array;
		}

        public static implicit operator StylusButtonArray(ClrObject array)
        {
            if (array == null)
                return null;
            
            return new StylusButtonArray(array);
        }

        /// <summary>
        /// Unlike AsClrObject, which gives the inner array to ClrUtils, this wraps the
        /// StylusButtonArray itself, the case the first branch of the ClrObject constructor
        /// handles.
        /// </summary>
        public static implicit operator ClrObject(StylusButtonArray array)
        {
            if (array == null)
                return null;
            
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize 
        { 
            get 
            {
                // A .NET array reports true here: slots can be replaced, but the length changes
                // only when Resize swaps in a new array.
                return _array.IsFixedSize;
            } 
        }

        /// <summary>
        /// Gets a value indicating whether the System.Array is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly 
        { 
            get 
            {
                // A plain array reports false, so SetValue, Clear, Sort and Reverse all write in
                // place; AsReadOnly gives a view that can't be written.
                return _array.IsReadOnly;
            } 
        }

        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized 
        { 
            get 
            {
                // Arrays report false, so this wrapper does no locking of its own; SyncRoot gives
                // the object to lock on.
                return _array.IsSynchronized;
            } 
        }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(3)]
        public int Length 
        { 
            get 
            {
                return _array.Length;
            } 
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.
        /// </summary>
        [DispId(4)]
        public long LongLength 
        { 
            get 
            {
                return _array.Length;
            } 
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array.
        /// </summary>
        [DispId(5)]
        public int Rank 
        { 
            get 
            {
                // The field is typed as a one-dimensional array, so this is 1.
                return _array.Rank;
            } 
        }

        [DispId(6)]
        public object SyncRoot 
        { 
            get 
            {
                return _array.SyncRoot;
            } 
        }

        /// <summary>
        /// A separate name with a trailing underscore is needed because C# can't overload a
        /// property by return type alone.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ 
        { 
            get 
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            } 
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue with an int index, so an index outside
        /// 0 to Length-1 throws IndexOutOfRangeException and a null slot reads as a null wrapper.
        /// </summary>
        [DispId(8)]
        public StylusButton this[int Index]
        {
            get
            {
                return this.GetValue(Index);
            }

            set
            {
                this.SetValue(value, Index);
            }
        }

        /// <summary>
        /// Searches a one-dimensional sorted System.Array for a value, using the System.IComparable interface implemented by each element of the System.Array and by the specified value.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(StylusButton value)
        {
            // The array must already be sorted in the order the comparison uses. A hit returns its
            // index; a miss returns the bitwise complement of the insertion point, so a value
            // belonging between indices 1 and 2 gives ~2, which is -3.
            return System.Array.BinarySearch<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value);
        }

        /// <summary>
        /// Searches a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer interface.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(StylusButton value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which leaves the comparison to the default
            // ordering; otherwise comparer.AsObject supplies it.
            return System.Array.BinarySearch(_array, (System.Windows.Input.StylusButton)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable interface implemented by each element of the System.Array and by the specified value.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, StylusButton value)
        {
            // Only indices index through index+length-1 are searched, so index 2 with length 3
            // covers 2, 3 and 4; a range past the end throws ArgumentException.
            return System.Array.BinarySearch<System.Windows.Input.StylusButton>(_array, index, length, (System.Windows.Input.StylusButton)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer interface.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, StylusButton value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Input.StylusButton)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Nulls slots in place without changing Length; Clear(1, 2) on four buttons keeps the
            // first and last and sets indices 1 and 2 to null.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        [DispId(14)]
        public StylusButtonArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new StylusButtonArray((System.Windows.Input.StylusButton[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy either copies every element or, on failure, leaves the destination
            // as it was. The destination is cast to System.Array first.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements from index 0 of this array into index 0 onward of
            // the destination.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The offsets are independent: sourceIndex 1, destinationIndex 0 and length 2 copy
            // elements 1 and 2 into slots 0 and 1.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies the whole array starting at index in the destination, which therefore needs
            // at least index + Length slots.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is taken from the array held at call time, so one obtained before a
            // Resize keeps walking the old array.
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            return (VallaRel.ICloneable)ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// ClrUtils.Wrap receives the current array reference, not this wrapper, so the interface
        /// objects made here and by the neighbouring As methods do not follow a later Resize.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return (VallaRel.Collections.IList)ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array. For five buttons,
            // GetLength(0) is 5, GetLowerBound(0) is 0 and GetUpperBound(0) is 4, and any other
            // dimension throws IndexOutOfRangeException.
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

        [DispId(30)]
        public StylusButton GetValue(int index)
        {
            // The element is cast to the framework type and then converted to the wrapper, so a
            // null slot comes back as null and each read of a filled slot creates a new wrapper.
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue(index);
        }

        [DispId(31)]
        public StylusButton GetValue(long index)
        {
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue(index);
        }

        [DispId(32)]
        public StylusButton GetValue(Int32Array indices)
        {
            // The Int32Array is converted to int[] for the indices, and for this one-dimensional
            // array it must hold exactly one index.
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public StylusButton GetValue(Int64Array indices)
        {
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public StylusButton GetValue(int index1, int index2)
        {
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public StylusButton GetValue(long index1, long index2)
        {
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public StylusButton GetValue(int index1, int index2, int index3)
        {
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public StylusButton GetValue(long index1, long index2, long index3)
        {
            return (StylusButton)(System.Windows.Input.StylusButton)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(StylusButton value)
        {
            // Array.IndexOf uses default equality, and a null wrapper converts to a null element,
            // so IndexOf(null) finds the first empty slot; -1 means no match.
            return System.Array.IndexOf<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value);
        }

        [DispId(39)]
        public int IndexOf(StylusButton value, int startIndex)
        {
            return System.Array.IndexOf<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(StylusButton value, int startIndex, int count)
        {
            // Checks count elements from startIndex, so startIndex 2 with count 3 checks indices
            // 2, 3 and 4.
            return System.Array.IndexOf<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs constructors only for value-type elements, so on this array of
            // references every slot stays as it was.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(StylusButton value)
        {
            return System.Array.LastIndexOf<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value);
        }

        [DispId(43)]
        public int LastIndexOf(StylusButton value, int startIndex)
        {
            // Searches backward from startIndex to 0: startIndex 3 checks 3, 2, 1 and 0 and
            // returns the highest matching index.
            return System.Array.LastIndexOf<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(StylusButton value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex, so startIndex 5 with count 3 checks 5, 4
            // and 3.
            return System.Array.LastIndexOf<System.Windows.Input.StylusButton>(_array, (System.Windows.Input.StylusButton)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slice, so [a, b, c, d] with index 1 and length 2 becomes [a, c, b,
            // d].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(StylusButton value, int index)
        {
            // The wrapper is converted back to the framework button before storing, so a null
            // wrapper stores null.
            _array.SetValue((System.Windows.Input.StylusButton)value, index);
        }

        [DispId(48)]
        public void SetValue(StylusButton value, long index)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, index);
        }

        [DispId(49)]
        public void SetValue(StylusButton value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(StylusButton value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(StylusButton value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(StylusButton value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(StylusButton value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(StylusButton value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Input.StylusButton)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place using the default comparer for the element type.
            System.Array.Sort<System.Windows.Input.StylusButton>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays passed in, not the wrapped one, reordering items to follow
            // keys: keys [3, 1, 2] with items [x, y, z] become [1, 2, 3] and [y, z, x].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only indices index through index+length-1 and leaves the rest in place.
            System.Array.Sort<System.Windows.Input.StylusButton>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// .NET Framework method [GetType | http://msdn.microsoft.com/en-us/library/system.array.gettype(v=vs.110).aspx]
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            // Reports the runtime type of the inner array, while GetWrappedType below reports this
            // wrapper's class.
            return (Type)_array.GetType();
        }


        #region IClrObject Members

        /// <summary>
        /// Returns the object that this CNClrObject wraps
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        /// <summary>
        /// Returns the pointer address of the object that this CNClrObject wraps.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// Returns this CNClrObject as a ClrObject. This method is not needed for CN scripts because CN will perform ClrObject.op_Implicit conversion when the object is used in a context that expects a ClrObject type.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Unlike the implicit conversion to ClrObject, this passes the inner array, not the
            // wrapper, to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_array);
        }
        #endregion

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies as many elements as fit and stores it in
            // the field through ref. Three buttons resized to 5 leave slots 3 and 4 null, and
            // resized to 2 the last one is dropped. A negative size throws
            // ArgumentOutOfRangeException, and holders of the old array keep it.
            System.Array.Resize<System.Windows.Input.StylusButton>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly builds a view over the current array, so later SetValue calls show
            // through it, but after a Resize it still shows the old array.
            return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Input.StylusButton>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<StylusButton> inside the lambda, once per
            // element tested, so a delegate of another type fails with InvalidCastException only
            // at the first element. On an empty array the result is false and match is never
            // touched.
            return System.Array.Exists<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(72)]
        public StylusButton Find(GenericPredicate match)
        {
            // Returns the first match as a new wrapper, or null when nothing matches, because the
            // element type's default is null.
            return (StylusButton)System.Array.Find<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(73)]
        public StylusButtonArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array of the matches, possibly empty, and wraps it, so it does
            // not share storage with this array.
            return (StylusButtonArray)System.Array.FindAll<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match or -1; the same per-element unwrapping of match
            // applies to every predicate overload here.
            return System.Array.FindIndex<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end, so startIndex 3 on six elements tests 3, 4 and
            // 5.
            return System.Array.FindIndex<System.Windows.Input.StylusButton>(_array, startIndex, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Windows.Input.StylusButton>(_array, startIndex, count, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(77)]
        public StylusButton FindLast(GenericPredicate match)
        {
            // Scans from the end, so among several matches it returns the one with the highest
            // index.
            return (StylusButton)System.Array.FindLast<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex<System.Windows.Input.StylusButton>(_array, startIndex, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Windows.Input.StylusButton>(_array, startIndex, count, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action is unwrapped and cast to Action<StylusButton> for each element, elements are
            // visited in index order, and an exception from action stops the loop.
            System.Array.ForEach<System.Windows.Input.StylusButton>(_array, (a) => { ((Action<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without evaluating match, and returns false as soon
            // as one element fails.
            return System.Array.TrueForAll<System.Windows.Input.StylusButton>(_array, (a) => { return ((Predicate<System.Windows.Input.StylusButton>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
    }
}
