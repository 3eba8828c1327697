using System;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;


namespace VallaRel
{
    
    /// <summary>
    /// Represents a generic array
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class GenericArray : IClrObject
    {
        
        /// <summary>
        /// Holds the elements as stored, after InitialiseArray has unwrapped them. Every search,
        /// sort and copy works on this array, so values passed in must first be converted to
        /// _UnWrappedType.
        /// </summary>
        private System.Array _GenericArray;
        /// <summary>
        /// This is the element type that COM callers see. GetValue wraps each element returned from
        /// the stored array back to this type. Until UnwrapAll runs, it can differ from
        /// _UnWrappedType.
        /// </summary>
        private System.Type _WrappedType;
        /// <summary>
        /// This is the element type of the stored array. Incoming values are converted to it before
        /// they are compared or stored.
        /// </summary>
        private System.Type _UnWrappedType;


        /// <summary>
        /// Initialises a new instance of <see cref="GenericArray"/> class using
        /// the provided <see cref="ClrObject"/>
        /// </summary>
        /// <param name="genericArray">The ClrObject containing the array.</param>
        public GenericArray(ClrObject genericArray)
        {
            // If the ClrObject already holds a GenericArray, the new instance takes that
            // instance's array reference. Both instances then read and write the same elements.
            if (genericArray.Unwrap() is GenericArray)
                this._GenericArray = (genericArray.Unwrap() as GenericArray)._GenericArray;
            else if (genericArray.IsArray)
                this._GenericArray = ClrUtils.UnWrapArray((Object)genericArray);
            else
            {
                // A value that is not an array is turned into a one-element array of its own
                // runtime type. That way every later member can treat the content as an array.
                System.Type wrappedType = genericArray.Unwrap().GetType();

                // A length of 1 means the single wrapped value always sits at index 0.
                this._GenericArray = System.Array.CreateInstance(wrappedType, 1);
                this._GenericArray.SetValue(ClrUtils.WrapObject(genericArray, wrappedType), 0);
            }

            // This must run after _GenericArray is assigned, because it reads that array's element
            // type and then replaces the array.
            this.InitialiseArray();
        }

        /// <summary>
        /// Initialises a new instance of <see cref="GenericArray"/> class using
        /// the provided <see cref="Array"/>
        /// </summary>
        /// <param name="array">The Array containing the array.</param>
        public GenericArray(System.Array array)
        {
            // The array is taken by reference, not copied. InitialiseArray may then replace it
            // with an unwrapped array.
            this._GenericArray = array;

            this.InitialiseArray();
        }

        /// <summary>
        /// Initialises a new instance of <see cref="GenericArray"/> class using
        /// the provided length of the array.
        /// </summary>
        /// <param name="length">The length of the array.</param>
        /// <param name="genericType">The wrapped generic type of the array.</param>
        public GenericArray(Type genericType, Int32 length)
        {
            // Both the wrapped and the unwrapped types are set to genericType and no unwrapping is
            // done. Elements are therefore returned as they are stored.
            this._GenericArray = System.Array.CreateInstance(genericType, length);
            this._WrappedType = genericType;
            this._UnWrappedType = genericType;
        }

        /// <summary>
        /// Initialises a new instance of <see cref="GenericArray"/> class using
        /// the provided <see cref="Int32Array"/> lengths of the array.
        /// </summary>
        /// <param name="lengths">The lengths of the array.</param>
        /// <param name="genericType">The wrapped generic type of the array.</param>
        public GenericArray(Type genericType, Int32Array lengths)
        {
            // Each entry in lengths gives the size of one dimension. For example, { 2, 3 } creates
            // a 2 x 3 array with Rank 2 and Length 6.
            this._GenericArray = System.Array.CreateInstance(genericType, (Int32[])lengths);
            this._WrappedType = genericType;
            this._UnWrappedType = genericType;
        }


        /// <summary>
        /// Deinitialises <see cref="GenericArray"/>
        /// </summary>
        ~GenericArray()
        {
            // This only drops the references held by this instance. It releases nothing else.
            this._GenericArray = null;
            this._WrappedType = null;
            this._UnWrappedType = null;
        }


        /// <summary>
        /// Casts the <see cref="Array"/> into a new <see cref="GenericArray"/> instance.
        /// </summary>
        /// <param name="array">The <see cref="Array"/> to be cast to a <see cref="GenericArray"/>.</param>
        /// <returns>A <see cref="GenericArray"/> representation of the <see cref="Array"/></returns>
        public static implicit operator GenericArray(System.Array array)
        {
            // A null array maps to null instead of to a wrapper around nothing, so null survives
            // chained conversions.
            if (array == null)
                return null;

            return new GenericArray(array);
        }

        /// <summary>
        /// Casts the <see cref="GenericArray"/> back to the original <see cref="Array"/>
        /// </summary>
        /// <param name="array">The <see cref="GenericArray"/> to be cast back to an <see cref="Array"/>.</param>
        /// <returns>An <see cref="Array"/> representation of the <see cref="GenericArray"/>.</returns>
        public static implicit operator System.Array(GenericArray array)
        {
            // This returns the stored array itself, so writes made through the result are seen by
            // this instance. Implicit conversions such as those in Copy and Sort rely on this.
            if (array == null)
                return null;

            return array._GenericArray;
        }

        /// <summary>
        /// Casts the <see cref="ClrObject"/> that wraps an <see cref="Array" /> into a <see cref="GenericArray"/>
        /// </summary>
        /// <param name="array">The <see cref="ClrObject"/> to be cast to a <see cref="GenericArray"/></param>
        /// <returns>A <see cref="GenericArray"/> representation of the <see cref="ClrObject"/>.</returns>
        public static implicit operator GenericArray(ClrObject array)
        {
            // A null ClrObject maps to null and no constructor runs.
            if (array == null)
                return null;

            return new GenericArray(array);
        }

        /// <summary>
        /// Casts the <see cref="GenericArray"/> into a <see cref="ClrObject"/> wrapping an <see cref="Array"/>
        /// </summary>
        /// <param name="array">The <see cref="GenericArray"/> to be cast to a <see cref="ClrObject"/>.</param>
        /// <returns>A <see cref="ClrObject"/> representation of the <see cref="GenericArray"/>.</returns>
        public static implicit operator ClrObject(GenericArray array)
        {
            if (array == null)
                return null;

            // The ClrObject wraps this GenericArray instance, not the stored array. Converting it
            // back through the ClrObject constructor therefore shares the same array.
            return new ClrObject((Object)array);
        }
        
        /// <summary>
        /// This sets the pair of element types that every other member depends on. It is called
        /// only by the constructors that take an existing array or ClrObject.
        /// </summary>
        private void InitialiseArray()
        {
            // The wrapped type has to be read before the array is replaced on the next line.
            // Reading it afterwards would make it equal to the unwrapped type.
            this._WrappedType = this._GenericArray.GetType().GetElementType();
            this._GenericArray = ClrUtils.UnWrapArray(this._GenericArray);
            // This is taken from the array that is now stored, so it matches the type that later
            // stores and comparisons actually need.
            this._UnWrappedType = this._GenericArray.GetType().GetElementType();

            
        }


        #region Type Safe Version
        /// <summary>
        /// Gets a value indicating whether the <see cref="Array"/> has a fixed
        /// size.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize 
        { 
            get 
            { 
                // A System.Array always has a fixed size. Resize works by replacing the array, not
                // by growing it.
                return this._GenericArray.IsFixedSize; 
            } 
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="Array"/> is read-only.
        /// </summary>
        [DispId(1)]
        public Boolean IsReadOnly 
        { 
            get 
            { 
                return this._GenericArray.IsReadOnly; 
            } 
        }

        /// <summary>
        /// Gets a value indicating whether access to the <see cref="Array"/> is synchronized
        /// (thread safe).
        /// </summary>
        [DispId(2)]
        public Boolean IsSynchronized
        { 
            get 
            { 
                return this._GenericArray.IsSynchronized; 
            } 
        }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the 
        /// <see cref="Array"/>
        /// </summary>
        [DispId(3)]
        public Int32 Length
        { 
            get 
            { 
                return this._GenericArray.Length; 
            } 
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all 
        /// the dimensions of the <see cref="Array"/>
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        { 
            get 
            { 
                return this._GenericArray.LongLength; 
            } 
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the <see cref="Array"/>
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        { 
            get 
            { 
                return this._GenericArray.Rank; 
            } 
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the 
        /// <see cref="Array"/>
        /// </summary>
        [DispId(6)]
        public Object SyncRoot
        { 
            get 
            { 
                return this._GenericArray.SyncRoot; 
            } 
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the 
        /// <see cref="Array"/>
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        { 
            get 
            { 
                return ClrUtils.AsClrObject(this._GenericArray.SyncRoot); 
            } 
        }

        /// <summary>
        /// Gets the generic type of the <see cref="Array"/>
        /// </summary>
        [DispId(8)]
        public Type GenericType
        {
            get
            {
                // This reports the element type of the stored array, which is the unwrapped type.
                // It is not _WrappedType.
                return this._GenericArray.GetType().GetElementType();
            }
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <returns>The element at the specified index.</returns>
        [DispId(9)]
        public Object this[Int32 index] 
        {
            get
            {
                // The Int32 indexer returns a value wrapped to _WrappedType, whereas the Object
                // indexer below returns a ClrObject.
                return this.GetValue(index);
            }
            set
            {
                this.SetValue(value, index);
            }
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <returns>The element at the specified index.</returns>
        [DispId(10)]
        public ClrObject this[Object index] 
        {
            get
            {
                // The index arrives from COM as an untyped value and is converted to Int32 first.
                // A value that cannot be converted fails before the array is touched.
                return this.GetValue_(ClrUtils.UnWrap<Int32>(index));
            }
            set
            {
                // Values set through this indexer go through the same conversion to the stored
                // element type as SetValue.
                this.SetValue(value, ClrUtils.UnWrap<Int32>(index));
            }
        }

        
        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="Array"/> for a value using the 
        /// <see cref="System.IComparable"/> interface implemented by
        /// each element of the <see cref="Array"/> and by the specified value.
        /// </summary>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(11)]
        public Int32 BinarySearch(Object value)
        {
            // The search value is converted to the stored element type so that IComparable
            // compares like with like. The array must already be sorted. For example, searching {
            // 1, 3, 5 } for 4 returns ~2, which is -3.
            return System.Array.BinarySearch(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="GenericArray"/> for a value using the 
        /// <see cref="System.IComparable"/> interface implemented by
        /// each element of the <see cref="GenericArray"/> and by the specified value.
        /// </summary>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(12)]
        public Int32 BinarySearch(ClrObject value)
        {
            return System.Array.BinarySearch(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="GenericArray"/> for a value using the 
        /// specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// -or- null to use the <see cref="System.IComparable"/> implementation of each 
        /// element.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(13)]
        public Int32 BinarySearch(Object value, IComparer comparer)
        {
            // A null comparer is passed as null, so the default IComparable ordering of each
            // element is used.
            return System.Array.BinarySearch(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="GenericArray"/> for a value using the 
        /// specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// -or- null to use the <see cref="System.IComparable"/> implementation of each 
        /// element.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(14)]
        public Int32 BinarySearch(ClrObject value, IComparer comparer)
        {
            return System.Array.BinarySearch(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="GenericArray"/> 
        /// for a value, using the <see cref="System.IComparable"/> interface implemented by 
        /// each element of the <see cref="GenericArray"/> and by the specified value.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(15)]
        public Int32 BinarySearch(Int32 index, Int32 length, Object value)
        {
            // The index and length must describe a range inside the array. BinarySearch throws
            // when they fall outside it.
            return System.Array.BinarySearch(this._GenericArray, index, length,
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="GenericArray"/> 
        /// for a value, using the <see cref="System.IComparable"/> interface implemented by 
        /// each element of the <see cref="GenericArray"/> and by the specified value.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(16)]
        public Int32 BinarySearch(Int32 index, Int32 length, ClrObject value)
        {
            return System.Array.BinarySearch(this._GenericArray, index, length,
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="GenericArray"/> 
        /// for a value, using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// -or- null to use the <see cref="System.IComparable"/> implementation of each 
        /// element.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="GenericArray"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(17)]
        public Int32 BinarySearch(Int32 index, Int32 length, Object value, IComparer comparer)
        {
            return System.Array.BinarySearch(this._GenericArray, index, length,
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="GenericArray"/> 
        /// for a value, using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The value to search for.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// -or- null to use the <see cref="System.IComparable"/> implementation of each 
        /// element.
        /// </param>
        /// <returns>
        /// The index of the specified <see cref="Object"/> in the specified 
        /// <see cref="GenericArray"/>, if value is found. If value is not found and
        /// value is less than one or more elements in <see cref="GenericArray"/>, a
        /// negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value
        /// is greater than any of the elements in <see cref="Array"/>, a 
        /// negative number which is the bitwise complement of (the index of the last
        /// element plus 1).
        /// </returns>
        [DispId(18)]
        public Int32 BinarySearch(Int32 index, Int32 length, ClrObject value, 
            IComparer comparer)
        {
            return System.Array.BinarySearch(this._GenericArray, index, length,
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the <see cref="GenericArray"/> to zero, to false, or 
        /// to a null reference.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to clear.
        /// </param>
        /// <param name="length">
        /// The number of elements to clear.
        /// </param>
        [DispId(19)]
        public void Clear(Int32 index, Int32 length)
        {
            // Cleared elements become the default value of the stored element type, such as zero,
            // false or null.
            System.Array.Clear(this._GenericArray, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the <see cref="GenericArray"/>
        /// </summary>
        /// <returns>
        /// A shallow copy of the <see cref="GenericArray"/>
        /// </returns>
        [DispId(20)]
        public GenericArray Clone()
        {
            // MemberwiseClone copies the field references, so the stored array is cloned too: the
            // clone gets its own shallow copy of it, and the elements themselves are shared.
            GenericArray clone = (GenericArray)this.MemberwiseClone();
            clone._GenericArray = (System.Array)_GenericArray?.Clone();
            return clone;
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="GenericArray"/> starting at the specified 
        /// source index and pastes them to another <see cref="GenericArray"/> starting at 
        /// the specified destination index. When returns, the operation is guaranteed to 
        /// succeed, or an exception will be thrown.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the <see cref="GenericArray"/> at which 
        /// copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="GenericArray"/> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the destinationArray at which 
        /// storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(21)]
        public void ConstrainedCopy(Int32 sourceIndex, GenericArray destinationArray, 
            Int32 destinationIndex, Int32 length)
        {
            // destinationArray is converted through the implicit operator to its stored array, and
            // a null destination becomes null. ConstrainedCopy leaves the destination unchanged if
            // the copy fails.
            System.Array.ConstrainedCopy(this._GenericArray, sourceIndex,
                destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="GenericArray"/> starting at the first 
        /// element and pastes them into another <see cref="GenericArray"/> starting at 
        /// the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The <see cref="GenericArray"/> that receives the data.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(22)]
        public void Copy(GenericArray destinationArray, Int32 length)
        {
            // Copying starts at the first element of both arrays. The destination's stored element
            // type must accept the source elements.
            System.Array.Copy(this._GenericArray, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="GenericArray"/> starting at the first 
        /// element and pastes them into another <see cref="GenericArray"/> starting at 
        /// the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The <see cref="GenericArray"/> that receives the data.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(23)]
        public void Copy(GenericArray destinationArray, Int64 length)
        {
            System.Array.Copy(this._GenericArray, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="GenericArray"/> starting at the specified 
        /// source index and pastes them to another <see cref="GenericArray"/> starting at 
        /// the specified destination index. The length and the indexes are specified as 
        /// 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the <see cref="GenericArray"/> at which 
        /// copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="GenericArray"/> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the destinationArray at which 
        /// storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(24)]
        public void Copy(Int32 sourceIndex, GenericArray destinationArray, 
            Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(this._GenericArray, sourceIndex, destinationArray,
                destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="GenericArray"/> starting at the specified 
        /// source index and pastes them to another <see cref="GenericArray"/> starting at 
        /// the specified destination index. The length and the indexes are specified as 
        /// 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 64-bit integer that represents the index in the <see cref="GenericArray"/> at which 
        /// copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="GenericArray"/> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 64-bit integer that represents the index in the destinationArray at which 
        /// storing begins.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(25)]
        public void Copy(Int64 sourceIndex, GenericArray destinationArray, 
            Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(this._GenericArray, sourceIndex, destinationArray, 
                destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="GenericArray"/> to the
        /// specified one-dimensional <see cref="GenericArray"/> starting at the specified 
        /// destination <see cref="GenericArray"/> index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional Array that is the destination of the elements copied from
        /// the current <see cref="GenericArray"/>.
        /// </param>
        /// <param name="index">
        /// The index in the destination array at which copying begins.
        /// </param>
        [DispId(26)]
        public void CopyTo(GenericArray array, int index)
        {
            // CopyTo requires this array to be one-dimensional. The destination must have room
            // from index onward for all of Length.
            this._GenericArray.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="GenericArray"/> to the
        /// specified one-dimensional <see cref="GenericArray"/> starting at the specified 
        /// destination <see cref="GenericArray"/> index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional <see cref="GenericArray"/> that is the destination of the elements 
        /// copied from the current <see cref="GenericArray"/>.
        /// </param>
        /// <param name="index">
        /// The index in the destination array at which copying begins.
        /// </param>
        [DispId(27)]
        public void CopyTo(GenericArray array, Int64 index)
        {
            this._GenericArray.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        [DispId(28)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator yields the stored, unwrapped elements, not values wrapped to
            // _WrappedType.
            return ClrUtils.Wrap<IEnumerator>(this._GenericArray.GetEnumerator());
        }

        /// <summary>
        /// Gets an implementation of the <see cref="ICloneable"/> interface
        /// for the <see cref="GenericArray"/>
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="ICloneable"/> interface for the 
        /// <see cref="GenericArray"/>
        /// </returns>
        [DispId(29)]
        public ICloneable AsICloneable()
        {
            // These interface views wrap the stored array itself, so changes made through them
            // change this instance.
            return ClrUtils.Wrap<ICloneable>(this._GenericArray);
        }

        /// <summary>
        /// Gets an implementation of the <see cref="IList"/> interface
        /// for the <see cref="GenericArray"/>
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="IList"/> interface for the 
        /// <see cref="GenericArray"/>
        /// </returns>
        [DispId(30)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(this._GenericArray);
        }

        /// <summary>
        /// Gets an implementation of the <see cref="ICollection"/> interface
        /// for the <see cref="GenericArray"/>
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="ICollection"/> interface for the 
        /// <see cref="GenericArray"/>
        /// </returns>
        [DispId(31)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._GenericArray);
        }

        
        /// <summary>
        /// Gets the number of elements in the specified dimension of the
        /// <see cref="Array"/>
        /// </summary>
        /// <param name="dimension">
        /// A zero-based dimension of the <see cref="Array"/>
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the number of elements in the specified
        /// dimension of the <see cref="GenericArray"/>
        /// </returns>
        [DispId(32)]
        public Int32 GetLength(Int32 dimension)
        {
            // For a 2 x 3 array, GetLength(0) returns 2 and GetLength(1) returns 3. A dimension
            // outside 0 to Rank - 1 throws.
            return this._GenericArray.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified 
        /// dimension of the <see cref="GenericArray"/>
        /// </summary>
        /// <param name="dimension">
        /// A zero-based dimension of the <see cref="GenericArray"/>
        /// </param>
        /// <returns>
        /// A 64-bit <see cref="Int64"/> containing the number of elements in the 
        /// specified dimension of the <see cref="GenericArray"/>
        /// </returns>
        [DispId(33)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return this._GenericArray.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the lower bound of the specified dimension in the 
        /// <see cref="GenericArray"/>.
        /// </summary>
        /// <param name="dimension">
        /// A zero-based dimension of the <see cref="GenericArray"/> whose starting 
        /// index you want to find.
        /// </param>
        /// <returns>
        /// The starting index of the specified dimension in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(34)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return this._GenericArray.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the upper bound of the specified dimension in the 
        /// <see cref="GenericArray"/>.
        /// </summary>
        /// <param name="dimension">
        /// A zero-based dimension of the <see cref="GenericArray"/> whose upper 
        /// bound you want to find.
        /// </param>
        /// <returns>
        /// The upper index of the specified dimension in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(35)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // With the zero lower bound used by CreateInstance here, the upper bound is GetLength
            // minus 1.
            return this._GenericArray.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the single-dimensional 
        /// <see cref="Array"/>. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">
        /// The 32-bit integer index of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position in
        /// the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(36)]
        public object GetValue(Int32 index)
        {
            // The stored element is wrapped back to _WrappedType, so COM sees the type the array
            // had before it was unwrapped.
            return ClrUtils.WrapObject(this._GenericArray.GetValue(index), 
                this._WrappedType);
        }

        /// <summary>
        /// Gets the value at the specified position in the single-dimensional 
        /// <see cref="Array"/>. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">
        /// The 32-bit integer index of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position in
        /// the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(37)]
        public ClrObject GetValue_(Int32 index)
        {
            // The underscore variants return the stored element as a ClrObject without wrapping it
            // back to _WrappedType.
            return ClrUtils.AsClrObject(this._GenericArray.GetValue(index));
        }

        /// <summary>
        /// Gets the value at the specified position in the single-dimensional 
        /// <see cref="Array"/>. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">
        /// The 64-bit integer index of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position in
        /// the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(38)]
        public object GetValue(Int64 index)
        {
            return ClrUtils.WrapObject(this._GenericArray.GetValue(index), 
                this._WrappedType);
        }

        /// <summary>
        /// Gets the value at the specified position in the single-dimensional 
        /// <see cref="Array"/>. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">
        /// The 64-bit integer index of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position in
        /// the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(39)]
        public ClrObject GetValue_(Int64 index)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue(index));
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional 
        /// <see cref="Array"/>. The indexes are specified as an <see cref="Int32Array"/>
        /// </summary>
        /// <param name="indices">
        /// An <see cref="Int32Array"/> containing one-dimensional indices that specify
        /// the position of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(40)]
        public object GetValue(Int32Array indices)
        {
            // The indices array must have exactly Rank entries, one per dimension.
            return ClrUtils.WrapObject(this._GenericArray.GetValue((int[])indices), 
                this._WrappedType);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional 
        /// <see cref="Array"/>. The indexes are specified as an <see cref="Int32Array"/>
        /// </summary>
        /// <param name="indices">
        /// An <see cref="Int32Array"/> containing one-dimensional indices that specify
        /// the position of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(41)]
        public ClrObject GetValue_(Int32Array indices)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue((int[])indices));
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional 
        /// <see cref="Array"/>. The indexes are specified as an <see cref="Int64Array"/>
        /// </summary>
        /// <param name="indices">
        /// An <see cref="Int64Array"/> containing one-dimensional indices that specify
        /// the position of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(42)]
        public object GetValue(Int64Array indices)
        {
            return ClrUtils.WrapObject(this._GenericArray.GetValue((Int64[])indices), 
                this._WrappedType);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional 
        /// <see cref="Array"/>. The indexes are specified as an <see cref="Int64Array"/>
        /// </summary>
        /// <param name="indices">
        /// An <see cref="Int64Array"/> containing one-dimensional indices that specify
        /// the position of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="Array"/>.
        /// </returns>
        [DispId(43)]
        public ClrObject GetValue_(Int64Array indices)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue((Int64[])indices));
        }

        /// <summary>
        /// Gets the value of the <see cref="GenericArray"/> dimensions. The indexes are specified 
        /// as 32-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 32-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 32-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the first and second dimensions 
        /// of the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(44)]
        public object GetValue(Int32 index1, Int32 index2)
        {
            return ClrUtils.WrapObject(this._GenericArray.GetValue(index1, index2), 
                this._WrappedType);
        }

        /// <summary>
        /// Gets the value of the <see cref="GenericArray"/> dimensions. The indexes are specified 
        /// as 32-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 32-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 32-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the first and second dimensions 
        /// of the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(45)]
        public ClrObject GetValue_(Int32 index1, Int32 index2)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue(index1, index2));
        }

        /// <summary>
        /// Gets the value of the <see cref="GenericArray"/> dimensions. The indexes are specified 
        /// as 64-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 64-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 64-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the first and second dimensions 
        /// of the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(46)]
        public object GetValue(Int64 index1, Int64 index2)
        {
            return ClrUtils.WrapObject(this._GenericArray.GetValue(index1, index2), 
                this._WrappedType);
        }

        /// <summary>
        /// Gets the value of the <see cref="GenericArray"/> dimensions. The indexes are specified 
        /// as 64-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 64-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 64-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the first and second dimensions 
        /// of the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(47)]
        public ClrObject GetValue_(Int64 index1, Int64 index2)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue(index1, index2));
        }
        
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional 
        /// <see cref="GenericArray"/>. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 32-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 32-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <param name="index3">
        /// The 32-bit integer index in the third dimension of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(48)]
        public object GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return ClrUtils.WrapObject(this._GenericArray.GetValue(index1, index2, index3),
            this._WrappedType);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional 
        /// <see cref="GenericArray"/>. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 32-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 32-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <param name="index3">
        /// The 32-bit integer index in the third dimension of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(49)]
        public ClrObject GetValue_(Int32 index1, Int32 index2, Int32 index3)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional 
        /// <see cref="GenericArray"/>. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 64-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 64-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <param name="index3">
        /// The 64-bit integer index in the third dimension of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(50)]
        public object GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return ClrUtils.WrapObject(this._GenericArray.GetValue(index1, index2, index3),
            this._WrappedType);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional 
        /// <see cref="GenericArray"/>. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">
        /// The 64-bit integer index in the first dimension of the value to get.
        /// </param>
        /// <param name="index2">
        /// The 64-bit integer index in the second dimension of the value to get.
        /// </param>
        /// <param name="index3">
        /// The 64-bit integer index in the third dimension of the value to get.
        /// </param>
        /// <returns>
        /// An <see cref="Object"/> containing the value at the specified position 
        /// in the <see cref="GenericArray"/>.
        /// </returns>
        [DispId(51)]
        public ClrObject GetValue_(Int64 index1, Int64 index2, Int64 index3)
        {
            return ClrUtils.AsClrObject(this._GenericArray.GetValue(index1, index2, index3));
        }
        
        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="Object"/> and returns the zero-based index of the first 
        /// occurrence within the entire <see cref="GenericArray"/>
        /// </summary>
        /// <param name="value">
        /// The <see cref="Object"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the zero-based index of the first 
        /// occurrence of the <see cref="Object"/> within the entire 
        /// <see cref="GenericArray"/>, if found; otherwise, the lower bound of the 
        /// <see cref="GenericArray"/> minus 1.
        /// </returns>
        [DispId(52)]
        public int IndexOf(object value)
        {
            // The value is converted first, so a COM value of another type can still match an
            // element that compares equal. When nothing matches, the result is the lower bound
            // minus 1, which is -1 for a zero-based array.
            return System.Array.IndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="ClrObject"/> and returns the zero-based index of the first 
        /// occurrence within the entire <see cref="GenericArray"/>
        /// </summary>
        /// <param name="value">
        /// The <see cref="ClrObject"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the zero-based index of the first 
        /// occurrence of the <see cref="ClrObject"/> within the entire 
        /// <see cref="GenericArray"/>, if found; otherwise, the lower bound of the 
        /// <see cref="GenericArray"/> minus 1.
        /// </returns>
        [DispId(53)]
        public int IndexOf(ClrObject value)
        {
            return System.Array.IndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="Object"/> and returns the zero-based index of the first 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">
        /// The <see cref="Object"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid.
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the zero-based index of the first occurrence
        /// of the <see cref="Object"/> within the range of elements in the 
        /// <see cref="GenericArray"/> that extends from the index to the last element, 
        /// if found; otherwise, the lower bound of the <see cref="GenericArray"/> 
        /// minus 1.
        /// </returns>
        [DispId(54)]
        public int IndexOf(object value, int startIndex)
        {
            // startIndex must lie within the array. The search runs from startIndex to the last
            // element.
            return System.Array.IndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), startIndex);
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="ClrObject"/> and returns the zero-based index of the first 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">
        /// The <see cref="ClrObject"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid.
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the zero-based index of the first occurrence
        /// of the <see cref="ClrObject"/> within the range of elements in the 
        /// <see cref="GenericArray"/> that extends from the index to the last element, 
        /// if found; otherwise, the lower bound of the <see cref="GenericArray"/> 
        /// minus 1.
        /// </returns>
        [DispId(55)]
        public int IndexOf(ClrObject value, int startIndex)
        {
            return System.Array.IndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), startIndex);
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="Object"/> and returns the zero-based index of the first 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that starts at the specified index and contains the specified number of 
        /// elements.
        /// </summary>
        /// <param name="value">
        /// The <see cref="Object"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the zero-based index of the first 
        /// occurrence of the <see cref="Object"/> within the range of elements in 
        /// the <see cref="GenericArray"/> that starts at the specified index and 
        /// contains  the specified number of elements, if found; otherwise, the 
        /// lower bound of the <see cref="GenericArray"/> minus 1.
        /// </returns>
        [DispId(56)]
        public int IndexOf(object value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                startIndex, count);
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="ClrObject"/> and returns the zero-based index of the first 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that starts at the specified index and contains the specified number of 
        /// elements.
        /// </summary>
        /// <param name="value">
        /// The <see cref="ClrObject"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// An <see cref="Int32"/> containing the zero-based index of the first 
        /// occurrence of the <see cref="ClrObject"/> within the range of elements in 
        /// the <see cref="GenericArray"/> that starts at the specified index and 
        /// contains  the specified number of elements, if found; otherwise, the 
        /// lower bound of the <see cref="GenericArray"/> minus 1.
        /// </returns>
        [DispId(57)]
        public int IndexOf(ClrObject value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type <see cref="GenericArray"/> by calling the 
        /// default constructor of the value type.
        /// </summary>
        [DispId(58)]
        public void Initialize()
        {
            // This calls the parameterless constructor of each element only for value-type arrays.
            // For reference-type elements it does nothing.
            this._GenericArray.Initialize();
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified
        /// <see cref="Object"/> and returns the zero-based index of the last 
        /// occurrence within the entire <see cref="GenericArray"/>.
        /// </summary>
        /// <param name="value">
        /// The <see cref="Object"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the entire 
        /// array, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(59)]
        public int LastIndexOf(object value)
        {
            // The search runs backward from the end. When nothing matches, the result is the lower
            // bound minus 1.
            return System.Array.LastIndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified
        /// <see cref="ClrObject"/> and returns the zero-based index of the last 
        /// occurrence within the entire <see cref="GenericArray"/>.
        /// </summary>
        /// <param name="value">
        /// The <see cref="ClrObject"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the entire 
        /// array, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(60)]
        public int LastIndexOf(ClrObject value)
        {
            return System.Array.LastIndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType));
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified
        /// <see cref="Object"/> and returns the zero-based index of the last 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">
        /// The <see cref="Object"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the range
        /// of elements in array that extends from the first element to startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(61)]
        public int LastIndexOf(object value, int startIndex)
        {
            // startIndex is where the backward search begins, and the search runs toward index 0.
            return System.Array.LastIndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                startIndex);
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="Object"/> and returns the zero-based index of the last 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">
        /// The <see cref="ClrObject"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the range
        /// of elements in array that extends from the first element to startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(62)]
        public int LastIndexOf(ClrObject value, int startIndex)
        {
            return System.Array.LastIndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                startIndex);
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="Object"/> and returns the zero-based index of the last 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that contains the specified number of elements and ends at the specified
        /// index.
        /// </summary>
        /// <param name="value">
        /// The <see cref="Object"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the range
        /// of elements in array that extends from the first element to startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(63)]
        public int LastIndexOf(object value, int startIndex, int count)
        {
            // The searched range ends at startIndex and extends count elements backward.
            return System.Array.LastIndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                startIndex, count);
        }

        /// <summary>
        /// Searches a one-dimensional <see cref="GenericArray"/> for the specified 
        /// <see cref="ClrObject"/> and returns the zero-based index of the last 
        /// occurrence within the range of elements in the <see cref="GenericArray"/> 
        /// that contains the specified number of elements and ends at the specified
        /// index.
        /// </summary>
        /// <param name="value">
        /// The <see cref="ClrObject"/> to locate in the <see cref="GenericArray"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the range
        /// of elements in array that extends from the first element to startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(64)]
        public int LastIndexOf(ClrObject value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(this._GenericArray, 
                ClrUtils.WrapObject(value, this._UnWrappedType), 
                startIndex, count);
        }

        /// <summary>
        /// Sets the number of elements in the array to the specified new size.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="GenericArray"/>
        /// </param>
        /// <param name="newSize">
        /// The size of the new array.
        /// </param>
        [DispId(65)]
        public void Resize(Type genericT, int newSize)
        {
            // Array.Resize takes the array by ref. The reflective call writes the new array back
            // into arguments[0], so the array must be read from there afterward.
            object[] arguments = new object[2] { this._GenericArray, newSize };
            // genericT must be the element type of the stored array, otherwise the T[] ref
            // signature does not match. A newSize of 0 leaves an empty array.
            ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "Resize",
                new System.Type[2] { genericT.MakeArrayType().MakeByRefType(), typeof(int) }, 
                new System.Type[1] { genericT }, arguments);
            // The instance now holds a new array. Clones and callers holding the old array
            // reference keep the old size and stop seeing writes made here.
            this._GenericArray = (arguments[0] as System.Array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional <see cref="GenericArray"/>
        /// </summary>
        [DispId(66)]
        public void Reverse()
        {
            System.Array.Reverse(this._GenericArray);
        }

        /// <summary>
        /// Reverses the sequence of a subset of the elements in the one-dimensional
        /// <see cref="GenericArray"/>
        /// </summary>
        /// <param name="index">
        /// The starting index of the section to be reversed
        /// </param>
        /// <param name="length">
        /// The number of elements in the section to be reversed
        /// </param>
        [DispId(67)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(this._GenericArray, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified index position of the
        /// current one-dimensional <see cref="GenericArray"/>. The index is specified as a
        /// 32-bit integer.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index">
        /// A 32-bit integer that represents the index in the array at which the value 
        /// is to be set.
        /// </param>
        [DispId(68)]
        public void SetValue(object value, int index)
        {
            // The value is converted to the stored element type before it is stored. A value that
            // cannot be converted fails without changing the element.
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index);
        }

        /// <summary>
        /// Sets a value to the element at the specified index position of the
        /// current one-dimensional <see cref="GenericArray"/>. The index is specified as a
        /// 32-bit integer.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index">
        /// A 32-bit integer that represents the index in the array at which the value 
        /// is to be set.
        /// </param>
        [DispId(69)]
        public void SetValue(ClrObject value, int index)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index);
        }

        /// <summary>
        /// Sets a value to the element at the specified index position of the
        /// current one-dimensional <see cref="GenericArray"/>. The index is specified as a
        /// 64-bit integer.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the index in the array at which the value 
        /// is to be set.
        /// </param>
        [DispId(70)]
        public void SetValue(object value, Int64 index)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index);
        }

        /// <summary>
        /// Sets a value to the element at the specified index position of the
        /// current one-dimensional <see cref="GenericArray"/>. The index is specified as a
        /// 64-bit integer.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the index in the array at which the value 
        /// is to be set.
        /// </param>
        [DispId(71)]
        public void SetValue(ClrObject value, Int64 index)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// multidimensional <see cref="GenericArray"/>. The index is specified as an 
        /// <see cref="Int32Array"/>
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="indices">
        /// An <see cref="Int32Array"/> containing one-dimensional indices that specify the position 
        /// of the element to set.
        /// </param>
        [DispId(72)]
        public void SetValue(object value, Int32Array indices)
        {
            // indices must have one entry per dimension, and each entry must lie within the bounds
            // of its dimension.
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                (Int32[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// multidimensional <see cref="GenericArray"/>. The index is specified as an 
        /// <see cref="Int32Array"/>
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="indices">
        /// An <see cref="Int32Array"/> containing one-dimensional indices that specify the position 
        /// of the element to set.
        /// </param>
        [DispId(73)]
        public void SetValue(ClrObject value, Int32Array indices)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                (Int32[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// multidimensional <see cref="GenericArray"/>. The index is specified as an 
        /// <see cref="Int64Array"/>
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="indices">
        /// An <see cref="Int64Array"/> containing one-dimensional indices that specify the position 
        /// of the element to set.
        /// </param>
        [DispId(74)]
        public void SetValue(object value, Int64Array indices)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                (Int64[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// multidimensional <see cref="GenericArray"/>. The index is specified as an 
        /// <see cref="Int64Array"/>
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="indices">
        /// An <see cref="Int64Array"/> containing one-dimensional indices that specify the position 
        /// of the element to set.
        /// </param>
        [DispId(75)]
        public void SetValue(ClrObject value, Int64Array indices)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                (Int64[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// two-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        [DispId(76)]
        public void SetValue(object value, Int32 index1, Int32 index2)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// two-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        [DispId(77)]
        public void SetValue(ClrObject value, Int32 index1, Int32 index2)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// two-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        [DispId(78)]
        public void SetValue(object value, Int64 index1, Int64 index2)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// two-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        [DispId(79)]
        public void SetValue(ClrObject value, Int64 index1, Int64 index2)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// three-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index3">
        /// A 32-bit integer that represents the third-dimension index of the
        /// element to set.
        /// </param>
        [DispId(80)]
        public void SetValue(object value, Int32 index1, Int32 index2, Int32 index3)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// three-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index3">
        /// A 32-bit integer that represents the third-dimension index of the
        /// element to set.
        /// </param>
        [DispId(81)]
        public void SetValue(ClrObject value, Int32 index1, Int32 index2, Int32 index3)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// three-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index3">
        /// A 64-bit integer that represents the third-dimension index of the
        /// element to set.
        /// </param>
        [DispId(82)]
        public void SetValue(object value, Int64 index1, Int64 index2, Int64 index3)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the current 
        /// three-dimensional <see cref="GenericArray"/>. The indexes are specified 
        /// as 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// A new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the
        /// element to set.
        /// </param>
        /// <param name="index3">
        /// A 64-bit integer that represents the third-dimension index of the
        /// element to set.
        /// </param>
        [DispId(83)]
        public void SetValue(ClrObject value, Int64 index1, Int64 index2, Int64 index3)
        {
            this._GenericArray.SetValue(ClrUtils.WrapObject(value, this._UnWrappedType), 
                index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts the elements in an entire one-dimensional <see cref="GenericArray"/> using 
        /// the <see cref="System.IComparable"/> implementation of each element
        /// </summary>
        [DispId(84)]
        public void Sort()
        {
            // Elements are sorted in place with the stored elements' IComparable, so every element
            // must be comparable with the others.
            System.Array.Sort(this._GenericArray);
        }

        /// <summary>
        /// Sorts a pair of <see cref="GenericArray"/> objects (one containing the keys and the 
        /// other containing the corresponding items) based on the keys in the first
        /// <see cref="GenericArray"/> using the <see cref="System.IComparable"/>
        /// implementation of each key.
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional <see cref="GenericArray"/> that contains the keys to
        /// sort
        /// </param>
        /// <param name="items">
        /// The one-dimensional Array that contains the items that correspond to the 
        /// keys in the keys <see cref="Array"/>.
        /// </param>
        [DispId(85)]
        public void Sort(GenericArray keys, GenericArray items)
        {
            // Only the keys and items arguments are sorted. This instance's own array takes no
            // part unless it is passed in as one of them.
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// Sorts the elements in an entire <see cref="GenericArray"/> using the specified 
        /// <see cref="IComparer"/>
        /// </summary>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// -or- null to use the <see cref="System.IComparable"/> implementation 
        /// of each element.
        /// </param>
        [DispId(86)]
        public void Sort(IComparer comparer)
        {
            // A null comparer becomes null here, which makes Sort fall back to each element's
            // IComparable.
            System.Array.Sort(this._GenericArray, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of <see cref="GenericArray"/> objects (one containing the keys and the 
        /// other containing the corresponding items) based on the keys in the first
        /// <see cref="GenericArray"/> using the specified <see cref="IComparer"/>.
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional <see cref="GenericArray"/> that contains the keys to
        /// sort
        /// </param>
        /// <param name="items">
        /// The one-dimensional <see cref="GenericArray"/> that contains the items that 
        /// correspond to the  keys in the keys <see cref="GenericArray"/>.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing elements.
        /// </param>
        [DispId(87)]
        public void Sort(GenericArray keys, GenericArray items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional 
        /// <see cref="GenericArray"/> using the <see cref="System.IComparable"/>
        /// implementation of each element
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements to sort.
        /// </param>
        [DispId(88)]
        public void Sort(Int32 index, Int32 length)
        {
            // Only the length elements starting at index are reordered. The rest of the array is
            // left as it was.
            System.Array.Sort(this._GenericArray, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of <see cref="GenericArray"/> objects (one containing
        /// the keys and the other containing the corresponding items) based on 
        /// the keys in the first <see cref="GenericArray"/> using the 
        /// <see cref="System.IComparable"/> implementation
        /// of each key
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional <see cref="GenericArray"/> that contains the keys to
        /// sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional <see cref="GenericArray"/> that contains the items that
        /// correspond to the keys in the keys <see cref="GenericArray"/>
        /// </param>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements to sort.
        /// </param>
        [DispId(89)]
        public void Sort(GenericArray keys, GenericArray items, Int32 index, Int32 length)
        {
            // The keys and items arrays are reordered together within the range. items may be
            // null, in which case only keys are sorted.
            System.Array.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional 
        /// <see cref="GenericArray"/> using the specified <see cref="IComparer"/>
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements to sort.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing 
        /// elements, or null to use the <see cref="System.IComparable"/> 
        /// implementation of each element.
        /// </param>
        [DispId(90)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(this._GenericArray, index, length, comparer == null ? 
                null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of <see cref="GenericArray"/> objects 
        /// (one containing the keys and the other containing the corresponding 
        /// items) based on the keys in the first <see cref="GenericArray"/> using
        /// the specified <see cref="IComparer"/>.
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional <see cref="GenericArray"/> that contains the keys to
        /// sort
        /// </param>
        /// <param name="items">
        /// The one-dimensional <see cref="GenericArray"/> that contains the items that
        /// correspond to the keys in the keys <see cref="GenericArray"/>.
        /// </param>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements to sort.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer"/> implementation to use when comparing 
        /// elements, or null to use the <see cref="System.IComparable"/> 
        /// implementation of each element.
        /// </param>
        [DispId(91)]
        public void Sort(GenericArray keys, GenericArray items, Int32 index, 
            Int32 length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, 
                comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Converts the wrapped generic objects to use their unwrapped representations.
        /// </summary>
        /// <remarks>
        /// This method changes the <see cref="GenericArray"/> to contain the unwrapped
        /// implementation objects of the <see cref="ClrUtils.IWrappedObject"/>
        /// wrapped objects. This change is irreversible.
        /// </remarks>
        [DispId(92)]
        public void UnwrapAll()
        {
            // The stored array is replaced, so clones and earlier conversions to Array keep the
            // old array.
            this._GenericArray = ClrUtils.ChangeArrayElementType(this._GenericArray,
                this._UnWrappedType);
            // Once the two types are equal, GetValue returns elements as they are stored and no
            // longer rewraps them. The earlier wrapped type cannot be recovered.
            this._WrappedType = this._UnWrappedType;
        }
        #endregion


        #region Default Version
        /// <summary>
        /// Returns the <see cref="GenericArray"/> object as an object
        /// </summary>
        /// <returns>
        /// The <see cref="GenericArray"/> object as an object
        /// </returns>
        [DispId(93)]
        public Object Unwrap()
        {
            // This returns the stored array itself, so changes made to it are seen by this
            // instance.
            return this._GenericArray;
        }

        /// <summary>
        /// Gets an implementation of the <see cref="ObjectArray"/> interface
        /// for the <see cref="GenericArray"/>, containing the unwrapped implementation 
        /// objects of the <see cref="ClrUtils.IWrappedObject"/> wrapped objects
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="ObjectArray"/> interface for the 
        /// <see cref="GenericArray"/>
        /// </returns>
        [DispId(94)]
        public ObjectArray UnwrapArray()
        {
            // The converted array is built for the result only, and this instance's array and
            // types stay as they were.
            return ClrUtils.ToObjectArray(ClrUtils.ChangeArrayElementType(this._GenericArray, this._UnWrappedType));
        }

        /// <summary>
        /// Gets an implementation of the <see cref="IntPtr"/> for the 
        /// <see cref="GenericArray"/>.
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="IntPtr"/> for the <see cref="GenericArray"/>
        /// </returns>
        [DispId(95)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._GenericArray);
        }

        /// <summary>
        /// Gets a <see cref="ClrObject"/> representation of the <see cref="Array"/>
        /// </summary>
        /// <returns>
        /// A <see cref="ClrObject"/> containing the <see cref="Array"/>,
        /// assuming the <see cref="Array"/> is the Unwrappable object.
        /// </returns>
        [DispId(96)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._GenericArray);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="GenericArray"/>.
        /// </summary>
        /// <returns>
        /// The <see cref="Type"/> of the current <see cref="GenericArray"/>,
        /// assuming the <see cref="Array"/> is the Unwrappable object.
        /// </returns>
        [DispId(97)]
        public new Type GetType()
        {
            // This hides Object.GetType and returns the type of the stored array. GetWrappedType
            // returns the type of this wrapper instead.
            return this._GenericArray.GetType();
        }


        /// <summary>
        /// Gets an implementation of the <see cref="Array"/> interface
        /// for the <see cref="GenericArray"/>
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="Array"/> interface for the 
        /// <see cref="GenericArray"/>
        /// </returns>
        [DispId(98)]
        public Array AsArray()
        {
            return this._GenericArray;
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current <see cref="GenericArray"/> instance.
        /// </summary>
        /// <returns>
        /// The <see cref="Type"/> of the current instance, which may be either <see cref="GenericArray"/>
        /// or a child <see cref="Type"/> of it.
        /// </returns>
        [DispId(99)]
        public Type GetWrappedType()
        {
            // base.GetType returns the runtime type of this instance, which is GenericArray or a
            // class derived from it.
            return base.GetType();
        }
        #endregion


        #region Generic Version

        /// <summary>
        /// Returns a read-only <see cref="GenericReadOnlyCollection"/> wrapper for the 
        /// current array.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <returns>
        /// An object that acts as a read-only <see cref="GenericReadOnlyCollection"/> wrapper 
        /// around the current <see cref="GenericArray"/>.
        /// </returns>
        [DispId(100)]
        public GenericReadOnlyCollection AsReadOnly(Type genericT)
        {
            // The generic Array method is looked up by its parameter type, which is genericT[].
            // genericT must therefore equal the stored element type, or the call does not match
            // the array.
            return ClrUtils.InvokeGenericStaticMethod<GenericReadOnlyCollection>(typeof(System.Array), 
                "AsReadOnly", new System.Type[1] { genericT.MakeArrayType() }, new System.Type[1] { genericT }, 
                new object[1] { this._GenericArray });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the first occurrence within the entire 
        /// <see cref="Array"/>.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The first element that matches the conditions defined by the specified 
        /// predicate, if found; otherwise, the default value for type T.
        /// </returns>
        [DispId(101)]
        public object Find(Type genericT, GenericPredicate match)
        {
            // The COM predicate is unwrapped so that it can be passed as Predicate<genericT>. If
            // nothing matches, Find returns default(genericT).
            return ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "Find", 
                new System.Type[2] { genericT.MakeArrayType(), 
                              typeof(Predicate<>).MakeGenericType(genericT)}, 
                new System.Type[1] { genericT }, new object[2] { this._GenericArray, 
                                                          ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the first occurrence within the entire 
        /// <see cref="Array"/>.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The first element that matches the conditions defined by the specified 
        /// predicate, if found; otherwise, the default value for type T.
        /// </returns>
        [DispId(102)]
        public ClrObject Find_(Type genericT, GenericPredicate match)
        {
            // This is the same lookup as Find, with the result returned as a ClrObject.
            return ClrUtils.InvokeGenericStaticMethod<ClrObject>(typeof(System.Array), "Find", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray,
                                                          ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified 
        /// predicate.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// elements to search for.
        /// </param>
        /// <returns>
        /// An <see cref="ObjectArray"/> containing all the elements that match the conditions 
        /// defined by the specified predicate, if found; otherwise, an empty <see cref="ObjectArray"/>.
        /// </returns>
        [DispId(103)]
        public ObjectArray FindAll(Type genericT, GenericPredicate match)
        {
            // FindAll returns a new array, so changes to the result do not reach this array. If
            // nothing matches, the result is empty.
            return ClrUtils.InvokeGenericStaticMethod<ObjectArray>(typeof(System.Array), "FindAll", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray,
                                                          ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence within 
        /// the entire <see cref="Array"/>.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(104)]
        public Int32 FindIndex(Type genericT, GenericPredicate match)
        {
            // If nothing matches, the result is -1.
            return ClrUtils.InvokeGenericStaticMethod<Int32>(typeof(System.Array), "FindIndex", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray,
                                                          ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence within 
        /// the range of elements in the <see cref="Array"/> that extends from the specified 
        /// index to the last element.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(105)]
        public Int32 FindIndex(Type genericT, Int32 startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end of the array, and startIndex must be
            // within the array.
            return ClrUtils.InvokeGenericStaticMethod<Int32>(typeof(System.Array), "FindIndex", 
                new System.Type[3] { genericT.MakeArrayType(), typeof(Int32),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[3] { this._GenericArray, 
                              startIndex, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence within 
        /// the range of elements in the <see cref="Array"/> that starts at the specified 
        /// index and contains the specified number of elements.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(106)]
        public Int32 FindIndex(Type genericT, Int32 startIndex, Int32 count, 
            GenericPredicate match)
        {
            // The search covers count elements starting at startIndex, and that range must fit
            // inside the array.
            return ClrUtils.InvokeGenericStaticMethod<Int32>(typeof(System.Array), "FindIndex", 
                new System.Type[4] { genericT.MakeArrayType(), typeof(Int32),
                              typeof(Int32), typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[4] { this._GenericArray, startIndex, 
                              count, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the last occurrence within the entire 
        /// <see cref="Array"/>.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The last element that matches the conditions defined by the specified 
        /// predicate, if found; otherwise, the default value for type.
        /// </returns>
        [DispId(107)]
        public object FindLast(Type genericT, GenericPredicate match)
        {
            return ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "FindLast", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the last occurrence within the entire 
        /// <see cref="Array"/>.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The last element that matches the conditions defined by the specified 
        /// predicate, if found; otherwise, the default value for type.
        /// </returns>
        [DispId(108)]
        public ClrObject FindLast_(Type genericT, GenericPredicate match)
        {
            return ClrUtils.InvokeGenericStaticMethod<ClrObject>(typeof(System.Array), "FindLast", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence within 
        /// the entire <see cref="Array"/>.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(109)]
        public Int32 FindLastIndex(Type genericT, GenericPredicate match)
        {
            return ClrUtils.InvokeGenericStaticMethod<Int32>(typeof(System.Array), "FindLastIndex", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence within 
        /// the range of elements in the <see cref="Array"/> that extends from the 
        /// first element to the specified index.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(110)]
        public Int32 FindLastIndex(Type genericT, Int32 startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex toward index 0.
            return ClrUtils.InvokeGenericStaticMethod<Int32>(typeof(System.Array), "FindLastIndex", 
                new System.Type[3] { genericT.MakeArrayType(), typeof(Int32), 
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[3] { this._GenericArray, 
                              startIndex, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence within 
        /// the range of elements in the <see cref="Array"/> that contains the specified 
        /// number of elements and ends at the specified index.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(111)]
        public Int32 FindLastIndex(Type genericT, Int32 startIndex, Int32 count, 
            GenericPredicate match)
        {
            // The searched range ends at startIndex and covers count elements backward from it.
            return ClrUtils.InvokeGenericStaticMethod<Int32>(typeof(System.Array), "FindLastIndex", 
                new System.Type[4] { genericT.MakeArrayType(), typeof(Int32), typeof(Int32),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[4] { this._GenericArray,
                              startIndex, count, ClrUtils.UnwrapObject(match) });
        }

        /// <summary>
        /// Performs the specified action on each element of the <see cref="Array"/>
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="action">
        /// The <see cref="GenericAction"/> delegate to perform on each element of the 
        /// <see cref="Array"/>.
        /// </param>
        [DispId(112)]
        public void ForEach(Type genericT, GenericAction action)
        {
            // ForEach returns nothing, so the result of the call is discarded. The action receives
            // the stored, unwrapped elements.
            ClrUtils.InvokeGenericStaticMethod<object>(typeof(System.Array), "ForEach", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Action<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray,
                              ClrUtils.UnwrapObject(action) });
        }

        /// <summary>
        /// Determines whether every element in the <see cref="Array"/> matches the 
        /// conditions defined by the specified predicate.
        /// </summary>
        /// <param name="genericT">
        /// The generic type of the <see cref="Array"/>
        /// </param>
        /// <param name="match">
        /// The <see cref="GenericPredicate"/> delegate that defines the conditions of the 
        /// element to search for.
        /// </param>
        /// <returns>
        /// True if every element in the <see cref="Array"/> matches the conditions 
        /// defined by the specified predicate; otherwise, False.
        /// </returns>
        [DispId(113)]
        public Boolean TrueForAll(Type genericT, GenericPredicate match)
        {
            // For an empty array, TrueForAll returns true.
            return ClrUtils.InvokeGenericStaticMethod<Boolean>(typeof(System.Array), "TrueForAll", 
                new System.Type[2] { genericT.MakeArrayType(),
                              typeof(Predicate<>).MakeGenericType(genericT)},
                new System.Type[1] { genericT }, new object[2] { this._GenericArray,
                              ClrUtils.UnwrapObject(match) });
        }
        #endregion
        
        #region IEnumerable Generic Interface
        /// <summary>
        /// Returns an generic type safe enumerable for this collection
        /// </summary>
        /// <returns>
        /// A <see cref="GenericIEnumerable"/> object that can be used to iterate 
        /// through the collection.
        /// </returns>
        [DispId(114)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            // A new list is built on every call, so the enumerable reflects the array only as it
            // was at the time of the call.
            return this.AsGenericIList().AsGenericIEnumerable();
        }

        /// <summary>
        /// Gets an implementation of the <see cref="GenericIList"/> interface
        /// for the <see cref="GenericArray"/>
        /// </summary>
        /// <returns>
        /// Implementation of the <see cref="GenericIList"/> interface for the 
        /// <see cref="GenericArray"/>
        /// </returns>
        [DispId(115)]
        public GenericIList AsGenericIList()
        {
            // The list's element type is taken from the stored array, which means the unwrapped
            // type.
            GenericList list = new GenericList(this._GenericArray.GetType().GetElementType());

            // The elements are copied one by one, so later changes to the list do not reach this
            // array. A multidimensional array is walked in row-major order.
            foreach (object item in this._GenericArray)
                list.Add(item);

            return list.AsGenericIList();
        }
        #endregion
    }
}
