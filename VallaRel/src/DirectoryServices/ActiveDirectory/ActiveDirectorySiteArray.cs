/*
 * Wraps a one-dimensional array of System.DirectoryServices.ActiveDirectory.ActiveDirectorySite so
 * that its System.Array operations can be called through members that carry dispatch IDs and can
 * be passed around as VallaRel.ClrObject values. All state is the single _array field. The
 * constructors and implicit operators fill it, mostly by sharing the caller's array rather than
 * copying it, and nearly every member then forwards to System.Array or to the array itself.
 * Elements, comparers, predicates and actions arrive as VallaRel types and are cast or unwrapped
 * to framework types before each call. Because the array is shared, writes made through the
 * indexer, Sort, Reverse or Clear are seen by anyone holding the raw array, while Resize swaps in
 * a new array that earlier holders do not see.
 */
using System;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
  /// <summary>
  /// An array of <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySite" />
  /// </summary>
  public class ActiveDirectorySiteArray : IClrObject 
    {

    #region Constructors
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="array"></param>
    public ActiveDirectorySiteArray(System.Array array)
      {
      // The explicit array cast throws InvalidCastException unless the argument really is an array
      // of ActiveDirectorySite. A null argument passes the cast and leaves _array null, so later
      // member calls throw NullReferenceException.
      _array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[])array;
      }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="array"></param>
    public ActiveDirectorySiteArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[] array)
      {
      // Keeps the caller's array reference without copying, so both sides see each other's element
      // writes.
      _array = array;
      }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="Capacity"></param>
    public ActiveDirectorySiteArray(int Capacity)
      {
      // Every slot starts as null. A negative Capacity makes the array creation throw
      // OverflowException.
      _array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[Capacity];
      }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="array"></param>
    public ActiveDirectorySiteArray(VallaRel.ClrObject array)
      {
      // Three cases are tried in order. An ActiveDirectorySiteArray inside the ClrObject has its
      // array shared rather than copied. Any other array is unwrapped and cast, and the cast
      // throws InvalidCastException if the element type does not match. Anything else is treated
      // as a single site and placed in a one-element array. Unwrap is called again in each branch
      // that uses its result.
      if( array.Unwrap() is ActiveDirectorySiteArray)
        _array = (array.Unwrap() as ActiveDirectorySiteArray)._array;
      else if( array.IsArray)
        _array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[])VallaRel.Common.ClrUtils.UnWrapArray( (object)array);
      else
        _array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[] { (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)array.Unwrap() };
      }

    /// <summary>
    /// Destructor
    /// </summary>
    ~ActiveDirectorySiteArray()
      {
      _array = null;
      }
    #endregion
    #region Implciit Converters
    /// <summary>
    /// Converts simple array to <see cref="ActiveDirectorySiteArray"/>
    /// </summary>
    /// <param name="array"></param>
    /// <returns></returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage( "Usage", "CA2225:Operator overloads have named alternates" )]
    public static implicit operator ActiveDirectorySiteArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[] array)
      {
      // Maps null to null rather than to a wrapper with a null field; otherwise the array is
      // shared, not copied.
      if( array == null) return null;
      return new ActiveDirectorySiteArray( array);
      }

    /// <summary>
    /// Converts <see cref="ActiveDirectorySiteArray"/> to simple array
    /// </summary>
    /// <param name="array"></param>
    /// <returns></returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage( "Usage", "CA2225:Operator overloads have named alternates" )]
    public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[](ActiveDirectorySiteArray array)
      {
      if( array == null) return null;
      // Hands back the live field, so a caller who modifies the returned array modifies this
      // wrapper too.
      return array._array;
      }

    /// <summary>
    /// Converts cross domain <see cref="VallaRel.ClrObject"/> to <see cref="ActiveDirectorySiteArray"/>
    /// </summary>
    /// <param name="array"></param>
    /// <returns></returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage( "Usage", "CA2225:Operator overloads have named alternates" )]
    public static implicit operator ActiveDirectorySiteArray(VallaRel.ClrObject array)
      {
      // Casting null to ClrObject fixes the operand type of the comparison, so it resolves against
      // ClrObject rather than this class's own conversions.
      if( array == (VallaRel.ClrObject) null) return null;
      return new ActiveDirectorySiteArray( array);
      }

    /// <summary>
    /// Converts <see cref="ActiveDirectorySiteArray"/> to cross domain <see cref="VallaRel.ClrObject"/> 
    /// </summary>
    /// <param name="array"></param>
    /// <returns></returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage( "Usage", "CA2225:Operator overloads have named alternates" )]
    public static implicit operator VallaRel.ClrObject(ActiveDirectorySiteArray array)
      {
      if( array == null) return null;
      // Wraps the wrapper object itself. AsClrObject, by contrast, wraps the inner array.
      return new VallaRel.ClrObject( (object)array);
      }
    #endregion
    #region Public Properties
    /// <summary><see cref="System.Collections.IList"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0000)]
    public bool IsFixedSize
      {
      get
        {
        // Always true for arrays: the element count changes only through Resize, which replaces
        // the array.
        return _array.IsFixedSize;
        }
      }

    /// <summary><see cref="System.Collections.IList"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0001)]
    public bool IsReadOnly
      {
      get
        {
        // Always false for an array, so SetValue and the indexer setter are allowed.
        return _array.IsReadOnly;
        }
      }

    /// <summary><see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0002)]
    public bool IsSynchronized
      {
      get
        {
        // Always false for arrays; callers that need thread safety must lock on SyncRoot
        // themselves.
        return _array.IsSynchronized;
        }
      }

    /// <summary><see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0003)]
    public int Length
      {
      get
        {
        return _array.Length;
        }
      }

    /// <summary><see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0004)]
    public long LongLength
      {
      get
        {
        return _array.Length;
        }
      }

    /// <summary><see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0005)]
    public int Rank
      {
      get
        {
        // The field is typed as a one-dimensional array, so this is always 1.
        return _array.Rank;
        }
      }

    /// <summary><see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0006)]
    public object SyncRoot
      {
      get
        {
        // For an array this is the array itself. After Resize it is a different object, so locks
        // taken before a resize do not cover the new array.
        return _array.SyncRoot;
        }
      }

    /// <summary><see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0007)]
    public VallaRel.ClrObject SyncRoot_
      {
      get
        {
        // Same object as SyncRoot, wrapped as a ClrObject for callers that cannot take a plain
        // object.
        return VallaRel.Common.ClrUtils.AsClrObject( _array.SyncRoot);
        }
      }
    #endregion
    #region Public Indexers
    /// <summary><see cref="System.Collections.IList"/></summary>
    ///<category>List Access</category>
    [System.Runtime.InteropServices.DispId( 0008)]
    public ActiveDirectorySite this[int Index]
      {
      get
        {
        // Routes through GetValue, so an index outside 0..Length-1 throws
        // IndexOutOfRangeException.
        return GetValue( Index);
        }
      set
        {
        // Routes through the int overload of SetValue; the element is converted to the framework
        // type there.
        SetValue( value, Index);
        }
      }
    #endregion
    #region Implemented Public Methods
    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0009)]
    public int BinarySearch(ActiveDirectorySite value)
      {
      // The array must already be sorted by the same default comparison. A hit returns its index.
      // A miss returns the bitwise complement of the insertion point, so a value that belongs at
      // slot 2 gives -3. If the elements cannot be compared by default, InvalidOperationException
      // is thrown.
      return System.Array.BinarySearch( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0010)]
    public int BinarySearch(ActiveDirectorySite value, VallaRel.Collections.IComparer  comparer)
      {
      // A null comparer falls back to the default comparison. Otherwise the comparer's AsObject
      // value is used, and the array must be sorted by that same comparer.
      return System.Array.BinarySearch( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, comparer == null ? null : comparer.AsObject  );
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0011)]
    public int BinarySearch(int index, int length, ActiveDirectorySite value)
      {
      // Searches only index..index+length-1. For example, index 2 and length 3 cover slots 2 to 4.
      // A miss returns the complement of the insertion point within that range.
      return System.Array.BinarySearch( _array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0012)]
    public int BinarySearch(int index, int length, ActiveDirectorySite value, VallaRel.Collections.IComparer  comparer)
      {
      return System.Array.BinarySearch( _array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, comparer == null ? null : comparer.AsObject  );
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0013)]
    public void Clear(int index, int length)
      {
      // Sets the range to null without shrinking the array. For example, Clear(1, 2) on four sites
      // nulls slots 1 and 2 and Length stays 4.
      System.Array.Clear( _array, index, length);
      }

    ///<summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0014)]
    public ActiveDirectorySiteArray Clone()
      {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new ActiveDirectorySiteArray((System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[])_array?.Clone());
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0015)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
      {
      // Unlike Copy, either the whole range is copied or the destination is left unchanged on
      // failure. Destination types that would need a conversion are rejected.
      System.Array.ConstrainedCopy( _array, sourceIndex, destinationArray, destinationIndex, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0016)]
    public void Copy(Array destinationArray, int length)
      {
      // Copies the first length elements into the start of destinationArray; both arrays must hold
      // at least length elements.
      System.Array.Copy( _array, destinationArray, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0017)]
    public void Copy(Array destinationArray, long length)
      {
      System.Array.Copy( _array, destinationArray, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0018)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
      {
      // Copies length elements from sourceIndex into destinationArray starting at
      // destinationIndex; both ranges must lie within their arrays.
      System.Array.Copy( _array, sourceIndex, destinationArray, destinationIndex, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0019)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
      {
      System.Array.Copy( _array, sourceIndex, destinationArray, destinationIndex, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0020)]
    public void CopyTo(Array array, int index)
      {
      // Copies every element, so index + Length must not exceed the destination's length. For
      // example, five sites at index 3 need at least eight slots.
      _array.CopyTo( array, index);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0021)]
    public void CopyTo(Array array, long index)
      {
      _array.CopyTo( array, index);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0022)]
    public VallaRel.Collections.IEnumerator AsIEnumerator()
      {
      // The enumerator runs over the live array; changing elements while it is in use changes what
      // it returns.
      return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.IEnumerator>( _array.GetEnumerator());
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0023)]
    public ICloneable AsICloneable()
      {
      // Passes the live array, not a copy, to Wrap.
      return VallaRel.Common.ClrUtils.Wrap< ICloneable>( _array);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0024)]
    public VallaRel.Collections.IList AsIList()
      {
      return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.IList>( _array);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0025)]
    public VallaRel.Collections.ICollection AsICollection()
      {
      return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.ICollection>( _array);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0026)]
    public int GetLength(int dimension)
      {
      // Only dimension 0 is valid for this one-dimensional array; any other value throws
      // IndexOutOfRangeException.
      return _array.GetLength( dimension);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0027)]
    public long GetLongLength(int dimension)
      {
      return _array.GetLongLength( dimension);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0028)]
    public int GetLowerBound(int dimension)
      {
      // For dimension 0 this is always 0, because the field's type is a zero-based one-dimensional
      // array.
      return _array.GetLowerBound( dimension);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0029)]
    public int GetUpperBound(int dimension)
      {
      // Gives Length - 1, so an empty array returns -1.
      return _array.GetUpperBound( dimension);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0030)]
    public ActiveDirectorySite GetValue(int index)
      {
      // Reads through System.Array.GetValue and then converts the framework site to the VallaRel
      // ActiveDirectorySite type by two casts. An out-of-range index throws
      // IndexOutOfRangeException.
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( index);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0031)]
    public ActiveDirectorySite GetValue(long index)
      {
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( index);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0032)]
    public ActiveDirectorySite GetValue(Int32Array indices)
      {
      // The indices array must have exactly one element, matching Rank 1, or System.Array throws
      // ArgumentException.
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( (int[])indices);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0033)]
    public ActiveDirectorySite GetValue(Int64Array indices)
      {
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( (long[])indices);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0034)]
    public ActiveDirectorySite GetValue(int index1, int index2)
      {
      // The two- and three-index overloads pass more indices than the array's single dimension, so
      // System.Array rejects them with ArgumentException.
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( index1, index2);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0035)]
    public ActiveDirectorySite GetValue(long index1, long index2)
      {
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( index1, index2);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0036)]
    public ActiveDirectorySite GetValue(int index1, int index2, int index3)
      {
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( index1, index2, index3);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0037)]
    public ActiveDirectorySite GetValue(long index1, long index2, long index3)
      {
      return (ActiveDirectorySite)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)_array.GetValue( index1, index2, index3);
      }

    ///<summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0038)]
    public int IndexOf(ActiveDirectorySite value)
      {
      // Compares with the default equality of the framework type and returns the first match, or
      // -1 if there is none.
      return System.Array.IndexOf( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0039)]
    public int IndexOf(ActiveDirectorySite value, int startIndex)
      {
      // Searches from startIndex to the end of the array; startIndex equal to Length is allowed
      // and yields -1.
      return System.Array.IndexOf( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, startIndex);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0040)]
    public int IndexOf(ActiveDirectorySite value, int startIndex, int count)
      {
      // Searches startIndex..startIndex+count-1. For example, startIndex 2 and count 3 cover slots
      // 2 to 4.
      return System.Array.IndexOf( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, startIndex, count);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0041)]
    public void Initialize()
      {
      // For an array of reference types like this one, System.Array.Initialize changes nothing.
      _array.Initialize();
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0042)]
    public int LastIndexOf(ActiveDirectorySite value)
      {
      return System.Array.LastIndexOf( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0043)]
    public int LastIndexOf(ActiveDirectorySite value, int startIndex)
      {
      // Searches backward from startIndex down to slot 0.
      return System.Array.LastIndexOf( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, startIndex);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0044)]
    public int LastIndexOf(ActiveDirectorySite value, int startIndex, int count)
      {
      // Searches backward over count slots ending at startIndex. For example, startIndex 5 and
      // count 3 cover slots 3 to 5.
      return System.Array.LastIndexOf( _array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, startIndex, count);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0045)]
    public void Reverse()
      {
      // Reverses in place, so anyone holding the raw array sees the new order.
      System.Array.Reverse( _array);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0046)]
    public void Reverse(int index, int length)
      {
      // Reverses only the given range. For example, index 1 and length 3 turn a,b,c,d,e into
      // a,d,c,b,e.
      System.Array.Reverse( _array, index, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0047)]
    public void SetValue(ActiveDirectorySite value, int index)
      {
      // The value is first cast to the framework site type; an index outside 0..Length-1 throws
      // IndexOutOfRangeException.
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, index);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0048)]
    public void SetValue(ActiveDirectorySite value, long index)
      {
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, index);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0049)]
    public void SetValue(ActiveDirectorySite value, Int32Array indices)
      {
      // As with GetValue, the indices array must have exactly one element.
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, (int[])indices);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0050)]
    public void SetValue(ActiveDirectorySite value, Int64Array indices)
      {
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, (long[])indices);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0051)]
    public void SetValue(ActiveDirectorySite value, int index1, int index2)
      {
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, index1, index2);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0052)]
    public void SetValue(ActiveDirectorySite value, long index1, long index2)
      {
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, index1, index2);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0053)]
    public void SetValue(ActiveDirectorySite value, int index1, int index2, int index3)
      {
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, index1, index2, index3);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0054)]
    public void SetValue(ActiveDirectorySite value, long index1, long index2, long index3)
      {
      _array.SetValue( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value, index1, index2, index3);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0055)]
    public void Sort()
      {
      // Sorts in place with the default comparison. The sort is not stable, so equal sites may
      // change their relative order.
      System.Array.Sort( _array);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0056)]
    public void Sort(Array keys, Array items)
      {
      System.Array.Sort( keys, items);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0057)]
    public void Sort(VallaRel.Collections.IComparer comparer)
      {
      System.Array.Sort( _array, comparer == null ? null : comparer.AsObject  );
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0058)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
      {
      System.Array.Sort( keys, items, comparer == null ? null : comparer.AsObject  );
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0059)]
    public void Sort(int index, int length)
      {
      // Sorts only index..index+length-1 and leaves the rest of the array as it was.
      System.Array.Sort( _array, index, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0060)]
    public void Sort(Array keys, Array items, int index, int length)
      {
      System.Array.Sort( keys, items, index, length);
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0061)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
      {
      // A null comparer means the default comparison; only the given range is reordered.
      System.Array.Sort( _array, index, length, comparer == null ? null : comparer.AsObject  );
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0062)]
    public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
      {
      System.Array.Sort( keys, items, index, length, comparer == null ? null : comparer.AsObject  );
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0063)]
    public new Type GetType()
      {
      // Hides object.GetType for calls made through this class and reports the runtime type of the
      // wrapped array instead.
      return _array.GetType();
      }

    /// <summary><see cref="VallaRel.IClrObject"/></summary>
    [System.Runtime.InteropServices.DispId( 0064)]
    public new  object Unwrap()
      {
      // Returns the live field, so the caller shares the same array.
      return _array;
      }

    /// <summary><see cref="VallaRel.IClrObject"/></summary>
    [System.Runtime.InteropServices.DispId( 0065)]
    public  IntPtr AsPointer()
      {
      // Passes the inner array rather than the wrapper to ClrUtils.AsPointer.
      return VallaRel.Common.ClrUtils.AsPointer( _array);
      }

    /// <summary><see cref="VallaRel.IClrObject"/></summary>
    [System.Runtime.InteropServices.DispId( 0066)]
    public  VallaRel.ClrObject AsClrObject()
      {
      // Wraps the inner array. The implicit conversion to ClrObject wraps this wrapper instead.
      return VallaRel.Common.ClrUtils.AsClrObject( _array);
      }

    /// <summary><see cref="VallaRel.IClrObject"/></summary>
    [System.Runtime.InteropServices.DispId( 0067)]
    public  Array AsArray()
      {
      // Same reference as Unwrap, typed as System.Array.
      return (System.Array)_array;
      }

    /// <summary>Sets the number of elements in an array to the specified new size and copies the elements to the new array.<see cref="System.Array"/></summary>
    ///<category>Array Access</category>
    [System.Runtime.InteropServices.DispId( 0068)]
    public void Resize(int newSize)
      {
      // Replaces _array with a new array when the size changes. For example, three sites resized
      // to 5 keep slots 0 to 2 and gain two nulls, while resizing to 2 drops the last site. Arrays
      // taken earlier through the conversion operators or Unwrap keep the old contents. A negative
      // size throws ArgumentOutOfRangeException.
      System.Array.Resize( ref _array, newSize);
      }

    /// <summary><see cref="VallaRel.IClrObject"/></summary>
    [System.Runtime.InteropServices.DispId( 0069)]
    public Type GetWrappedType()
      {
      // Because GetType is hidden above, base.GetType is called to get this wrapper's own runtime
      // type rather than the array's.
      return base.GetType();
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0070)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
      {
      // The read-only collection is a view over the current array. Later element writes show
      // through it, but after Resize it still reflects the old array.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( System.Array.AsReadOnly( _array));
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0071)]
    public bool Exists(GenericPredicate match)
      {
      // The match object is unwrapped and cast to a predicate on every element, so a wrong
      // delegate type throws InvalidCastException at the first element. An empty array never calls
      // the predicate and returns false.
      return System.Array.Exists( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0072)]
    public ActiveDirectorySite Find(GenericPredicate match)
      {
      // Returns the first matching site; if none matches, the framework Find yields null and that
      // null is passed to the cast.
      return (ActiveDirectorySite)System.Array.Find( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0073)]
    public ActiveDirectorySiteArray FindAll(GenericPredicate match)
      {
      // FindAll builds a new array, possibly empty, which the implicit operator then wraps, so the
      // result does not share storage with this one.
      return (ActiveDirectorySiteArray)System.Array.FindAll( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0074)]
    public int FindIndex(GenericPredicate match)
      {
      // Returns the index of the first match, or -1 if nothing matches.
      return System.Array.FindIndex( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0075)]
    public int FindIndex(int startIndex, GenericPredicate match)
      {
      return System.Array.FindIndex( _array, startIndex, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0076)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
      {
      // Tests startIndex..startIndex+count-1. For example, startIndex 1 and count 2 cover slots 1
      // and 2.
      return System.Array.FindIndex( _array, startIndex, count, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0077)]
    public ActiveDirectorySite FindLast(GenericPredicate match)
      {
      // Scans from the end and returns the last matching site.
      return (ActiveDirectorySite)System.Array.FindLast( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0078)]
    public int FindLastIndex(GenericPredicate match)
      {
      return System.Array.FindLastIndex( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0079)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
      {
      // Searches backward from startIndex down to slot 0.
      return System.Array.FindLastIndex( _array, startIndex, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0080)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
      {
      // Searches backward over count slots ending at startIndex. For example, startIndex 4 and
      // count 2 cover slots 3 and 4.
      return System.Array.FindLastIndex( _array, startIndex, count, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0081)]
    public void ForEach(GenericAction action)
      {
      // Calls the action on each element in index order, unwrapping and casting the action object
      // at every call.
      System.Array.ForEach( _array, (a) => { ((System.Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( action)).Invoke( a); });
      }

    /// <summary><see cref="System.Array"/></summary>
    [System.Runtime.InteropServices.DispId( 0082)]
    public bool TrueForAll(GenericPredicate match)
      {
      // Stops at the first element that fails. An empty array never calls the predicate and
      // returns true.
      return System.Array.TrueForAll( _array, (a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySite>)VallaRel.Common.ClrUtils.UnwrapObject( match)).Invoke( a); });
      }
    #endregion
    #region Private Memebers
    /// <summary>
    /// The only state. It is set by the constructors, replaced by Resize, and handed out by
    /// reference through Unwrap, AsArray and the conversion to a raw array.
    /// </summary>
    private System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[] _array;
    #endregion
    }
  }
