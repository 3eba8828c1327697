using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

#region Using Directives.


#endregion

namespace VallaRel.Data
{
    /// <summary>
    /// Wraps a one-dimensional System.Data.DataRowView[] and exposes the System.Array surface to
    /// native callers. The wrapper holds a reference to the array and never copies it, so writes
    /// through any path are seen by every holder of that array until Resize replaces it. DispId
    /// values are the late-bound contract.
    /// </summary>
    public class DataRowViewArray : IClrObject
    {
        /* Constructors */

        //------------------------------------------D.3-----------------------------
        #region ===========[ CONSTRUCTOR(S) D.3 ]=============

        //------------------------------------------ CONSTRUCTOR 1 [BEG]  
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="array">the enwrapped array entity</param>
        public DataRowViewArray(System.Array array)
        {
            // Throws InvalidCastException unless the array is actually a DataRowView[]. A null
            // argument passes the cast and leaves the wrapper empty, so later members throw
            // NullReferenceException.
            this._array = (System.Data.DataRowView[])array;
        }
        //------------------------------------------ CONSTRUCTOR 1 [END]  


        //------------------------------------------ CONSTRUCTOR 2 [BEG]   
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="array">the enwrapped array entity</param>
        public DataRowViewArray(System.Data.DataRowView[] array)
        {
            // Stores the caller's array by reference, so later writes by the caller show through
            // this wrapper and the reverse.
            this._array = array;
        }
        //------------------------------------------ CONSTRUCTOR 2 [END]  


        //------------------------------------------ CONSTRUCTOR 3 [BEG]  
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Capacity">size value</param>
        public DataRowViewArray(int Capacity)
        {
            // Every slot starts as null. A negative Capacity throws OverflowException, and zero
            // gives a valid empty array.
            _array = new System.Data.DataRowView[Capacity];
        }
        //------------------------------------------ CONSTRUCTOR 3 [END]  


        //------------------------------------------ CONSTRUCTOR 4 [BEG]  
        /// <summary>
        /// Constructor from clr object. 
        /// </summary>
        /// <param name="array"> value</param>
        public DataRowViewArray(VallaRel.ClrObject array)
        {
            // Three cases are handled in order. An inner DataRowViewArray shares that wrapper's
            // array. Any other array is unwrapped. Anything else becomes a one-element array. A
            // null argument throws NullReferenceException on this first call, and a single value
            // that is not a DataRowView throws InvalidCastException.
            if (array.Unwrap() is DataRowViewArray)
                this._array = ((VallaRel.Data.DataRowViewArray)array.Unwrap())._array;
            else if (array.IsArray)
                this._array = (System.Data.DataRowView[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            else
                this._array = new System.Data.DataRowView[] { (System.Data.DataRowView)array.Unwrap() };
        }
        //------------------------------------------ CONSTRUCTOR 4 [END]  




        #endregion

        /* Destructors - Dispose - Finalize */

        //------------------------------------------D.3-----------------------------
        #region ===========[ DESTRUCTOR(S) D.3 ]=============

        //------------------------------------------ DESTRUCTOR 1 [BEG]        
        /// <summary>
        /// Destructor.
        /// </summary>
        ~DataRowViewArray()
        {
            // Only drops this wrapper's reference. The array itself stays alive while any other
            // holder still references it.
            _array = null;
        }
        //------------------------------------------ DESTRUCTOR 1 [END]  
        #endregion

        /* Implicit operators */

        //------------------------------------------D.3-----------------------------

        //-----------------------------------------GxP-------------------------------
        #region ---[ implicit operators GxP ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : R.classes
        //CAN RETURN : Structs or Methods
        //------------------------------------------ OPERATOR 1 [BEG]  
        /// <summary>
        /// Implicit CType operator.
        /// </summary>
        /// <param name="array">array instance passed</param>

        public static implicit operator DataRowViewArray(System.Data.DataRowView[] array)
        {
            // Mirrors the constructor: a null array maps to null, never to an empty wrapper.
            return (array == null) ? null : new DataRowViewArray(array);
        }
        //------------------------------------------ OPERATOR 1 [END]  

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : R.classes
        //CAN RETURN : Structs or Methods
        //------------------------------------------ OPERATOR 2 [BEG]  
        /// <summary>
        /// Implicit CType operator.
        /// </summary>
        /// <param name="array">array instance passed</param>
        public static implicit operator System.Data.DataRowView[](DataRowViewArray array)
        {
            // Hands back the stored array itself and not a copy, so mutations by the receiver
            // affect this wrapper.
            return (array == null) ? null : (System.Data.DataRowView[])array._array;
        }
        //------------------------------------------ OPERATOR 2 [END]  


        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : R.classes
        //CAN RETURN : Entities or Components
        //------------------------------------------ OPERATOR 3 [BEG]  
        /// <summary>
        /// Implicit CType operator.
        /// </summary>
        /// <param name="array">clr object being annotated</param>
        public static implicit operator DataRowViewArray(VallaRel.ClrObject array)
        {
            // Null maps to null here. Non-null input follows the three-way rule of the ClrObject
            // constructor.
            return (array == null) ? null : new DataRowViewArray(array);
        }
        //------------------------------------------ OPERATOR 3 [END]  


        #endregion


        //-----------------------------------------PxC-------------------------------
        #region ---[ implicit operators PxC ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : VallaRel.Data.DataRowViewArray
        //CAN RETURN : R.classes or R types
        //------------------------------------------ OPERATOR 13 [BEG]  
        /// <summary>
        /// Implicit AsClrObject operator.
        /// </summary>
        /// <param name="array">object being annotated</param>
        public static implicit operator ClrObject(DataRowViewArray array)
        {
            // Wraps this wrapper itself in the ClrObject, unlike AsClrObject, which wraps the
            // inner array. The ClrObject constructor recognises this shape and shares the same
            // array back.
            return (array == null) ? null : new VallaRel.ClrObject(array);
        }
        //------------------------------------------ OPERATOR 13 [END]  


        #endregion  


        //------------------------------------------D.3-----------------------------
        #region ---[ Properties - Public ]---------

        #region === PROPERTIES PUBLIC 



        //------------------------------------------D.10-----------------------------

        //------------------------------------------ PROPERTY 1 [BEG]  
        /// <summary>
        /// Executes `IsFixedSize` member of the native object with its associated args.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // A managed array always reports true here.
                return this._array.IsFixedSize;
            }
        }
        //------------------------------------------ PROPERTY 1 [END]  


        //------------------------------------------ PROPERTY 2 [BEG]  
        /// <summary>
        /// Executes `IsReadOnly` member of the native object with its associated args.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // A managed array always reports false, even though its length is fixed.
                return this._array.IsReadOnly;
            }
        }
        //------------------------------------------ PROPERTY 2 [END]  


        //------------------------------------------ PROPERTY 3 [BEG]  
        /// <summary>
        /// Executes `IsSynchronized` member of the native object with its associated args.
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                // A managed array reports false. Callers that share the array across threads must
                // lock SyncRoot themselves.
                return this._array.IsSynchronized;
            }
        }
        //------------------------------------------ PROPERTY 3 [END]  


        //------------------------------------------ PROPERTY 4 [BEG]  
        /// <summary>
        /// Executes `Length` member of the native object with its associated args.
        /// </summary>
        [DispId(3)]
        public Int32 Length
        {
            get
            {
                // Equals LongLength whenever the count fits in Int32, so for a 3-element array
                // both report 3.
                return this._array.Length;
            }
        }
        //------------------------------------------ PROPERTY 4 [END]  


        //------------------------------------------ PROPERTY 5 [BEG]  
        /// <summary>
        /// Executes `LongLength` member of the native object with its associated args.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return this._array.LongLength;
            }
        }
        //------------------------------------------ PROPERTY 5 [END]  


        //------------------------------------------ PROPERTY 6 [BEG]  
        /// <summary>
        /// Executes `Rank` member of the native object with its associated args.
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                // Always 1, because the field is declared as a one-dimensional array.
                return this._array.Rank;
            }
        }
        //------------------------------------------ PROPERTY 6 [END]  


        //------------------------------------------ PROPERTY 7 [BEG]  
        /// <summary>
        /// Executes `SyncRoot` member of the native object with its associated args.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For an array this is the array itself, so locking it locks the same object other
                // holders of the array see.
                return this._array.SyncRoot;
            }
        }
        //------------------------------------------ PROPERTY 7 [END]  



        //------------------------------------------ PROPERTY 7 [BEG]  
        /// <summary>
        /// Executes `SyncRoot` member of the native object with its associated args and wraps it into a clr object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object as SyncRoot, wrapped for callers that can only handle
                // ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }
        //------------------------------------------ PROPERTY 7 [END]  







        //------------------------------------------ PROPERTY 8 [BEG]  
        [DispId(8)]
        public VallaRel.Data.DataRowView this[int Index]
        {
            get
            {
                // Zero-based. An index outside 0 to Length-1 throws IndexOutOfRangeException from
                // GetValue.
                return GetValue(Index);
            }
            set
            {
                // The argument order flips because SetValue takes the value first and the index
                // second.
                SetValue(value, Index);
            }
        }
        //------------------------------------------ PROPERTY 8 [END]  

        #endregion

        #endregion  

        //------------------------------------------D.3-----------------------------
        #region ---[ Private Fields / Private Properties ]-------

        #region ===   FIELDS PRIVATE 

        private System.Data.DataRowView[] _array;

        #endregion  

        #endregion  

        //METHOD-SECTION

        //------------------------------------------D.3-----------------------------
        #region ---[ Methods RAPI ]-------

        //------------------------------------------ METHOD 1 [BEG]  
        [DispId(9)]
        public Int32 BinarySearch(VallaRel.Data.DataRowView value)
        {
            // The array must already be sorted by the same default comparison, or the result is
            // meaningless. It returns the match index, or the bitwise complement of the insertion
            // point. For example, a value larger than all 3 elements gives ~3 = -4. The default
            // comparison needs the elements to implement IComparable, otherwise
            // InvalidOperationException is thrown.
            return System.Array.BinarySearch(this._array, (System.Data.DataRowView)value);
        }
        //------------------------------------------ METHOD 1 [END]  


        //------------------------------------------ METHOD 2 [BEG]  
        [DispId(10)]
        public Int32 BinarySearch(VallaRel.Data.DataRowView value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison, with the same IComparable
            // requirement. The array must be sorted by this same comparer.
            return System.Array.BinarySearch(this._array, (System.Data.DataRowView)value, comparer == null ? null : comparer.AsObject);
        }
        //------------------------------------------ METHOD 2 [END]  


        //------------------------------------------ METHOD 3 [BEG]  
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, VallaRel.Data.DataRowView value)
        {
            // Searches only elements index to index+length-1. A negative result is the complement
            // of an insertion point within that range, so ~result still indexes the whole array.
            return System.Array.BinarySearch(this._array, index, length, (System.Data.DataRowView)value);
        }
        //------------------------------------------ METHOD 3 [END]  


        //------------------------------------------ METHOD 4 [BEG]  
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, VallaRel.Data.DataRowView value, VallaRel.Collections.IComparer comparer)
        {
            // A range search with a custom comparer. The range must be sorted by that comparer,
            // and null means the default comparison.
            return System.Array.BinarySearch(this._array, index, length, (System.Data.DataRowView)value, comparer == null ? null : comparer.AsObject);
        }
        //------------------------------------------ METHOD 4 [END]  


        //------------------------------------------ METHOD 5 [BEG]  
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the slots index to index+length-1 to null. The array keeps its length. A range
            // past the end throws ArgumentException.
            System.Array.Clear(this._array, index, length);
        }
        //------------------------------------------ METHOD 5 [END]  



        //------------------------------------------ METHOD 6 [BEG]  

        [DispId(14)]
        public new VallaRel.Data.DataRowViewArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataRowViewArray((System.Data.DataRowView[])_array?.Clone());
        }
        //------------------------------------------ METHOD 6 [END]  



        //------------------------------------------ METHOD 7 [BEG]  
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, VallaRel.Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Either the whole range is copied or nothing changes. Types that would need casting
            // or boxing are rejected up front instead of failing part-way.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        //------------------------------------------ METHOD 7 [END]  


        //------------------------------------------ METHOD 8 [BEG]  
        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, Int32 length)
        {
            // Always copies from index 0 of this array into index 0 of the destination. length
            // must not exceed either array's size.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }
        //------------------------------------------ METHOD 8 [END]  



        //------------------------------------------ METHOD 9 [BEG]  
        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, Int64 length)
        {
            // The Int64 length form lets callers pass 64-bit counts. The count must still fit
            // within both arrays.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }
        //------------------------------------------ METHOD 9 [END]  


        //------------------------------------------ METHOD 10 [BEG]  
        [DispId(18)]
        public void Copy(Int32 sourceIndex, VallaRel.Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Overlapping ranges are handled correctly only when the destination is this same
            // array, as System.Array.Copy does.
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        //------------------------------------------ METHOD 10 [END]  



        //------------------------------------------ METHOD 11 [BEG]  
        [DispId(19)]
        public void Copy(Int64 sourceIndex, VallaRel.Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // 64-bit offsets and count. Each value must still fit in Int32, because the array
            // cannot be larger than that.
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        //------------------------------------------ METHOD 11 [END]  


        //------------------------------------------ METHOD 12 [BEG]  
        [DispId(20)]
        public void CopyTo(VallaRel.Array array, Int32 index)
        {
            // Copies every element starting at destination slot index. The destination needs at
            // least index+Length slots, otherwise ArgumentException is thrown.
            this._array.CopyTo((System.Array)array, index);
        }
        //------------------------------------------ METHOD 12 [END]  



        //------------------------------------------ METHOD 13 [BEG]  
        [DispId(21)]
        public void CopyTo(VallaRel.Array array, Int64 index)
        {
            // Same as the Int32 overload, taking a 64-bit destination index.
            this._array.CopyTo((System.Array)array, index);
        }
        //------------------------------------------ METHOD 13 [END]  


        //------------------------------------------ METHOD 14 [BEG]  
        /// <summary>
        /// 
        /// Wraps argument into a neutral ZENNOMEX data type handler, based on VallaRel.
        /// RAPI: (System.Collections.IEnumerator)_array.GetEnumerator()
        /// </summary>

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Every call returns a new enumerator, which starts before the first element and
            // reflects slot writes made while enumerating.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }
        //------------------------------------------ METHOD 14 [END]  





        //------------------------------------------ METHOD 16 [BEG]  
        /// <summary>
        /// 
        /// Wraps argument into a neutral ZENNOMEX data type handler, based on VallaRel.
        /// RAPI: (System.ICloneable)_array
        /// </summary>

        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            // Wraps the array itself, so Clone through the result gives a shallow copy of the
            // DataRowView references.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(this._array);
        }
        //------------------------------------------ METHOD 16 [END]  



        //------------------------------------------ METHOD 17 [BEG]  
        /// <summary>
        /// 
        /// Wraps argument into a neutral ZENNOMEX data type handler, based on VallaRel.
        /// RAPI: (System.Collections.IList)_array
        /// </summary>

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // Wraps the same array, so IList writes land in this wrapper's slots. Add, Insert and
            // Remove throw NotSupportedException because an array is fixed-size.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }
        //------------------------------------------ METHOD 17 [END]  





        //------------------------------------------ METHOD 19 [BEG]  
        /// <summary>
        /// 
        /// Wraps argument into a neutral ZENNOMEX data type handler, based on VallaRel.
        /// RAPI: (System.Collections.ICollection)_array
        /// </summary>

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Exposes the same array through the collection interface, with Count equal to Length.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }
        //------------------------------------------ METHOD 19 [END]  



        //------------------------------------------ METHOD 20 [BEG]  
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid. Any other value throws IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }
        //------------------------------------------ METHOD 20 [END]  



        //------------------------------------------ METHOD 21 [BEG]  
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return this._array.GetLongLength(dimension);
        }
        //------------------------------------------ METHOD 21 [END]  



        //------------------------------------------ METHOD 22 [BEG]  
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // Always 0 for dimension 0, since the array is a zero-based vector.
            return this._array.GetLowerBound(dimension);
        }
        //------------------------------------------ METHOD 22 [END]  



        //------------------------------------------ METHOD 23 [BEG]  
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // Equals Length - 1, so an empty array returns -1.
            return this._array.GetUpperBound(dimension);
        }
        //------------------------------------------ METHOD 23 [END]  


        //------------------------------------------ METHOD 24 [BEG]  
        [DispId(30)]
        public VallaRel.Data.DataRowView GetValue(Int32 index)
        {
            // Array.GetValue returns object, so the value is cast back before it is converted to
            // the wrapper type.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue(index);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 24 [END]  


        //------------------------------------------ METHOD 25 [BEG]  
        [DispId(31)]
        public VallaRel.Data.DataRowView GetValue(Int64 index)
        {
            // A 64-bit index must still lie within 0 to Length-1.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue(index);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 25 [END]  


        //------------------------------------------ METHOD 26 [BEG]  
        [DispId(32)]
        public VallaRel.Data.DataRowView GetValue(VallaRel.Int32Array indices)
        {
            // The index array must contain exactly one element, because the rank is 1. Any other
            // count throws ArgumentException.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue((System.Int32[])indices);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 26 [END]  


        //------------------------------------------ METHOD 27 [BEG]  
        [DispId(33)]
        public VallaRel.Data.DataRowView GetValue(VallaRel.Int64Array indices)
        {
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue((System.Int64[])indices);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 27 [END]  



        //------------------------------------------ METHOD 28 [BEG]  
        [DispId(34)]
        public VallaRel.Data.DataRowView GetValue(Int32 index1, Int32 index2)
        {
            // Two indices mean rank 2, so this overload always throws ArgumentException on this
            // one-dimensional array.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue(index1, index2);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 28 [END]  


        //------------------------------------------ METHOD 29 [BEG]  
        [DispId(35)]
        public VallaRel.Data.DataRowView GetValue(Int64 index1, Int64 index2)
        {
            // Always throws ArgumentException here, because the array has rank 1.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue(index1, index2);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 29 [END]  


        //------------------------------------------ METHOD 30 [BEG]  
        [DispId(36)]
        public VallaRel.Data.DataRowView GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            // Three indices do not match rank 1, so ArgumentException is always thrown.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue(index1, index2, index3);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 30 [END]  


        //------------------------------------------ METHOD 31 [BEG]  
        [DispId(37)]
        public VallaRel.Data.DataRowView GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            // Always throws ArgumentException for this one-dimensional array.
            System.Data.DataRowView _GetValue = (System.Data.DataRowView)this._array.GetValue(index1, index2, index3);

            return (VallaRel.Data.DataRowView)_GetValue;
        }
        //------------------------------------------ METHOD 31 [END]  



        //------------------------------------------ METHOD 32 [BEG]  
        [DispId(38)]
        public Int32 IndexOf(VallaRel.Data.DataRowView value)
        {
            // Matches by Equals in a linear scan and needs no sorting. Returns -1 when the value
            // is absent, including on an empty array.
            return System.Array.IndexOf(this._array, (System.Data.DataRowView)value);
        }
        //------------------------------------------ METHOD 32 [END]  



        //------------------------------------------ METHOD 33 [BEG]  
        [DispId(39)]
        public Int32 IndexOf(VallaRel.Data.DataRowView value, Int32 startIndex)
        {
            // Scans from startIndex to the end. startIndex equal to Length is allowed and returns
            // -1.
            return System.Array.IndexOf(this._array, (System.Data.DataRowView)value, startIndex);
        }
        //------------------------------------------ METHOD 33 [END]  



        //------------------------------------------ METHOD 34 [BEG]  
        [DispId(40)]
        public Int32 IndexOf(VallaRel.Data.DataRowView value, Int32 startIndex, Int32 count)
        {
            // Scans count elements starting at startIndex. startIndex+count must not exceed
            // Length.
            return System.Array.IndexOf(this._array, (System.Data.DataRowView)value, startIndex, count);
        }
        //------------------------------------------ METHOD 34 [END]  

        //------------------------------------------ METHOD 35 [BEG]  

        [DispId(41)]
        public void Initialize()
        {
            // Runs value-type default constructors only, so it has no effect on an array of
            // DataRowView references.
            this._array.Initialize();
        }
        //------------------------------------------ METHOD 35 [END]  



        //------------------------------------------ METHOD 36 [BEG]  
        [DispId(42)]
        public Int32 LastIndexOf(VallaRel.Data.DataRowView value)
        {
            // Scans backward from the last element and returns the highest matching index, or -1
            // when there is none.
            return System.Array.LastIndexOf(this._array, (System.Data.DataRowView)value);
        }
        //------------------------------------------ METHOD 36 [END]  


        //------------------------------------------ METHOD 37 [BEG]  
        [DispId(43)]
        public Int32 LastIndexOf(VallaRel.Data.DataRowView value, Int32 startIndex)
        {
            // Scans backward from startIndex down to 0.
            return System.Array.LastIndexOf(this._array, (System.Data.DataRowView)value, startIndex);
        }
        //------------------------------------------ METHOD 37 [END]  


        //------------------------------------------ METHOD 38 [BEG]  
        [DispId(44)]
        public Int32 LastIndexOf(VallaRel.Data.DataRowView value, Int32 startIndex, Int32 count)
        {
            // Scans count elements backward ending at startIndex. For example, startIndex 5 and
            // count 3 check 5, 4 and 3.
            return System.Array.LastIndexOf(this._array, (System.Data.DataRowView)value, startIndex, count);
        }
        //------------------------------------------ METHOD 38 [END]  



        //------------------------------------------ METHOD 39 [BEG]  
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of this array sees the new order.
            System.Array.Reverse(this._array);
        }
        //------------------------------------------ METHOD 39 [END]  



        //------------------------------------------ METHOD 40 [BEG]  
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only index to index+length-1. For example, index 1 and length 3 on
            // [a,b,c,d,e] gives [a,d,c,b,e].
            System.Array.Reverse(this._array, index, length);
        }
        //------------------------------------------ METHOD 40 [END]  



        //------------------------------------------ METHOD 41 [BEG]  
        [DispId(47)]
        public void SetValue(VallaRel.Data.DataRowView value, Int32 index)
        {
            // Writes into the shared array in place. Null is allowed.
            this._array.SetValue((System.Data.DataRowView)value, index);
        }
        //------------------------------------------ METHOD 41 [END]  



        //------------------------------------------ METHOD 42 [BEG]  
        [DispId(48)]
        public void SetValue(VallaRel.Data.DataRowView value, Int64 index)
        {
            this._array.SetValue((System.Data.DataRowView)value, index);
        }
        //------------------------------------------ METHOD 42 [END]  



        //------------------------------------------ METHOD 43 [BEG]  
        [DispId(49)]
        public void SetValue(VallaRel.Data.DataRowView value, VallaRel.Int32Array indices)
        {
            // The index array must have exactly one element to match rank 1.
            this._array.SetValue((System.Data.DataRowView)value, (System.Int32[])indices);
        }
        //------------------------------------------ METHOD 43 [END]  



        //------------------------------------------ METHOD 44 [BEG]  
        [DispId(50)]
        public void SetValue(VallaRel.Data.DataRowView value, VallaRel.Int64Array indices)
        {
            this._array.SetValue((System.Data.DataRowView)value, (System.Int64[])indices);
        }
        //------------------------------------------ METHOD 44 [END]  



        //------------------------------------------ METHOD 45 [BEG]  
        [DispId(51)]
        public void SetValue(VallaRel.Data.DataRowView value, Int32 index1, Int32 index2)
        {
            // Always throws ArgumentException, because the array has rank 1.
            this._array.SetValue((System.Data.DataRowView)value, index1, index2);
        }
        //------------------------------------------ METHOD 45 [END]  



        //------------------------------------------ METHOD 46 [BEG]  
        [DispId(52)]
        public void SetValue(VallaRel.Data.DataRowView value, Int64 index1, Int64 index2)
        {
            this._array.SetValue((System.Data.DataRowView)value, index1, index2);
        }
        //------------------------------------------ METHOD 46 [END]  



        //------------------------------------------ METHOD 47 [BEG]  
        [DispId(53)]
        public void SetValue(VallaRel.Data.DataRowView value, Int32 index1, Int32 index2, Int32 index3)
        {
            this._array.SetValue((System.Data.DataRowView)value, index1, index2, index3);
        }
        //------------------------------------------ METHOD 47 [END]  



        //------------------------------------------ METHOD 48 [BEG]  
        [DispId(54)]
        public void SetValue(VallaRel.Data.DataRowView value, Int64 index1, Int64 index2, Int64 index3)
        {
            this._array.SetValue((System.Data.DataRowView)value, index1, index2, index3);
        }
        //------------------------------------------ METHOD 48 [END]  



        //------------------------------------------ METHOD 49 [BEG]  
        [DispId(55)]
        public void Sort()
        {
            // The default comparison needs the elements to implement IComparable. The sort is
            // unstable, so equal elements may change order.
            System.Array.Sort(this._array);
        }
        //------------------------------------------ METHOD 49 [END]  



        //------------------------------------------ METHOD 50 [BEG]  
        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            // Sorts the two given arrays and never touches this wrapper's array. items is
            // reordered to follow keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        //------------------------------------------ METHOD 50 [END]  



        //------------------------------------------ METHOD 51 [BEG]  
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // Passing null uses the default comparison. The sort is in place and unstable.
            System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }
        //------------------------------------------ METHOD 51 [END]  



        //------------------------------------------ METHOD 52 [BEG]  
        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            // Acts only on the keys and items arrays and ignores this wrapper's contents.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        //------------------------------------------ METHOD 52 [END]  


        //------------------------------------------ METHOD 53 [BEG]  
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only index to index+length-1 and leaves the other slots in place.
            System.Array.Sort(this._array, index, length);
        }
        //------------------------------------------ METHOD 53 [END]  



        //------------------------------------------ METHOD 54 [BEG]  
        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, Int32 index, Int32 length)
        {
            // A range sort of the external keys and items arrays. This wrapper's array is not
            // involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        //------------------------------------------ METHOD 54 [END]  



        //------------------------------------------ METHOD 55 [BEG]  
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            // A range sort with an optional comparer, where null means the default comparison.
            System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
        }
        //------------------------------------------ METHOD 55 [END]  



        //------------------------------------------ METHOD 56 [BEG]  
        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            // A range sort of the external arrays with an optional comparer, leaving this
            // wrapper's array alone.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        //------------------------------------------ METHOD 56 [END]  

        /// <summary>
        /// Executes `GetType(` member of the native object with its associated args.
        /// </summary>
        [DispId(63)]
        public new VallaRel.Type GetType()
        {
            // Reports the array type DataRowView[] and not this wrapper.
            return (VallaRel.Type)_array.GetType();
        }

        //------------------------------------------D.3-----------------------------

        //------------------------------------------ METHOD 32 [BEG]  
        /// <summary>
        /// Gets the underlying .NET object of the clr object.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }
        //------------------------------------------ METHOD 32 [END]  

        
        //------------------------------------------ METHOD 37 [BEG]  
        /// <summary>
        /// Method that returns an opaque pointer on the "native" .NET object.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        //------------------------------------------ METHOD 37 [END]  

        
        //------------------------------------------ METHOD 50 [BEG]  
        /// <summary>
        /// Method that wraps the native object into a clr object.
        /// That returns inverse process of IClrObject::Unwrap.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner array, unlike the ClrObject operator, which wraps this wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        //------------------------------------------ METHOD 50 [END]  



        //------------------------------------------ METHOD 15 [BEG]  
        /// <summary>
        /// 
        /// Wraps argument into a neutral ZENNOMEX data type handler, based on VallaRel.
        /// RAPI: (System.Array)_array
        /// </summary>

        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            // Wraps the same array reference, so changes through the result affect this wrapper.
            return (VallaRel.Array)(System.Array)this._array;
        }
        //------------------------------------------ METHOD 15 [END]  



        //------------------------------------------ METHOD 18 [BEG]  
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Replaces the field with a new array, except when the size is unchanged. Arrays
            // obtained earlier through Unwrap, AsArray or Clone keep the old length. Growing pads
            // with null and shrinking drops the tail, for example 5 resized to 3 keeps slots 0 to
            // 2. A negative size throws.
            System.Array.Resize(ref this._array, newSize);
        }
        //------------------------------------------ METHOD 18 [END]  


        /// <summary>
        /// Gets the type of this wrapper object.
        /// </summary>
        [DispId(69)]
        public VallaRel.Type GetWrappedType()
        {
            // Always this wrapper class, because base.GetType is object.GetType.
            return (VallaRel.Type)base.GetType();
        }



        //------------------------------------------ METHOD 57 [BEG]  
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The view reads the current array, so later slot writes show through it. A later
            // Resize is not seen, because the view keeps the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Data.DataRowView>(this._array));
        }
        //------------------------------------------ METHOD 57 [END]  

        //------------------------------------------ METHOD 58 [BEG]  
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The lambda is never null, and it unwraps match again for every element. An empty
            // array returns false without calling match at all.
            return System.Array.Exists(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 58 [END]  


        //------------------------------------------ METHOD 59 [BEG]  
        [DispId(72)]
        public VallaRel.Data.DataRowView Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when none match or the array is empty.
            return (VallaRel.Data.DataRowView)System.Array.Find(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 59 [END]  


        //------------------------------------------ METHOD 60 [BEG]  
        [DispId(73)]
        public VallaRel.Data.DataRowViewArray FindAll(GenericPredicate match)
        {
            // Returns a new array holding only the matches, not a view. It may be empty, but it is
            // never null.
            return (VallaRel.Data.DataRowViewArray)System.Array.FindAll(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 60 [END]  


        //------------------------------------------ METHOD 61 [BEG]  
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 61 [END]  


        //------------------------------------------ METHOD 62 [BEG]  
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end. startIndex equal to Length is valid and returns
            // -1.
            return System.Array.FindIndex(this._array, startIndex, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 62 [END]  


        //------------------------------------------ METHOD 63 [BEG]  
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Checks count elements starting at startIndex. Their sum must not exceed Length.
            return System.Array.FindIndex(this._array, startIndex, count, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 63 [END]  


        //------------------------------------------ METHOD 64 [BEG]  
        [DispId(77)]
        public VallaRel.Data.DataRowView FindLast(GenericPredicate match)
        {
            // Scans from the end and returns null when nothing matches.
            return (VallaRel.Data.DataRowView)System.Array.FindLast(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 64 [END]  


        //------------------------------------------ METHOD 65 [BEG]  
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // Returns the highest matching index, or -1 when there is none.
            return System.Array.FindLastIndex(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 65 [END]  


        //------------------------------------------ METHOD 66 [BEG]  
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex down to 0.
            return System.Array.FindLastIndex(this._array, startIndex, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 66 [END]  


        //------------------------------------------ METHOD 67 [BEG]  
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Scans count elements backward ending at startIndex.
            return System.Array.FindLastIndex(this._array, startIndex, count, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 67 [END]  


        //------------------------------------------ METHOD 68 [BEG]  
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs in index order. The action is unwrapped again for each element, and an empty
            // array never invokes it.
            System.Array.ForEach(this._array, (System.Data.DataRowView a) => { ((System.Action<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
        //------------------------------------------ METHOD 68 [END]  


        //------------------------------------------ METHOD 69 [BEG]  
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element fails the predicate.
            return System.Array.TrueForAll(this._array, (System.Data.DataRowView a) => { return ((System.Predicate<System.Data.DataRowView>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        //------------------------------------------ METHOD 69 [END]  




        #endregion   

    }




}    
