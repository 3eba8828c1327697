using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Xml;
using VallaRel.Xml.Schema;

namespace VallaRel.Windows.Forms
{
using System;
using System.Collections;

using System.Runtime.InteropServices;
using Array = VallaRel.Array;

/// <include file='doc\Array.uex' path='docs/doc[@for="Array"]/*' />
/// <devdoc>
///    <para>An array <see cref='VallaRel.Unspecified.Array'/>.</para>
///    <para>Provides methods for creating, manipulating, searching, and sorting arrays.</para>
/// </devdoc>
[ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true)] [Guid("BCBA610F-81A5-4B0F-A69E-35C83CC5F4D4")]
public class DataGridTableStyleArray : IClrObject {
   /// <summary>
   /// Backing store for every member below. Constructors may share it with the caller or with
   /// another wrapper, so writes through this class are seen by every holder of the same array.
   /// </summary>
   private System.Windows.Forms.DataGridTableStyle[] _array;

   /// <summary>
   /// The cast throws InvalidCastException unless the argument really is a DataGridTableStyle array
   /// (or an array covariantly assignable to one). A null argument passes the cast and leaves
   /// _array null, so later members then throw NullReferenceException.
   /// </summary>
   public DataGridTableStyleArray(System.Array array) {
      _array = (System.Windows.Forms.DataGridTableStyle[])(object)array;
   }

   /// <summary>
   /// Stores the caller's array by reference without copying, so later changes through either side
   /// are seen by both.
   /// </summary>
   public DataGridTableStyleArray(System.Windows.Forms.DataGridTableStyle[] array) {
      _array = array;
   }

   /// <summary>
   /// Elements start as null. A negative Capacity makes the array creation throw OverflowException.
   /// </summary>
   public DataGridTableStyleArray(Int32 Capacity) {
      _array = new System.Windows.Forms.DataGridTableStyle[Capacity];
   }

   /// <summary>
   /// Accepts three shapes of input. Another wrapper shares that wrapper's backing array. An array
   /// is unwrapped and cast. Any other value becomes a one-element array.
   /// </summary>
   public DataGridTableStyleArray(ClrObject array) {
      // This test must come before IsArray so that an existing wrapper shares its array instead of
      // being treated as a single element.
      if ((array.Unwrap() is
           VallaRel.Windows.Forms.DataGridTableStyleArray)) {
         // Both wrappers now point at one array. Resize on either replaces only that wrapper's
         // reference, after which the two stop sharing.
         _array = (array.Unwrap() as
                   VallaRel.Windows.Forms.DataGridTableStyleArray)._array;
      } else if (array.IsArray) {
         _array =
           (System.Windows.Forms.DataGridTableStyle[])(object)ClrUtils
             .UnWrapArray(array);
      } else {
         // A value that is not a DataGridTableStyle makes this cast throw, so the constructor
         // fails rather than storing a mismatched element.
         _array = new System.Windows.Forms.DataGridTableStyle[] {
             (System.Windows.Forms.DataGridTableStyle)array.Unwrap()
         };
      }
   }

   /// <summary>
   /// Clears only this object's reference. The array itself stays reachable from any other holder.
   /// </summary>
   ~DataGridTableStyleArray() {
      _array = null;
   }

   /// <summary>
   /// Null stays null, so a missing array never becomes a wrapper whose members would all throw.
   /// </summary>
   public static implicit operator DataGridTableStyleArray(
        System.Windows.Forms.DataGridTableStyle[] array) {
      if (array == null) {
         return null;
      }

      return new DataGridTableStyleArray(array);
   }

   /// <summary>
   /// Returns the live backing array, not a copy.
   /// </summary>
   public static implicit operator System.Windows.Forms.DataGridTableStyle[](
        VallaRel.Windows.Forms.DataGridTableStyleArray array) {
      if (array == null) {
         return null;
      }

      return array._array;
   }

   /// <summary>
   /// Null maps to null here. A non-null value goes through the three-way constructor above.
   /// </summary>
   public static implicit operator DataGridTableStyleArray(ClrObject array) {
      if (array == null) {
         return null;
      }

      return new DataGridTableStyleArray(array);
   }

   public static implicit operator ClrObject(
        VallaRel.Windows.Forms.DataGridTableStyleArray array) {
      if (array == null) {
         return null;
      }

      return new ClrObject(array);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.IsFixedSize"]/*' />
   /// <devdoc>
   ///    <para>Gets a value indicating whether the <see cref='VallaRel.Unspecified.Array'/> has a fixed size.</para>
   /// </devdoc>

   [DispId(0)]  public
   Boolean IsFixedSize {
      // Always true for a single-dimensional CLR array. Resize still works because it swaps in a
      // new array rather than growing this one.
      get {
         return _array.IsFixedSize; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.IsReadOnly"]/*' />
   /// <devdoc>
   ///    <para>Gets a value indicating whether the <see cref='VallaRel.Unspecified.Array'/> is
   ///       read-only.</para>
   /// </devdoc>

   [DispId(1)]  public
   Boolean IsReadOnly {
      // Always false for a plain CLR array. AsReadOnly is the member that gives a read-only view.
      get {
         return _array.IsReadOnly; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.IsSynchronized"]/*' />
   /// <devdoc>
   ///    <para>Gets a value indicating whether access to the <see cref='VallaRel.Unspecified.Array'/>
   ///       is synchronized (thread-safe).</para>
   /// </devdoc>

   [DispId(2)]  public
   Boolean IsSynchronized {
      get {
         return _array.IsSynchronized; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Length"]/*' />
   /// <devdoc>
   ///    <para>Gets the number of
   ///       elements contained in the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>

   [DispId(3)]  public
   Int32 Length {
      get {
         return _array.Length; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.LongLength"]/*' />
   /// <devdoc>
   ///    <para>Gets the number of
   ///       elements contained in the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>

   [DispId(4)]  public
   Int64 LongLength {
      // Widened from Length. This matches the array's own LongLength for any length an Int32 can
      // hold.
      get {
         return _array.Length; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Rank"]/*' />
   /// <devdoc>
   ///    <para>Gets the rank (number of dimensions) of the <see cref='VallaRel.Unspecified.Array'/>.</para>
   ///    <para>For example, a one-dimensional array returns 1, a two-dimensional array returns 
   ///       2, etc.</para>
   /// </devdoc>

   [DispId(5)]  public
   Int32 Rank {
      get {
         return _array.Rank; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SyncRoot"]/*' />
   /// <devdoc>
   ///    <para>Gets an object that can be used to synchronize access to the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>

   [DispId(6)]  public
   object SyncRoot {
      get {
         return _array.SyncRoot; }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SyncRoot_"]/*' />
   /// <devdoc>
   ///    <para>Gets an object that can be used to synchronize access to the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(7)]  public
   ClrObject SyncRoot_ {
      get {
         // Same object as SyncRoot, wrapped as a ClrObject so late-bound clients can hold it.
         return ClrUtils.AsClrObject(_array.SyncRoot); }
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.this"]/*' />
   /// <devdoc>
   /// <para>Gets and sets the value at the specified index in the array.</para>
   /// </devdoc>
   [System.Runtime.InteropServices.DispId(8)]
   public VallaRel.Windows.Forms.DataGridTableStyle this[Int32 Index] {
      // The indexer routes through GetValue and SetValue, so it follows the same bounds checks and
      // casts.
      get {
         return GetValue(Index); }
      set {
         SetValue(value, Index); }
   }

   #region Methods

   [DispId(9)]  public
   Int32 BinarySearch(VallaRel.Windows.Forms.DataGridTableStyle value) {
      // The array must already be sorted by the default comparer. Otherwise the result has no
      // meaning. When there is no match, the result is the bitwise complement of the insertion
      // point: for example, ~2 = -3 means insert at index 2.
      return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridTableStyle)value);
   }

   [DispId(10)]  public
   Int32 BinarySearch(VallaRel.Windows.Forms.DataGridTableStyle value,
                      VallaRel.Collections.IComparer comparer) {
      // A null comparer falls back to the default comparison, so it is passed through rather than
      // rejected.
      return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridTableStyle)value,
                                       (null == comparer ? null : comparer
                                        .AsObject));
   }

   [DispId(11)]  public
   Int32 BinarySearch(Int32 index, Int32 length,
                      VallaRel.Windows.Forms.DataGridTableStyle value) {
      // Searches only from index to index + length - 1. For example, index 2 with length 3 covers
      // elements 2 to 4, and a miss still returns a complement relative to the whole array.
      return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridTableStyle)value);
   }

   [DispId(12)]  public
   Int32 BinarySearch(Int32 index, Int32 length,
                      VallaRel.Windows.Forms.DataGridTableStyle value,
                      VallaRel.Collections.IComparer comparer) {
      return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridTableStyle)value,
                                       (null == comparer ? null : comparer
                                        .AsObject));
   }

   // Clears (sets elements to 0 or null) a segment of elements in an
   // array.
   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Clear"]/*' />
   /// <devdoc>
   ///    <para>Clears the contents of an array.</para>
   /// </devdoc>
   [DispId(13)]  public
   void Clear(Int32 index, Int32 length) {
      // Sets the range to null. The array keeps its length.
      System.Array.Clear(_array, index, length);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Clone"]/*' />
   /// <devdoc>
   /// <para>Creates a copy of the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(14)]  public
   new VallaRel.Windows.Forms.DataGridTableStyleArray Clone() {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new DataGridTableStyleArray((System.Windows.Forms.DataGridTableStyle[])_array?.Clone());
   }

   // Copies a section of one array to another array. A length is specified
   // in the source array and destination array to ensure that we don't copy
   // too many elements into either.
   [DispId(15)]  public
   void ConstrainedCopy(Int32 sourceIndex, Array destinationArray,
                        Int32 destinationIndex, Int32 length) {
      // Either all elements are copied or none are. If a copy fails partway, the destination is
      // left unchanged.
      System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray,
                                   destinationIndex, length);
   }

   // Copies a section of one array to another array. A length is specified
   // but the source and destination arrays are considered 1-D.
   //
   [DispId(16)]  public
   void Copy(Array destinationArray, Int32 length) {
      // Copies from index 0 of both arrays. length must not exceed either array's length.
      System.Array.Copy(_array, (System.Array)destinationArray, length);
   }

   // Copies a section of one array to another array. A length is specified
   // but the source and destination arrays are considered 1-D.
   //
   [DispId(17)]  public
   void Copy(Array destinationArray, Int64 length) {
      System.Array.Copy(_array, (System.Array)destinationArray, length);
   }

   // Copies a section of one array to another array. A length is
   // specified to ensure that we don't copy too many elements into
   // either array.
   [DispId(18)]  public
   void Copy(Int32 sourceIndex, Array destinationArray,
             Int32 destinationIndex, Int32 length) {
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray,
                        destinationIndex, length);
   }

   // Copies a section of one array to another array. A length is
   // specified to ensure that we don't copy too many elements into
   // either array.
   [DispId(19)]  public
   void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex,
             Int64 length) {
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray,
                        destinationIndex, length);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.CopyTo"]/*' />
   /// <devdoc>
   /// <para>Copies a section of the <see cref='VallaRel.Unspecified.Array'/> to the destination
   /// array, starting at the specified index.</para>
   /// </devdoc>
   [DispId(20)]  public
   void CopyTo(Array array, Int32 index) {
      // index is where writing starts in the destination, not an offset in this array. The
      // destination needs at least index + Length elements.
      _array.CopyTo((System.Array)array, index);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.CopyTo"]/*' />
   /// <devdoc>
   /// <para>Copies a section of the <see cref='VallaRel.Unspecified.Array'/> to the destination
   /// array, starting at the specified index.</para>
   /// </devdoc>
   [DispId(21)]  public
   void CopyTo(Array array, Int64 index) {
      _array.CopyTo((System.Array)array, index);
   }

   [DispId(22)]  public
   VallaRel.Collections.IEnumerator AsIEnumerator() {
      // Wraps a fresh enumerator each call. Resize afterwards leaves it on the old array.
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array
                                                                 .GetEnumerator
                                                                   ());
   }

   [DispId(23)]  public
   ICloneable AsICloneable() {
      // The wrappers in this group wrap the backing array itself, so changes made through them
      // reach this object.
      return ClrUtils.Wrap<ICloneable>(_array);
   }

   [DispId(24)]  public
   VallaRel.Collections.IList AsIList() {
      return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
   }

   [DispId(25)]  public
   VallaRel.Collections.ICollection AsICollection() {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetLength"]/*' />
   /// <devdoc>
   ///    <para>Gets the number of elements in the specified dimension of the
   ///       <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(26)]  public
   Int32 GetLength(Int32 dimension) {
      // Only dimension 0 is valid for this single-dimensional array. Other values throw
      // IndexOutOfRangeException.
      return _array.GetLength(dimension);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetLongLength"]/*' />
   /// <devdoc>
   ///    <para>Gets the number of elements in the specified dimension of the
   ///       <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(27)]  public
   Int64 GetLongLength(Int32 dimension) {
      return _array.GetLongLength(dimension);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetLowerBound"]/*' />
   /// <devdoc>
   /// <para>Gets the lower bound of the specified dimension in the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(28)]  public
   Int32 GetLowerBound(Int32 dimension) {
      // Always 0 here because the backing array is a zero-based vector.
      return _array.GetLowerBound(dimension);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetUpperBound"]/*' />
   /// <devdoc>
   /// <para>Gets the upper bound of the specified dimension in the <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(29)]  public
   Int32 GetUpperBound(Int32 dimension) {
      // Equals Length - 1, and -1 when the array is empty.
      return _array.GetUpperBound(dimension);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the specified position in the
   /// one-dimensional <see cref='VallaRel.Unspecified.Array'/>.  The index is specified as
   /// an Int32.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(30)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(Int32 index) {
      // GetValue returns object, so the value is cast to the Windows Forms type first. The second
      // cast then goes through whatever conversion VallaRel.Windows.Forms.DataGridTableStyle
      // defines from that type.
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array.GetValue(index);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue1"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the specified position in the
   /// one-dimensional <see cref='VallaRel.Unspecified.Array'/>.  The index is specified as
   /// an Int64.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(31)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(Int64 index) {
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array.GetValue(index);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue2"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the given position.  The indices are specified as ints.
   /// The length of the indices array must equal the Rank of this instance,
   /// else an IllegalArgumentException will result.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(32)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(VallaRel.Int32Array
                                                          indices) {
      // The indices length must equal Rank, which is 1 here, so only one-element index arrays
      // succeed.
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array.GetValue((System.Int32[])indices);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue3"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the given position.  The indices are specified as Int64's.
   /// The length of the indices array must equal the Rank of this instance,
   /// else an IllegalArgumentException will result.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(33)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(VallaRel.Int64Array
                                                          indices) {
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array.GetValue((System.Int64[])indices);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue4"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the specified position in the two-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int32s.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(34)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(Int32 index1,
                                                          Int32 index2) {
      // The two- and three-index overloads require a matching Rank. On this single-dimensional
      // array they always throw ArgumentException.
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array
              .GetValue(index1, index2);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue5"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the specified position in the two-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int64s.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(35)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(Int64 index1,
                                                          Int64 index2) {
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array
              .GetValue(index1, index2);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue6"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the specified position in the three-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int32s.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(36)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(Int32 index1,
                                                          Int32 index2,
                                                          Int32 index3) {
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array
              .GetValue(index1, index2, index3);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.GetValue7"]/*' />
   /// <devdoc>
   /// <para>Gets the value at the specified position in the three-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int64s.</para>
   /// </devdoc>

   //CG: made public overload to return the typed value
   [DispId(37)]  public
   VallaRel.Windows.Forms.DataGridTableStyle GetValue(Int64 index1,
                                                          Int64 index2,
                                                          Int64 index3) {
      return (VallaRel.Windows.Forms.DataGridTableStyle)(System.Windows.Forms.DataGridTableStyle)_array
              .GetValue(index1, index2, index3);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.IndexOf"]/*' />
   /// <devdoc>
   ///         Searches the array for the specified value.
   ///    <para>Searches for the specified object and returns the index of the first
   ///       occurrence within the entire <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(38)]  public
   Int32 IndexOf(VallaRel.Windows.Forms.DataGridTableStyle value) {
      // Matches by Equals. Returns -1 when the value is not found.
      return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridTableStyle)value);
   }

   [DispId(39)]  public
   Int32 IndexOf(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int32 startIndex) {
      // Searches from startIndex to the end. A startIndex equal to Length is allowed and gives -1.
      return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridTableStyle)value, startIndex);
   }

   [DispId(40)]  public
   Int32 IndexOf(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int32 startIndex, Int32 count) {
      return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridTableStyle)value, startIndex, count);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Initialize"]/*' />
   /// <devdoc>
   ///    <para>
   ///       Initializes every element of the value-type <see cref='VallaRel.Unspecified.Array'/> by calling the default
   ///       constructor of the value type.
   ///    </para>
   /// </devdoc>
   [DispId(41)]  public
   void Initialize() {
      // Does nothing for reference-type elements such as these, so nulls stay null.
      _array.Initialize();
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.LastIndexOf"]/*' />
   /// <devdoc>
   /// <para>Searches for the specified object and returns the index of the last
   /// occurrence within the entire <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(42)]  public
   Int32 LastIndexOf(VallaRel.Windows.Forms.DataGridTableStyle value) {
      return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridTableStyle)value);
   }

   [DispId(43)]  public
   Int32 LastIndexOf(VallaRel.Windows.Forms.DataGridTableStyle value,
                     Int32 startIndex) {
      // Searches backward from startIndex toward 0.
      return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridTableStyle)value, startIndex);
   }

   [DispId(44)]  public
   Int32 LastIndexOf(VallaRel.Windows.Forms.DataGridTableStyle value,
                     Int32 startIndex, Int32 count) {
      // Covers count elements ending at startIndex: for example, startIndex 5 with count 3 checks
      // indices 5, 4 and 3.
      return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridTableStyle)value, startIndex, count);
   }

   // Reverses all elements of the given array. Following a call to this
   // method, an element previously located at index i will now be
   // located at index length - i - 1, where length is the
   // length of the array.
   [DispId(45)]  public
   void Reverse() {
      System.Array.Reverse(_array);
   }

   // Reverses the elements in a range of an array. Following a call to this
   // method, an element in the range given by index and count
   // which was previously located at index i will now be located at
   // index index + (index + count - i - 1).
   [DispId(46)]  public
   void Reverse(Int32 index, Int32 length) {
      // Example: index 1 with length 3 swaps elements 1 and 3, and element 2 stays in place.
      System.Array.Reverse(_array, index, length);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue"]/*' />
   /// <devdoc>
   /// <para>Sets a value to the element at the specified position in the
   /// one-dimensional <see cref='VallaRel.Unspecified.Array'/>.  The index is specified as
   /// an Int32.</para>
   /// </devdoc>
   [DispId(47)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int32 index) {
      // The value is converted to the Windows Forms type before storing. An index outside 0 to
      // Length - 1 throws IndexOutOfRangeException.
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value, index);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue1"]/*' />
   /// <devdoc>
   /// <para>Sets a value to the element at the specified position in the
   /// one-dimensional <see cref='VallaRel.Unspecified.Array'/>.  The index is specified as
   /// an Int64.</para>
   /// </devdoc>
   [DispId(48)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int64 index) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value, index);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue2"]/*' />
   /// <devdoc>
   /// <para>Sets the value at the given position.  The indices are specified as ints.
   /// The length of the indices array must equal the Rank of this instance,
   /// else an IllegalArgumentException will result.</para>
   /// </devdoc>
   [DispId(49)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 VallaRel.Int32Array indices) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value,
                      (System.Int32[])indices);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue3"]/*' />
   /// <devdoc>
   /// <para>Sets the value at the given position.  The indices are specified as Int64's.
   /// The length of the indices array must equal the Rank of this instance,
   /// else an IllegalArgumentException will result.</para>
   /// </devdoc>
   [DispId(50)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 VallaRel.Int64Array indices) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value,
                      (System.Int64[])indices);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue4"]/*' />
   /// <devdoc>
   /// <para>Sets the value at the specified position in the two-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int32s.</para>
   /// </devdoc>
   [DispId(51)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int32 index1, Int32 index2) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value, index1,
                      index2);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue5"]/*' />
   /// <devdoc>
   /// <para>Sets the value at the specified position in the two-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int64s.</para>
   /// </devdoc>
   [DispId(52)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int64 index1, Int64 index2) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value, index1,
                      index2);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue6"]/*' />
   /// <devdoc>
   /// <para>Sets the value at the specified position in the three-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int32s.</para>
   /// </devdoc>
   [DispId(53)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int32 index1, Int32 index2, Int32 index3) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value, index1,
                      index2, index3);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.SetValue7"]/*' />
   /// <devdoc>
   /// <para>Sets the value at the specified position in the three-dimensional
   /// <see cref='VallaRel.Unspecified.Array'/>.  The indices are specified as Int64s.</para>
   /// </devdoc>
   [DispId(54)]  public
   void SetValue(VallaRel.Windows.Forms.DataGridTableStyle value,
                 Int64 index1, Int64 index2, Int64 index3) {
      _array.SetValue((System.Windows.Forms.DataGridTableStyle)value, index1,
                      index2, index3);
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Sort"]/*' />
   /// <devdoc>
   /// <para>Sorts the objects in
   /// the provided <see cref='VallaRel.Unspecified.Array'/>.</para>
   /// </devdoc>
   [DispId(55)]  public
   void Sort() {
      // Needs elements that implement IComparable. Otherwise InvalidOperationException is thrown.
      // The sort is not stable.
      System.Array.Sort(_array);
   }

   // Sorts the elements of two arrays based on the keys in the first array.
   // Elements in the keys array specify the sort keys for corresponding
   // elements in the items array.
   [DispId(56)]  public
   void Sort(VallaRel.Array keys,
             VallaRel.Array items) {
      // Sorts the caller's arrays, not this instance's array.
      System.Array.Sort((System.Array)keys, (System.Array)items);
   }

   [DispId(57)]  public
   void Sort(VallaRel.Collections.IComparer comparer) {
      System.Array.Sort(_array, (null == comparer ? null : comparer.AsObject));
   }

   [DispId(58)]  public
   void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
      // Also acts only on keys and items. items may be null, and then only keys is sorted.
      System.Array.Sort((System.Array)keys, (System.Array)items,
                        (null == comparer ? null : comparer.AsObject));
   }

   [DispId(59)]  public
   void Sort(Int32 index, Int32 length) {
      // Sorts the range from index to index + length - 1 in place.
      System.Array.Sort(_array, index, length);
   }

   [DispId(60)]  public
   void Sort(Array keys, Array items, Int32 index, Int32 length) {
      System.Array.Sort((System.Array)keys, (System.Array)items, index,
                        length);
   }

   [DispId(61)]  public
   void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
      System.Array.Sort(_array, index, length,
                        (null == comparer ? null : comparer.AsObject));
   }

   [DispId(62)]  public
   void Sort(Array keys, Array items, Int32 index, Int32 length,
             VallaRel.Collections.IComparer comparer) {
      System.Array.Sort((System.Array)keys, (System.Array)items, index,
                        length,
                        (null == comparer ? null : comparer.AsObject));
   }

   #endregion
   #region From: Object

   #region Methods

   /// <include file='doc\Object.uex' path='docs/doc[@for="Object.GetType"]/*' />
   /// <devdoc>
   /// <para>Gets the <see cref='VallaRel.Unspecified.Type'/> instance that represents the <see cref='VallaRel.Unspecified.Object'/> instance.</para>
   /// </devdoc>

   //VS using "new" here because cross-language override is impossible
   [DispId(63)]  public new
   VallaRel.Type GetType() {
      // Reports the backing array's type, not the wrapper's. GetWrappedType gives the wrapper's
      // type.
      return (Type)_array.GetType();
   }

   #endregion
   #endregion
   #region From:System.Runtime.InteropServices._Array

   #region Methods

   [DispId(64)]  public
   object Unwrap() {
      return _array;
   }

   [DispId(65)]  public
   VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(_array);
   }

   [DispId(66)]  public
   ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_array);
   }

   [DispId(67)]  public
   Array AsArray() {
      // Converts the backing array through the VallaRel Array type's conversion. Nothing is copied
      // here.
      return (Array)_array;
   }

   #endregion
   #endregion
   #region From: VallaRel.Array

   #region Methods

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Resize"]/*' />
   /// <devdoc>
   ///    <para>
   ///       Sets the <see cref='VallaRel.Unspecified.Array'/> to
   ///       a new size.
   ///    </para>
   /// </devdoc>
   [DispId(68)]  public
   void Resize(Int32 newSize) {
      // Allocates a new array, copies min(old, new) elements, and rebinds only this wrapper.
      // Growing from 3 to 5 keeps 3 elements and adds 2 nulls. Other holders of the old array keep
      // it unchanged.
      System.Array.Resize(ref _array, newSize);
   }

   [DispId(69)]  public
   Type GetWrappedType() {
      // base.GetType gives this wrapper class's type, which is the reverse of GetType above.
      return (Type)base.GetType();
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.AsReadOnly"]/*' />
   /// <devdoc>
   ///    <para>
   ///       Returns a read-only <see cref='VallaRel.Unspecified.Array'/> wrapper for
   ///       the specified <see cref='VallaRel.Unspecified.Array'/>.
   ///    </para>
   /// </devdoc>
   [DispId(70)]  public
   VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
      // A live read-only view: later writes to this array show through it, but a later Resize does
      // not.
      return ClrUtils
              .Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Exists"]/*' />
   [DispId(71)]  public
   Boolean Exists(GenericPredicate match) {
      // The predicate is unwrapped inside the lambda, so it is unwrapped again for each element.
      // If it is not a Predicate of the Windows Forms type, the first call throws
      // InvalidCastException. An empty array never calls it.
      return System.Array
              .Exists(_array,
                      a =>             //CG: parenthesize unwrapped items
                      ((System.Predicate
                         <System.Windows.Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.Find"]/*' />
   [DispId(72)]  public
   VallaRel.Windows.Forms.DataGridTableStyle Find(GenericPredicate match) {
      // Returns null when no element matches, the same as for a stored null.
      return (VallaRel.Windows.Forms.DataGridTableStyle)System.Array
              .Find(_array,
                    a => //CG: parenthesize unwrapped items
                    ((System.Predicate
                       <System.Windows
                         .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindAll"]/*' />
   [DispId(73)]  public
   VallaRel.Windows.Forms.DataGridTableStyleArray FindAll(
                   GenericPredicate match) {
      // FindAll yields a new array. The cast converts it through the implicit operator, so the
      // result does not share storage with this instance.
      return (VallaRel.Windows.Forms.DataGridTableStyleArray)System.Array
              .FindAll(_array,
                       a => //CG: parenthesize unwrapped items
                       ((System.Predicate
                          <System.Windows
                            .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindIndex"]/*' />
   [DispId(74)]  public
   Int32 FindIndex(GenericPredicate match) {
      // Returns -1 when nothing matches.
      return System.Array
              .FindIndex(_array,
                         a => //CG: parenthesize unwrapped items
                         ((System.Predicate
                            <System.Windows
                              .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindIndex1"]/*' />
   [DispId(75)]  public
   Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
      return System.Array
              .FindIndex(_array, startIndex,
                         a => //CG: parenthesize unwrapped items
                         ((System.Predicate
                            <System.Windows
                              .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindIndex2"]/*' />
   [DispId(76)]  public
   Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
      // Checks count elements starting at startIndex. For example, startIndex 2 with count 3
      // checks 2 to 4.
      return System.Array
              .FindIndex(_array, startIndex, count,
                         a => //CG: parenthesize unwrapped items
                         ((System.Predicate
                            <System.Windows
                              .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindLast"]/*' />
   [DispId(77)]  public
   VallaRel.Windows.Forms.DataGridTableStyle FindLast(GenericPredicate match) {
      return (VallaRel.Windows.Forms.DataGridTableStyle)System.Array
              .FindLast(_array,
                        a => //CG: parenthesize unwrapped items
                        ((System.Predicate
                           <System.Windows
                             .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindLastIndex"]/*' />
   [DispId(78)]  public
   Int32 FindLastIndex(GenericPredicate match) {
      return System.Array
              .FindLastIndex(_array,
                             a => //CG: parenthesize unwrapped items
                             ((System.Predicate
                                <System.Windows
                                  .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindLastIndex1"]/*' />
   [DispId(79)]  public
   Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
      return System.Array
              .FindLastIndex(_array, startIndex,
                             a => //CG: parenthesize unwrapped items
                             ((System.Predicate
                                <System.Windows
                                  .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.FindLastIndex2"]/*' />
   [DispId(80)]  public
   Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
      // Checks count elements ending at startIndex, moving toward 0.
      return System.Array
              .FindLastIndex(_array, startIndex, count,
                             a => //CG: parenthesize unwrapped items
                             ((System.Predicate
                                <System.Windows
                                  .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.ForEach"]/*' />
   [DispId(81)]  public
   void ForEach(GenericAction action) {
      // The action runs in index order. If it throws, the remaining elements are skipped.
      System.Array
       .ForEach(_array,
                a => //CG: parenthesize unwrapped items
                ((System.Action
                   <System.Windows.Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(action))))(a));
   }

   /// <include file='doc\Array.uex' path='docs/doc[@for="Array.TrueForAll"]/*' />
   [DispId(82)]  public
   Boolean TrueForAll(GenericPredicate match) {
      // Returns true for an empty array without calling the predicate.
      return System.Array
              .TrueForAll(_array,
                          a => //CG: parenthesize unwrapped items
                          ((System.Predicate
                             <System.Windows
                               .Forms.DataGridTableStyle>)((VallaRel.Common.ClrUtils.UnwrapObject(match))))(a));
   }

   #endregion
   #endregion
}
}
