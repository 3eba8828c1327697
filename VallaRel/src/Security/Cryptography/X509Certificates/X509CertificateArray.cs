using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;using System.Security.Cryptography.X509Certificates;
using SystemX509Certificate = System.Security.Cryptography.X509Certificates.X509Certificate;

namespace VallaRel.Security.Cryptography.X509Certificates
{

  /// <summary>
  /// Wraps a single-dimension array of framework certificates so late-bound COM clients can call
  /// the Array members through fixed dispatch ids. The wrapper holds a reference to the array, not
  /// a copy, so changes made through it are seen by every other holder of that array.
  /// </summary>
  public class X509CertificateArray : IClrObject
  {
    /// <summary>
    /// Every member reads this field without a null check, so any call after it becomes null throws
    /// NullReferenceException.
    /// </summary>
    private SystemX509Certificate[] _array;

    /// <summary>
    /// The cast throws InvalidCastException unless the array's runtime element type is the
    /// framework certificate type or a type derived from it. A null array passes the cast and is
    /// stored as null.
    /// </summary>
    public X509CertificateArray(System.Array array)
      : this((SystemX509Certificate[]) array)
    {
    }

    /// <summary>
    /// Stores the caller's array as it is. Sorting, reversing or setting values through this
    /// wrapper changes the caller's array, and a null array is accepted here.
    /// </summary>
    public X509CertificateArray(SystemX509Certificate[] array)
    {
      _array = array;
    }

    /// <summary>
    /// Every slot starts out null. A negative capacity throws OverflowException from the array
    /// allocation.
    /// </summary>
    public X509CertificateArray(int Capacity)
    {
      _array = new SystemX509Certificate[Capacity];
    }

    /// <summary>
    /// The checks run in order: an existing wrapper shares that wrapper's array, an array payload
    /// is unwrapped, and anything else becomes a one-element array. This argument is dereferenced
    /// at once, so a null ClrObject throws.
    /// </summary>
    public X509CertificateArray(ClrObject array)
    {
      if (array.Unwrap() is X509CertificateArray)
      {
        // Both wrappers then point at the same array. A later Resize on either one replaces only
        // that wrapper's field, and the two stop sharing.
        _array = (array.Unwrap() as X509CertificateArray)._array;
        return;
      }
      if (array.IsArray)
      {
        // The cast throws InvalidCastException when the unwrapped array's element type is not the
        // framework certificate type or a type derived from it.
        _array = (SystemX509Certificate[]) ClrUtils.UnWrapArray(array);
        return;
      }

      // The fallback treats a single object as a one-item array. A payload that is not a
      // certificate throws InvalidCastException.
      _array = new SystemX509Certificate[]{(SystemX509Certificate)array.Unwrap()};
    }

    /// <summary>
    /// Clearing the field in a finalizer releases nothing extra, because the whole object is
    /// already unreachable. The array itself is never disposed here.
    /// </summary>
    ~X509CertificateArray()
    {
      _array = null;
    }

    /// <summary>
    /// Null maps to null, so a null framework array never becomes a wrapper around null.
    /// </summary>
    public static implicit operator X509CertificateArray(SystemX509Certificate[] array)
    {
      if (array == null)
      {
        return null;
      }

      return new X509CertificateArray(array);
    }

    /// <summary>
    /// Returns the wrapped array itself, not a copy. Writes through the result show up in this
    /// wrapper too.
    /// </summary>
    public static implicit operator SystemX509Certificate[](X509CertificateArray array)
    {
      if (array == null)
      {
        return null;
      }

      return array._array;
    }

    /// <summary>
    /// The null test casts to ClrObject so that ClrObject's own comparison runs, rather than a
    /// recursive use of this conversion.
    /// </summary>
    public static implicit operator X509CertificateArray(ClrObject array)
    {
      if (array == (ClrObject)null)
      {
        return null;
      }

      return new X509CertificateArray(array);
    }

    /// <summary>
    /// Wraps the wrapper itself and not the inner array. Unwrapping the result therefore yields
    /// this X509CertificateArray, which is the case the ClrObject constructor checks first.
    /// </summary>
    public static implicit operator ClrObject(X509CertificateArray array)
    {
      if (array == null)
      {
        return null;
      }

      return new ClrObject(array);
    }

    /// <summary>
    /// Gets a value indicating whether the array has a fixed size.
    /// </summary>
    /// <returns>
    /// true if the array has a fixed size; otherwise, false.
    /// </returns>
    /// <filterpriority>1</filterpriority>
		[DispId(0)]
    public bool IsFixedSize
    {
      // A single-dimension managed array always reports true here.
      get
      {
        return _array.IsFixedSize;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the <see cref="T:System.Collections.IList"/> is read-only.
    /// </summary>
    /// <returns>
    /// true if the <see cref="T:System.Collections.IList"/> is read-only; otherwise, false.
    /// </returns>
    /// <filterpriority>2</filterpriority>
		[DispId(1)]
    public bool IsReadOnly
    {
      // A plain managed array reports false here, so SetValue and the indexer are allowed.
      get
      {
        return _array.IsReadOnly;
      }
    }

    /// <summary>
    /// Gets a value indicating whether access to the array is synchronized (thread safe).
    /// </summary>
    /// <returns>
    /// true if access to the array is synchronized (thread safe); otherwise, false. For lists, the default is false.
    /// </returns>
    /// <filterpriority>1</filterpriority>
		[DispId(2)]
    public bool IsSynchronized
    {
      // A plain managed array reports false here, so callers need their own locking.
      get
      {
        return _array.IsSynchronized;
      }
    }

    /// <summary>
    /// Gets the total number of elements in all the dimensions of the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// The total number of elements in all the dimensions of the <see cref="T:System.Array"/>; zero if there are no elements in the array.
    /// </returns>
		[DispId(3)]
    public int Length
    {
      get
      {
        return _array.Length;
      }
    }

    /// <summary>
    /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// A 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="T:System.Array"/>.
    /// </returns>
		[DispId(4)]
    public long LongLength
    {
      get
      {
        // Reads the 32-bit Length and widens it, so the value always matches Length.
        return _array.Length;
      }
    }

    /// <summary>
    /// Gets the rank (number of dimensions) of the <see cref="T:System.Array"/>. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.
    /// </summary>
    /// <returns>
    /// The rank (number of dimensions) of the <see cref="T:System.Array"/>.
    /// </returns>
		[DispId(5)]
    public int Rank
    {
      get
      {
        // The array is typed as single-dimension, so this always returns 1. The multi-index
        // GetValue and SetValue overloads therefore throw ArgumentException.
        return _array.Rank;
      }
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.
    /// </summary>
    /// <returns>
    /// An object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.
    /// </returns>
    /// <filterpriority>2</filterpriority>
		[DispId(6)]
    public object SyncRoot
    {
      get
      {
        return _array.SyncRoot;
      }
    }

    /// <summary>
    /// An object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.
    /// </summary>
    /// <remarks>Marshalled object version of SyncRoot
    /// for late binding COM access from Visual Basic, etc.
    /// </remarks>
		[DispId(7)]
    public ClrObject SyncRoot_
    {
      // Same object as SyncRoot, but wrapped so that late-bound callers, who cannot use a raw
      // object reference, receive it as a ClrObject.
      get
      {
        return _array.SyncRoot.AsClrObject();
      }
    }

		/// <summary>
		/// The default indexer uses a zero-based int index. It delegates to GetValue and SetValue,
		/// so it shares their bounds and cast behaviour.
		/// </summary>
		[DispId(8)]
    public X509Certificate this[int Index]
    {
      get
      {
        return GetValue(Index);
      }
      set
      {
        SetValue(value, Index);
      }
    }

    /// <summary>
    /// Searches an entire one-dimensional sorted <see cref="T:System.Array"/> for a specific element, using the <see cref="T:System.IComparable"/> interface implemented by each element of the <see cref="T:System.Array"/> and by the specified object.
    /// </summary>
    /// <returns>
    /// The index of the specified <paramref name="value"/> in the specified <paramref name="array"/>, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in <paramref name="array"/>, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in <paramref name="array"/>, a negative number which is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    /// <param name="value">The object to search for. </param>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- <paramref name="value"/> is of a type that is not compatible with the elements of <paramref name="array"/>.-or- <paramref name="array"/> is not sorted or is not compatible with the <paramref name="value"/>.-or-<paramref name="value"/> does not implement the <see cref="T:System.IComparable"/> interface, and the search encounters an element that does not implement the <see cref="T:System.IComparable"/> interface.</exception>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null.</exception>
		[DispId(9)]
    public int BinarySearch(X509Certificate value)
    {
      // The array must already be sorted by the same ordering, or the result is meaningless. A
      // result such as -3 (that is, ~2) means the value was not found and belongs at index 2.
      return System.Array.BinarySearch(_array, (SystemX509Certificate) value);
    }

    /// <summary>
    /// Searches an entire one-dimensional sorted <see cref="T:System.Array"/> for a value using the specified <see cref="T:System.Collections.IComparer"/> interface.
    /// </summary>
    /// <returns>
    /// The index of the specified <paramref name="value"/> in the specified <paramref name="array"/>, if <paramref name="value"/> is found. If <paramref name="comparer"/> is null, the negative number returned is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="comparer"/> is not null, the negative number returned is the bitwise complement of the index of the first element that, when sorted, compares greater than <paramref name="value"/> according to <paramref name="comparer"/>.
    /// </returns>
    /// <param name="value">The object to search for. </param>
    /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.-or- null to use the <see cref="T:System.IComparable"/> implementation of each element. </param>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- <paramref name="value"/> is of a type that is not compatible with the elements of <paramref name="array"/>.-or- <paramref name="array"/> is not sorted or is not compatible with the <paramref name="value"/>.-or-<paramref name="value"/> does not implement the <see cref="T:System.IComparable"/> interface, and the search encounters an element that does not implement the <see cref="T:System.IComparable"/> interface.</exception>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null.</exception>
		[DispId(10)]
    public int BinarySearch(X509Certificate value, IComparer comparer)
    {
      // A null comparer is passed on as null, which selects each element's IComparable. The
      // framework certificate type does not implement IComparable, so this throws unless a
      // comparer is given.
      return System.Array.BinarySearch(_array, (SystemX509Certificate) value, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Searches a range of elements in a one-dimensional sorted <see cref="T:System.Array"/> for a value, using the <see cref="T:System.IComparable"/> interface implemented by each element of the <see cref="T:System.Array"/> and by the specified value.
    /// </summary>
    /// <returns>
    /// The index of the specified <paramref name="value"/> in the specified <paramref name="array"/>, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in <paramref name="array"/>, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in <paramref name="array"/>, a negative number which is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    /// <param name="index">The starting index of the range to search.</param>
    /// <param name="length">The length of the range to search.</param>
    /// <param name="value">The object to search for. </param>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- <paramref name="value"/> is of a type that is not compatible with the elements of <paramref name="array"/>.-or- <paramref name="array"/> is not sorted or is not compatible with the <paramref name="value"/>.-or-<paramref name="value"/> does not implement the <see cref="T:System.IComparable"/> interface, and the search encounters an element that does not implement the <see cref="T:System.IComparable"/> interface.</exception>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.-or- <paramref name="index"/> is less than the lower bound of <paramref name="array"/>.</exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="index"/> and <paramref name="length"/> do not specify a valid range in <paramref name="array"/>.</exception>
		[DispId(11)]
    public int BinarySearch(int index, int length, X509Certificate value)
    {
      // The range covers index through index+length-1. For example, index 2 with length 3 searches
      // indexes 2, 3 and 4, and index+length must not exceed Length.
      return System.Array.BinarySearch(_array, index, length, (SystemX509Certificate) value);
    }

    /// <summary>
    /// Searches a range of elements in a one-dimensional sorted <see cref="T:System.Array"/> for a value, using the specified <see cref="T:System.Collections.IComparer"/> interface.
    /// </summary>
    /// <returns>
    /// The index of the specified <paramref name="value"/> in the specified <paramref name="array"/>, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in <paramref name="array"/>, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in <paramref name="array"/>, a negative number which is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    /// <param name="value">The object to search for. </param>
    /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.-or- null to use the <see cref="T:System.IComparable"/> implementation of each element. </param>
    /// <param name="index">The starting index of the range to search.</param>
    /// <param name="length">The length of the range to search.</param>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- <paramref name="value"/> is of a type that is not compatible with the elements of <paramref name="array"/>.-or- <paramref name="array"/> is not sorted or is not compatible with the <paramref name="value"/>.-or-<paramref name="value"/> does not implement the <see cref="T:System.IComparable"/> interface, and the search encounters an element that does not implement the <see cref="T:System.IComparable"/> interface.</exception>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.-or- <paramref name="index"/> is less than the lower bound of <paramref name="array"/>.</exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="index"/> and <paramref name="length"/> do not specify a valid range in <paramref name="array"/>.</exception>
		[DispId(12)]
    public int BinarySearch(int index, int length, X509Certificate value, IComparer comparer)
    {
      // The same range rule applies as in the three-argument overload. Only a non-null comparer
      // gives an ordering for these elements.
      return System.Array.BinarySearch(_array, index, length, (SystemX509Certificate) value, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sets a range of elements in the <see cref="T:System.Array"/> to zero, to false, or to null, depending on the element type.
    /// </summary>
    /// <param name="index">The starting index of the range of elements to clear. </param>
    /// <param name="length">The number of elements to clear. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="index"/> is less than the lower bound of <paramref name="array"/>.-or- <paramref name="length"/> is less than zero.-or- The sum of <paramref name="index"/> and <paramref name="length"/> is greater than the size of <paramref name="array"/>. </exception>
		[DispId(13)]
    public void Clear(int index, int length)
    {
      // Cleared slots become null. Any later call that casts an element, or a predicate that reads
      // one, then receives null.
      System.Array.Clear(_array, index, length);
    }

    /// <summary>
    /// Creates a shallow copy of the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// A shallow copy of the <see cref="T:System.Array"/>.
    /// </returns>
		[DispId(14)]
    public X509CertificateArray Clone()
    {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new X509CertificateArray((SystemX509Certificate[])_array?.Clone());
    }

    /// <summary>
    /// Copies a range of elements from an <see cref="T:System.Array"/> starting at the specified source index and pastes them to another <see cref="T:System.Array"/> starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
    /// </summary>
    /// <param name="sourceIndex">A 32-bit integer that represents the index in the <paramref name="sourceArray"/> at which copying begins. </param>
    /// <param name="destinationArray">The <see cref="T:System.Array"/> that receives the data. </param>
    /// <param name="destinationIndex">A 32-bit integer that represents the index in the <paramref name="destinationArray"/> at which storing begins. </param>
    /// <param name="length">A 32-bit integer that represents the number of elements to copy. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="sourceArray"/> is null.-or- <paramref name="destinationArray"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> have different ranks. </exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> are incompatible array types. </exception>
    /// <exception cref="T:System.InvalidCastException">At least one element in <paramref name="sourceArray"/> cannot be cast to the type of <paramref name="destinationArray"/>. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="sourceIndex"/> is outside the range of valid indexes for the first dimension of <paramref name="sourceArray"/>.-or- <paramref name="destinationIndex"/> is outside the range of valid indexes for the first dimension of <paramref name="destinationArray"/>.-or- <paramref name="length"/> is less than zero.-or-An overflow or underflow occurs during the process of converting the source array elements to the destination array type. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="sourceIndex"/> plus <paramref name="length"/> specify an index that is outside the range of valid indexes for the first dimension of <paramref name="sourceArray"/>.-or- <paramref name="destinationIndex"/> plus <paramref name="length"/> specify an index that is outside the range of valid indexes for the first dimension of <paramref name="destinationIndex"/>.</exception>
		[DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
      // The copy is all or nothing: if it fails, the destination keeps its earlier contents. The
      // destination's element type must accept certificates without a cast.
      System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Copies the specified number of elements from a source <see cref="T:System.Array"/> into a destination <see cref="T:System.Array"/>.
    /// </summary>
    /// <param name="destinationArray">The <see cref="T:System.Array"/> that receives the data. </param>
    /// <param name="length">A 32-bit integer that represents the number of elements to copy. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="sourceArray"/> is null.-or- <paramref name="destinationArray"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> have different ranks. </exception>
    /// <exception cref="T:System.ArrayTypeMismatchException">At least one element in <paramref name="sourceArray"/> cannot be cast to the type of <paramref name="destinationArray"/>. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.</exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="length"/> is greater than the number of elements in either <paramref name="sourceArray"/> or <paramref name="destinationArray"/>.</exception>
		[DispId(16)]
    public void Copy(Array destinationArray, int length)
    {
      // The copy always starts at index 0 of both arrays.
      System.Array.Copy(_array, (System.Array) destinationArray, length);
    }

    /// <summary>
    /// Copies the specified number of elements from a source <see cref="T:System.Array"/>, starting at the beginning of the array, into a destination <see cref="T:System.Array"/>, starting at the beginning of the array.
    /// </summary>
    /// <param name="destinationArray">The <see cref="T:System.Array"/> that receives the data. </param>
    /// <param name="length">A 64-bit integer that represents the number of elements to copy. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="sourceArray"/> is null.-or- <paramref name="destinationArray"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> have different ranks. </exception>
    /// <exception cref="T:System.ArrayTypeMismatchException">At least one element in <paramref name="sourceArray"/> cannot be cast to the type of <paramref name="destinationArray"/>. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.</exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="length"/> is greater than the number of elements in either <paramref name="sourceArray"/> or <paramref name="destinationArray"/>.</exception>
		[DispId(17)]
    public void Copy(Array destinationArray, long length)
    {
      // The length must still fit in the int range, because the arrays themselves are limited to
      // int lengths.
      System.Array.Copy(_array, (System.Array) destinationArray, length);
    }

    /// <summary>
    /// Copies the specified number of elements in a source <see cref="T:System.Array"/> starting at a particular source index to a destination <see cref="T:System.Array"/> starting at a particular destination index.
    /// </summary>
    /// <param name="sourceIndex">A 32-bit integer that represents the index in the <paramref name="sourceArray"/> at which copying begins. </param>
    /// <param name="destinationArray">The <see cref="T:System.Array"/> that receives the data. </param>
    /// <param name="destinationIndex">A 32-bit integer that represents the index in the <paramref name="destinationArray"/> at which storing begins. </param>
    /// <param name="length">A 32-bit integer that represents the number of elements to copy. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="sourceArray"/> is null.-or- <paramref name="destinationArray"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> have different ranks. </exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> are incompatible array types. </exception>
    /// <exception cref="T:System.InvalidCastException">At least one element in <paramref name="sourceArray"/> cannot be cast to the type of <paramref name="destinationArray"/>. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="sourceIndex"/> is outside the range of valid indexes for the first dimension of <paramref name="sourceArray"/>.-or- <paramref name="destinationIndex"/> is outside the range of valid indexes for the first dimension of <paramref name="destinationArray"/>.-or- <paramref name="length"/> is less than zero.-or-An overflow or underflow occurs during the process of converting the <paramref name="sourceArray"/> array elements to the <paramref name="destinationArray"/> array type. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="sourceIndex"/> plus <paramref name="length"/> specify an index that is outside the range of valid indexes for the first dimension of <paramref name="sourceArray"/>.-or- <paramref name="destinationIndex"/> plus <paramref name="length"/> specify an index that is outside the range of valid indexes for the first dimension of <paramref name="destinationIndex"/>.</exception>
		[DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
      // Overlapping copies within the same array work, because Array.Copy behaves as if it went
      // through a temporary buffer.
      System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Copies the specified number of elements in a source <see cref="T:System.Array"/> starting at a particular source index to a destination <see cref="T:System.Array"/> starting at a particular destination index.
    /// </summary>
    /// <param name="sourceIndex">A 64-bit integer that represents the index in the <paramref name="sourceArray"/> at which copying begins. </param>
    /// <param name="destinationArray">The <see cref="T:System.Array"/> that receives the data. </param>
    /// <param name="destinationIndex">A 64-bit integer that represents the index in the <paramref name="destinationArray"/> at which storing begins. </param>
    /// <param name="length">A 64-bit integer that represents the number of elements to copy. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="sourceArray"/> is null.-or- <paramref name="destinationArray"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> have different ranks. </exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="sourceArray"/> and <paramref name="destinationArray"/> are incompatible array types. </exception>
    /// <exception cref="T:System.InvalidCastException">At least one element in <paramref name="sourceArray"/> cannot be cast to the type of <paramref name="destinationArray"/>. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="sourceIndex"/> is outside the range of valid indexes for the first dimension of <paramref name="sourceArray"/>.-or- <paramref name="destinationIndex"/> is outside the range of valid indexes for the first dimension of <paramref name="destinationArray"/>.-or- <paramref name="length"/> is less than zero.-or-An overflow or underflow occurs during the process of converting the <paramref name="sourceArray"/> array elements to the <paramref name="destinationArray"/> array type. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="sourceIndex"/> plus <paramref name="length"/> specify an index that is outside the range of valid indexes for the first dimension of <paramref name="sourceArray"/>.-or- <paramref name="destinationIndex"/> plus <paramref name="length"/> specify an index that is outside the range of valid indexes for the first dimension of <paramref name="destinationIndex"/>.</exception>
		[DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
    {
      // Each 64-bit index and length must lie in the int range, or the call throws.
      System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Copies all the elements of the current one-dimensional <see cref="T:System.Collections.ICollection"/> to a one-dimensional <see cref="T:System.Array"/> object, starting at the specified index of the target array.
    /// </summary>
    /// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.ICollection"/>. The <see cref="T:System.Array"/> must have zero-based indexing. </param>
    /// <param name="index">The zero-based index in <paramref name="array"/> at which copying begins. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="index"/> is less than zero. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- The number of elements in the source <see cref="T:System.Collections.ICollection"/> is greater than the available space from <paramref name="index"/> to the end of the destination <paramref name="array"/>. </exception>
    /// <exception cref="T:System.InvalidCastException">The type of the source <see cref="T:System.Collections.ICollection"/> cannot be cast automatically to the type of the destination  <paramref name="array"/>. </exception>
		[DispId(20)]
    public void CopyTo(Array array, int index)
    {
      // Copies references, not certificates. The destination then shares the same certificate
      // objects.
      _array.CopyTo((System.Array) array, index);
    }

    /// <summary>
    /// Copies all the elements of the current one-dimensional <see cref="T:System.Collections.ICollection"/> to a one-dimensional <see cref="T:System.Array"/> object, starting at the specified index of the target array. 
    /// </summary>
    /// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.ICollection"/>. The <see cref="T:System.Array"/> must have zero-based indexing. </param>
    /// <param name="index">The zero-based index in <paramref name="array"/> at which copying begins. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="index"/> is less than zero. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- The number of elements in the source <see cref="T:System.Collections.ICollection"/> is greater than the available space from <paramref name="index"/> to the end of the destination <paramref name="array"/>. </exception>
    /// <exception cref="T:System.InvalidCastException">The type of the source <see cref="T:System.Collections.ICollection"/> cannot be cast automatically to the type of the destination  <paramref name="array"/>. </exception>
		[DispId(21)]
    public void CopyTo(Array array, long index)
    {
      // The 64-bit index must lie in the int range.
      _array.CopyTo((System.Array) array, index);
    }

    /// <summary>
    /// Returns an <see cref="T:System.Collections.IEnumerator"/> for the <see cref="T:System.Collections.IList"/>.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Collections.IEnumerator"/> for the <see cref="T:System.Array"/>. 
    /// </returns>
		[DispId(22)]
    public IEnumerator AsIEnumerator()
    {
      // The enumerator walks the array as it stands at each step. It does not work on a snapshot.
      return _array.GetEnumerator().Wrap<IEnumerator>();
    }

    /// <summary>
    /// Used for late binding COM access from Visual Basic and other weakly typed languages.
    /// </summary>
		[DispId(23)]
    public ICloneable AsICloneable()
    {
      // Clone through this interface yields a shallow copy of the raw array, not a new
      // X509CertificateArray.
      return _array.Wrap<ICloneable>();
    }

    /// <summary>
    /// Used for late binding COM access from Visual Basic and other weakly typed languages.
    /// </summary>
		[DispId(24)]
    public VallaRel.Collections.IList AsIList()
    {
      // IList.Add and Remove on an array throw NotSupportedException, because its size is fixed.
      return _array.Wrap<VallaRel.Collections.IList>();
    }

    /// <summary>
    /// Used for late binding COM access from Visual Basic and other weakly typed languages.
    /// </summary>
		[DispId(25)]
    public ICollection AsICollection()
    {
      return _array.Wrap<ICollection>();
    }

    /// <summary>
    /// Gets the number of elements in the specified dimension of the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// A 32-bit integer that represents the number of elements in the specified dimension.
    /// </returns>
    /// <param name="dimension">A zero-based dimension of the <see cref="T:System.Array"/> whose length needs to be determined. </param>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension"/> is less than zero.-or- <paramref name="dimension"/> is equal to or greater than <see cref="P:System.Array.Rank"/>. </exception>
		[DispId(26)]
    public int GetLength(int dimension)
    {
      // Only dimension 0 is valid here, because the array always has rank 1.
      return _array.GetLength(dimension);
    }

    /// <summary>
    /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// A 64-bit integer that represents the number of elements in the specified dimension.
    /// </returns>
    /// <param name="dimension">A zero-based dimension of the <see cref="T:System.Array"/> whose length needs to be determined. </param>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension"/> is less than zero.-or- <paramref name="dimension"/> is equal to or greater than <see cref="P:System.Array.Rank"/>. </exception>
		[DispId(27)]
    public long GetLongLength(int dimension)
    {
      return _array.GetLongLength(dimension);
    }

    /// <summary>
    /// Gets the lower bound of the specified dimension in the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// A 32-bit integer that represents the lower bound of the specified dimension.
    /// </returns>
    /// <param name="dimension">A zero-based dimension of the <see cref="T:System.Array"/> whose starting index needs to be determined. </param>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension"/> is less than zero.-or- <paramref name="dimension"/> is equal to or greater than <see cref="P:System.Array.Rank"/>. </exception>
		[DispId(28)]
    public int GetLowerBound(int dimension)
    {
      // Always 0, because the array is zero-based.
      return _array.GetLowerBound(dimension);
    }

    /// <summary>
    /// Gets the upper bound of the specified dimension in the <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// A 32-bit integer that represents the upper bound of the specified dimension.
    /// </returns>
    /// <param name="dimension">A zero-based dimension of the <see cref="T:System.Array"/> whose upper bound needs to be determined. </param>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension"/> is less than zero.-or- <paramref name="dimension"/> is equal to or greater than <see cref="P:System.Array.Rank"/>. </exception>
		[DispId(29)]
    public int GetUpperBound(int dimension)
    {
      // This is Length-1, so an empty array gives -1.
      return _array.GetUpperBound(dimension);
    }

    /// <summary>
    /// Gets the value at the specified position in the one-dimensional <see cref="T:System.Array"/>. The index is specified as a 32-bit integer.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the one-dimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="index">A 32-bit integer that represents the position of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array with more than one dimension. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="index"/> is outside the range of valid indexes for the <see cref="T:System.Array"/>.</exception>
		[DispId(30)]
    public X509Certificate GetValue(int index)
    {
      // The double cast first turns the object into the framework type, then applies a conversion
      // into the wrapper type. A null element therefore passes through that conversion.
      return (X509Certificate) (SystemX509Certificate) _array.GetValue(index);
    }

    /// <summary>
    /// Gets the value at the specified position in the one-dimensional <see cref="T:System.Array"/>. The index is specified as a 64-bit integer.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the one-dimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="index">A 64-bit integer that represents the position of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array with more than one dimension. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="index"/> is outside the range of valid indexes for the <see cref="T:System.Array"/>.</exception>
		[DispId(31)]
    public X509Certificate GetValue(long index)
    {
      return (X509Certificate) (SystemX509Certificate) _array.GetValue(index);
    }

    /// <summary>
    /// Gets the value at the specified position in the multidimensional <see cref="T:System.Array"/>. The indices are specified as an array of 32-bit integers.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the multidimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="indices"/> is null. </exception>
    /// <exception cref="T:System.ArgumentException">The number of dimensions in this <see cref="T:System.Array"/> is not equal to the number of elements in <paramref name="indices"/>. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="indices"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
		[DispId(32)]
    public X509Certificate GetValue(Int32Array indices)
    {
      // The indices array must hold exactly one element, because the rank is 1.
      return (X509Certificate) (SystemX509Certificate) _array.GetValue((int[]) indices);
    }

    /// <summary>
    /// Gets the value at the specified position in the multidimensional <see cref="T:System.Array"/>. The indices are specified as an array of 64-bit integers.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the multidimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="indices"/> is null. </exception>
    /// <exception cref="T:System.ArgumentException">The number of dimensions in this <see cref="T:System.Array"/> is not equal to the number of elements in <paramref name="indices"/>. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="indices"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
		[DispId(33)]
    public X509Certificate GetValue(Int64Array indices)
    {
      return (X509Certificate) (SystemX509Certificate) _array.GetValue((long[]) indices);
    }

    /// <summary>
    /// Gets the value at the specified position in the two-dimensional <see cref="T:System.Array"/>. The indices are specified as 32-bit integers.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the two-dimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not two. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
		[DispId(34)]
    public X509Certificate GetValue(int index1, int index2)
    {
      // Always throws ArgumentException, because the array's rank is not 2.
      return (X509Certificate) (SystemX509Certificate) _array.GetValue(index1, index2);
    }

    /// <summary>
    /// Gets the value at the specified position in the two-dimensional <see cref="T:System.Array"/>. The indices are specified as 64-bit integers.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the two-dimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not two. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
		[DispId(35)]
    public X509Certificate GetValue(long index1, long index2)
    {
      return (X509Certificate) (SystemX509Certificate) _array.GetValue(index1, index2);
    }

    /// <summary>
    /// Gets the value at the specified position in the three-dimensional <see cref="T:System.Array"/>. The indices are specified as 32-bit integers.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the three-dimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not three. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> or <paramref name="index3"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
		[DispId(36)]
    public X509Certificate GetValue(int index1, int index2, int index3)
    {
      // Always throws ArgumentException, because the array's rank is not 3.
      return (X509Certificate) (SystemX509Certificate) _array.GetValue(index1, index2, index3);
    }

    /// <summary>
    /// Gets the value at the specified position in the three-dimensional <see cref="T:System.Array"/>. The indices are specified as 64-bit integers.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Object"/> that represents the value at the specified position of the three-dimensional <see cref="T:System.Array"/>.
    /// </returns>
    /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="T:System.Array"/> element to get. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not three. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> or <paramref name="index3"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
		[DispId(37)]
    public X509Certificate GetValue(long index1, long index2, long index3)
    {
      return (X509Certificate) (SystemX509Certificate) _array.GetValue(index1, index2, index3);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// The index of the first occurrence of <paramref name="value"/> within the entire <paramref name="array"/>, if found; otherwise, the lower bound of the array minus 1.
    /// </returns>
    /// <param name="value">The object to locate in the <paramref name="array"/>. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidCastException"><paramref name="value"/> is of a type that is not compatible with the <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.</exception>
		[DispId(38)]
    public int IndexOf(X509Certificate value)
    {
      // Elements are matched with Equals on the framework certificate. When nothing matches, the
      // result is -1.
      return System.Array.IndexOf(_array, (SystemX509Certificate) value);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional <see cref="T:System.Array"/> that extends from the specified index to the last element.
    /// </summary>
    /// <returns>
    /// The index of the first occurrence of <paramref name="value"/> within the range of elements in <paramref name="array"/> that extends from <paramref name="startIndex"/> to the last element, if found; otherwise, the lower bound of the array minus 1.
    /// </returns>
    /// <param name="value">The object to locate in the <paramref name="array"/>. </param>
    /// <param name="startIndex">The starting index of the search. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidCastException"><paramref name="value"/> is of a type that is not compatible with the <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or-<paramref name="startIndex"/> is outside the range of valid indexes for the array. </exception>
		[DispId(39)]
    public int IndexOf(X509Certificate value, int startIndex)
    {
      // The search runs from startIndex up to the end. A startIndex equal to Length is allowed and
      // returns -1.
      return System.Array.IndexOf(_array, (SystemX509Certificate) value, startIndex);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional <see cref="T:System.Array"/> that starts at the specified index and contains the specified number of elements.
    /// </summary>
    /// <returns>
    /// The index of the first occurrence of <paramref name="value"/> within the range of elements in <paramref name="array"/> that starts at <paramref name="startIndex"/> and contains the number of elements specified in <paramref name="count"/>, if found; otherwise, the lower bound of the array minus 1.
    /// </returns>
    /// <param name="value">The object to locate in the <paramref name="array"/>. </param>
    /// <param name="startIndex">The starting index of the search. </param>
    /// <param name="count">The number of elements in the section to search. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidCastException"><paramref name="value"/> is of a type that is not compatible with the <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or-<paramref name="startIndex"/> is outside the range of valid indexes for the array.-or- <paramref name="count"/> is less than zero.-or- <paramref name="startIndex"/> and <paramref name="count"/> do not specify a valid section in the array. </exception>
		[DispId(40)]
    public int IndexOf(X509Certificate value, int startIndex, int count)
    {
      // The search covers startIndex through startIndex+count-1.
      return System.Array.IndexOf(_array, (SystemX509Certificate) value, startIndex, count);
    }

    /// <summary>
    /// Initializes every element of the value-type <see cref="T:System.Array"/> by calling the default constructor of the value type.
    /// </summary>
    /// <exception cref="T:System.InvalidOperationException">The array is not a value type, or the value type does not have an explicit parameterless constructor.</exception>
		[DispId(41)]
    public void Initialize()
    {
      // Does nothing for a reference-type element array.
      _array.Initialize();
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional <see cref="T:System.Array"/>.
    /// </summary>
    /// <returns>
    /// The index of the last occurrence of <paramref name="value"/> within the entire <paramref name="array"/>, if found; otherwise, the lower bound of the array minus 1.
    /// </returns>
    /// <param name="value">The object to locate in <paramref name="array"/>. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidCastException"><paramref name="value"/> is of a type that is not compatible with the <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.</exception>
		[DispId(42)]
    public int LastIndexOf(X509Certificate value)
    {
      return System.Array.LastIndexOf(_array, (SystemX509Certificate) value);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional <see cref="T:System.Array"/> that extends from the first element to the specified index.
    /// </summary>
    /// <returns>
    /// The index of the last occurrence of <paramref name="value"/> within the range of elements in <paramref name="array"/> that extends from the first element to <paramref name="startIndex"/>, if found; otherwise, the lower bound of the array minus 1.
    /// </returns>
    /// <param name="value">The object to locate in the <paramref name="array"/>. </param>
    /// <param name="startIndex">The starting index of the backward search. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidCastException"><paramref name="value"/> is of a type that is not compatible with the <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or-<paramref name="startIndex"/> is outside the range of valid indexes for the array. </exception>
		[DispId(43)]
    public int LastIndexOf(X509Certificate value, int startIndex)
    {
      // The search runs backward from startIndex down to index 0.
      return System.Array.LastIndexOf(_array, (SystemX509Certificate) value, startIndex);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional <see cref="T:System.Array"/> that contains the specified number of elements and ends at the specified index.
    /// </summary>
    /// <returns>
    /// The index of the last occurrence of <paramref name="value"/> within the range of elements in <paramref name="array"/> that contains the number of elements specified in <paramref name="count"/> and ends at <paramref name="startIndex"/>, if found; otherwise, the lower bound of the array minus 1.
    /// </returns>
    /// <param name="value">The object to locate in the <paramref name="array"/>. </param>
    /// <param name="startIndex">The starting index of the backward search. </param>
    /// <param name="count">The number of elements in the section to search.</param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidCastException"><paramref name="value"/> is of a type that is not compatible with the <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or-<paramref name="count"/> is less than zero.-or-<paramref name="startIndex"/> is outside the range of valid indexes for the array.-or- <paramref name="startIndex"/> - <paramref name="count"/> + 1 specifies a section that is outside the range of valid indexes for the array.</exception>
		[DispId(44)]
    public int LastIndexOf(X509Certificate value, int startIndex, int count)
    {
      // The search covers indexes startIndex-count+1 through startIndex. For example, startIndex 5
      // with count 3 checks indexes 5, 4 and 3.
      return System.Array.LastIndexOf(_array, (SystemX509Certificate) value, startIndex, count);
    }

    /// <summary>
    /// Reverses the sequence of the elements in the entire one-dimensional <see cref="T:System.Array"/>.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="array"/> is multidimensional. </exception>
		[DispId(45)]
    public void Reverse()
    {
      // Reorders the shared array in place, so every other holder of the array sees the new order.
      System.Array.Reverse(_array);
    }

    /// <summary>
    /// Reverses the sequence of the elements in a range of elements in the one-dimensional <see cref="T:System.Array"/>.
    /// </summary>
    /// <param name="index">The starting index of the section to reverse. </param>
    /// <param name="length">The number of elements in the section to reverse. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="array"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="index"/> and <paramref name="length"/> do not denote a valid range of elements in <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="index"/> is less than <see cref="P:System.Array.GetLowerBound"/> for <paramref name="array"/>.-or- <paramref name="length"/> is less than zero. </exception>
		[DispId(46)]
    public void Reverse(int index, int length)
    {
      System.Array.Reverse(_array, index, length);
    }

    /// <summary>
    /// Sets the specified element in the one-dimensional <see cref="T:System.Array"/> to the specified value. The index is specified as a 32-bit integer.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="index">A 32-bit integer that represents the position of the <see cref="T:System.Array"/> element to set. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array with more than one dimension. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="index"/> is outside the range of valid indexes for the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(47)]
    public void SetValue(X509Certificate value, int index)
    {
      // The wrapper value is converted to the framework type before it is stored. Storing null
      // empties the slot.
      _array.SetValue((SystemX509Certificate) value, index);
    }

    /// <summary>
    /// Sets the specified element in the one-dimensional <see cref="T:System.Array"/> to the specified value. The index is specified as a 64-bit integer.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="index">A 64-bit integer that represents the position of the <see cref="T:System.Array"/> element to set. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array with more than one dimension. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException"><paramref name="index"/> is outside the range of valid indexes for the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(48)]
    public void SetValue(X509Certificate value, long index)
    {
      _array.SetValue((SystemX509Certificate) value, index);
    }

    /// <summary>
    /// Sets the specified element in the multidimensional <see cref="T:System.Array"/> to the specified value. The indices are specified as an array of 32-bit integers.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the <see cref="T:System.Array"/> element to set.</param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="indices"/> is null. </exception>
    /// <exception cref="T:System.ArgumentException">The number of dimensions in this <see cref="T:System.Array"/> is not equal to the number of elements in <paramref name="indices"/>. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="indices"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(49)]
    public void SetValue(X509Certificate value, Int32Array indices)
    {
      _array.SetValue((SystemX509Certificate) value, (int[]) indices);
    }

    /// <summary>
    /// Sets the specified element in the multidimensional <see cref="T:System.Array"/> to the specified value. The indices are specified as an array of 64-bit integers.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the <see cref="T:System.Array"/> element to set.</param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="indices"/> is null. </exception>
    /// <exception cref="T:System.ArgumentException">The number of dimensions in this <see cref="T:System.Array"/> is not equal to the number of elements in <paramref name="indices"/>. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="indices"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(50)]
    public void SetValue(X509Certificate value, Int64Array indices)
    {
      _array.SetValue((SystemX509Certificate) value, (long[]) indices);
    }

    /// <summary>
    /// Sets the specified element in the two-dimensional <see cref="T:System.Array"/> to the specified value. The indices are specified as 32-bit integers.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not two. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(51)]
    public void SetValue(X509Certificate value, int index1, int index2)
    {
      // Always throws ArgumentException, because the array's rank is not 2.
      _array.SetValue((SystemX509Certificate) value, index1, index2);
    }

    /// <summary>
    /// Sets the specified element in the two-dimensional <see cref="T:System.Array"/> to the specified value. The indices are specified as 64-bit integers.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not two. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(52)]
    public void SetValue(X509Certificate value, long index1, long index2)
    {
      _array.SetValue((SystemX509Certificate) value, index1, index2);
    }

    /// <summary>
    /// Sets the specified element in the three-dimensional <see cref="T:System.Array"/> to the specified value. The indices are specified as 32-bit integers.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not three. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(53)]
    public void SetValue(X509Certificate value, int index1, int index2, int index3)
    {
      _array.SetValue((SystemX509Certificate) value, index1, index2, index3);
    }

    /// <summary>
    /// Sets the specified element in the three-dimensional <see cref="T:System.Array"/> to the specified value. The indices are specified as 64-bit integers.
    /// </summary>
    /// <param name="value">The new value for the specified element. </param>
    /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="T:System.Array"/> element to set. </param>
    /// <exception cref="T:System.ArgumentException">This method was invoked on an array whose rank is not three. </exception>
    /// <exception cref="T:System.IndexOutOfRangeException">Any element in <paramref name="index1"/> or <paramref name="index2"/> is outside the range of valid indexes for the corresponding dimension of the <see cref="T:System.Array"/>.</exception>
    /// <exception cref="T:System.ArrayTypeMismatchException"><paramref name="value"/> is not compatible with the <see cref="P:System.Array.Length"/> of the <see cref="T:System.Array"/>. </exception>
		[DispId(54)]
    public void SetValue(X509Certificate value, long index1, long index2, long index3)
    {
      _array.SetValue((SystemX509Certificate) value, index1, index2, index3);
    }

    /// <summary>
    /// Sorts the elements in an entire one-dimensional <see cref="T:System.Array"/> using the <see cref="T:System.IComparable"/> implementation of each element of the <see cref="T:System.Array"/>.
    /// </summary>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or- One or more elements in <paramref name="array"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.InvalidOperationException">The implementation of the <see cref="T:System.IComparable"/> interface or <see cref="T:System.IComparer"/> interface caused an error during the sort. For example, not all elements of <paramref name="array"/> might be able to be cast to the type expected by the <see cref="T:System.IComparable"/> interface.</exception>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
		[DispId(55)]
    public void Sort()
    {
      // Without a comparer the elements need IComparable, which the framework certificate type
      // does not implement, so any array with two or more non-null elements throws
      // InvalidOperationException.
      System.Array.Sort(_array);
    }

    /// <summary>
    /// Sorts a pair of one-dimensional <see cref="T:System.Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array"/> using the <see cref="T:System.IComparable"/> implementation of each key.
    /// </summary>
    /// <param name="items">The one-dimensional <see cref="T:System.Array"/> that contains the items that correspond to each of the keys in the <paramref name="keys"/> <see cref="T:System.Array"/>.-or- null to sort only the <paramref name="keys"/> array. </param>
    /// <param name="keys">The one-dimensional <see cref="T:System.Array"/> that contains the keys to sort. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="keys"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="keys"/> is multidimensional.-or-<paramref name="items"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentException">The length of <paramref name="items"/> is greater than zero and not equal to the length of <paramref name="keys"/>.-or- One or more elements in <paramref name="keys"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.InvalidOperationException">The implementation of the <see cref="T:System.IComparable"/> interface caused an error during the sort. For example, not all elements of <paramref name="keys"/> might be able to be cast to the type expected by the <see cref="T:System.IComparable"/> interface.</exception>
		[DispId(56)]
    public void Sort(Array keys, Array items)
    {
      // Sorts the arrays passed in and leaves this wrapper's own array untouched.
      System.Array.Sort((System.Array) keys, (System.Array) items);
    }

    /// <summary>
    /// Sorts the elements in an entire one-dimensional <see cref="T:System.Array"/> using the specified <see cref="T:System.Collections.IComparer"/>.
    /// </summary>
    /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.-or- null to use the <see cref="T:System.IComparable"/> implementation of each element. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.InvalidOperationException"><paramref name="comparer"/> is null, and one or more elements in <paramref name="array"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.</exception>
		[DispId(57)]
    public void Sort(IComparer comparer)
    {
      System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts a pair of <see cref="T:System.Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array"/> using the specified <see cref="T:System.Collections.IComparer"/>.
    /// </summary>
    /// <param name="items">The one-dimensional <see cref="T:System.Array"/> that contains the items that correspond to each of the keys in the <paramref name="keys"/> <see cref="T:System.Array"/>.-or- null to sort only the <paramref name="keys"/> array. </param>
    /// <param name="keys">The one-dimensional <see cref="T:System.Array"/> that contains the keys to sort. </param>
    /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.-or- null to use the <see cref="T:System.IComparable"/> implementation of each element. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="keys"/> is null. </exception>
    /// <exception cref="T:System.InvalidOperationException"><paramref name="comparer"/> is null, and one or more elements in <paramref name="keys"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.RankException"><paramref name="keys"/> is multidimensional.-or-<paramref name="items"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentException">The length of <paramref name="items"/> is greater than zero and not equal to the length of <paramref name="keys"/>. </exception>
		[DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer)
    {
      System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts the elements in a range of elements in a one-dimensional <see cref="T:System.Array"/> using the <see cref="T:System.IComparable"/> implementation of each element of the <see cref="T:System.Array"/>. 
    /// </summary>
    /// <param name="index">The starting index of the range to sort. </param>
    /// <param name="length">The number of elements in the range to sort. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="array"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="index"/> and <paramref name="length"/> do not specify a valid range in <paramref name="array"/>.-or- One or more elements in <paramref name="array"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.-or- <paramref name="index"/> is less than the lower bound of <paramref name="array"/>. </exception>
    /// <exception cref="T:System.InvalidOperationException">The implementation of the <see cref="T:System.IComparable"/> interface or <see cref="T:System.IComparer"/> interface caused an error during the sort. For example, not all elements of <paramref name="array"/> might be able to be cast to the type expected by the <see cref="T:System.IComparable"/> interface.</exception>
		[DispId(59)]
    public void Sort(int index, int length)
    {
      System.Array.Sort(_array, index, length);
    }

    /// <summary>
    /// Sorts a range of elements in a pair of one-dimensional <see cref="T:System.Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array"/> using the <see cref="T:System.IComparable"/> implementation of each key.
    /// </summary>
    /// <param name="items">The one-dimensional <see cref="T:System.Array"/> that contains the items that correspond to each of the keys in the <paramref name="keys"/> <see cref="T:System.Array"/>.-or- null to sort only the <paramref name="keys"/> array. </param>
    /// <param name="keys">The one-dimensional <see cref="T:System.Array"/> that contains the keys to sort. </param>
    /// <param name="index">The starting index of the range to sort. </param>
    /// <param name="length">The number of elements in the range to sort. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="keys"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="keys"/> is multidimensional.-or-<paramref name="items"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.-or- <paramref name="index"/> is less than the lower bound of <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException">The length of <paramref name="items"/> is greater than zero and not equal to the length of <paramref name="keys"/>.-or- <paramref name="index"/> and <paramref name="length"/> do not specify a valid range in <paramref name="keys"/>.-or- One or more elements in <paramref name="keys"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.InvalidOperationException">The implementation of the <see cref="T:System.IComparable"/> interface caused an error during the sort. For example, not all elements of <paramref name="keys"/> might be able to be cast to the type expected by the <see cref="T:System.IComparable"/> interface.</exception>
		[DispId(60)]
    public void Sort(Array keys, Array items, int index, int length)
    {
      System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
    }

    /// <summary>
    /// Sorts the elements in a range of elements in a one-dimensional <see cref="T:System.Array"/> using the specified <see cref="T:System.Collections.IComparer"/>.
    /// </summary>
    /// <param name="index">The starting index of the range to sort. </param>
    /// <param name="length">The number of elements in the range to sort. </param>
    /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.-or- null to use the <see cref="T:System.IComparable"/> implementation of each element. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="array"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentException"><paramref name="index"/> and <paramref name="length"/> do not specify a valid range in <paramref name="array"/>.-or- <paramref name="comparer"/> is null, and one or more elements in <paramref name="array"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.-or- <paramref name="index"/> is less than the lower bound of <paramref name="array"/>. </exception>
    /// <exception cref="T:System.InvalidOperationException">The implementation of the <see cref="T:System.IComparable"/> interface or <see cref="T:System.IComparer"/> interface caused an error during the sort. For example, not all elements of <paramref name="array"/> might be able to be cast to the type expected by the <see cref="T:System.IComparable"/> interface.</exception>
		[DispId(61)]
    public void Sort(int index, int length, IComparer comparer)
    {
      System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts a range of elements in a pair of one-dimensional <see cref="T:System.Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array"/> using the specified <see cref="T:System.Collections.IComparer"/>.
    /// </summary>
    /// <param name="items">The one-dimensional <see cref="T:System.Array"/> that contains the items that correspond to each of the keys in the <paramref name="keys"/> <see cref="T:System.Array"/>.-or- null to sort only the <paramref name="keys"/> array. </param>
    /// <param name="keys">The one-dimensional <see cref="T:System.Array"/> that contains the keys to sort. </param>
    /// <param name="index">The starting index of the range to sort. </param>
    /// <param name="length">The number of elements in the range to sort. </param>
    /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.-or- null to use the <see cref="T:System.IComparable"/> implementation of each element. </param>
    /// <exception cref="T:System.ArgumentNullException"><paramref name="keys"/> is null. </exception>
    /// <exception cref="T:System.RankException"><paramref name="keys"/> is multidimensional.-or-<paramref name="items"/> is multidimensional. </exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="length"/> is less than zero.-or- <paramref name="index"/> is less than the lower bound of <paramref name="array"/>. </exception>
    /// <exception cref="T:System.ArgumentException">The length of <paramref name="items"/> is greater than zero and not equal to the length of <paramref name="keys"/>.-or- <paramref name="index"/> and <paramref name="length"/> do not specify a valid range in <paramref name="keys"/>.-or- <paramref name="comparer"/> is null, and one or more elements in <paramref name="keys"/> do not implement the <see cref="T:System.IComparable"/> interface. </exception>
    /// <exception cref="T:System.InvalidOperationException">The implementation of the <see cref="T:System.IComparable"/> interface or <see cref="T:System.IComparer"/> interface caused an error during the sort. For example, not all elements of <paramref name="keys"/> might be able to be cast to the type expected by the <see cref="T:System.IComparable"/> interface.</exception>
		[DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
    {
      System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Gets the <see cref="T:System.Type"/> of the current instance.
    /// </summary>
    /// <returns>
    /// The exact runtime type of the current instance.
    /// </returns>
		[DispId(63)]
    public new Type GetType()
    {
      // Hides object.GetType. It returns the inner array's type, not this wrapper's type.
      return _array.GetType();
    }

    /// <summary>
    /// Gets the underlying array that this object wraps.
    /// </summary>
    /// <returns>
    /// A basic <see cref="T:System.Object"/> that represents the current object.
    /// </returns>
		[DispId(64)]
    public object Unwrap()
    {
      return _array;
    }

    /// <summary>
    /// Gets a pointer to the referenced Common Language Runtime object
    /// </summary>
    /// <returns>
    /// A pointer (IntPtr) to the referenced Common Language Runtime object.
    /// </returns>
		[DispId(65)]
    public IntPtr AsPointer()
    {
      return _array.AsPointer();
    }

    /// <summary>
    /// Creates a new <see cref="T:VallaRel.Common.ClrObject"/> whose underlying object is the current object
    /// </summary>
    /// <returns>
    /// A <see cref="T:VallaRel.Common.ClrObject"/> that wraps the referenced Common Language Runtime object.
    /// </returns>
		[DispId(66)]
    public ClrObject AsClrObject()
    {
      return _array.AsClrObject();
    }

    /// <summary>
    /// Creates a new <see cref="T:System.Array"/> whose underlying object is the current object
    /// </summary>
    /// <returns>
    /// An instance of <see cref="T:System.Array"/>.
    /// </returns>
		[DispId(67)]
    public Array AsArray()
    {
      return _array;
    }

    /// <summary>
    /// Sets the size of the x509CertificateArray array.
    /// </summary>
    /// <param name="newSize">The new size of the x509CertificateArray array.</param>
		[DispId(68)]
    public void Resize(int newSize)
    {
      // Array.Resize creates a new array and copies into it. From then on this wrapper no longer
      // shares storage with the caller or with any clone. A negative size throws.
      System.Array.Resize<SystemX509Certificate>(ref _array, newSize);
    }

    /// <summary>
    /// Gets the <see cref="T:System.Type"/> of the current instance.
    /// </summary>
    /// <returns>
    /// The exact runtime type of the current instance.
    /// </returns>
		[DispId(69)]
    public Type GetWrappedType()
    {
      // Returns the wrapper's own type. It is reached through base because GetType is hidden
      // above.
      return base.GetType();
    }

    /// <summary>
    /// As read only.
    /// </summary>
    /// <returns>
    /// A read-only wrapper around the specified one-dimensional collection.
    /// </returns>
		[DispId(70)]
    public GenericReadOnlyCollection AsReadOnly()
    {
      // The read-only view reflects later writes made to the same array. It stops reflecting them
      // once Resize replaces the array.
      return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
    }

    /// <summary>
    /// Exists.
    /// </summary>
    /// <param name="match">The match.</param>
    /// <returns>
    ///   <c>true</c> if the specified match has exists; otherwise, <c>false</c>.
    /// </returns>
		[DispId(71)]
    public bool Exists(GenericPredicate match)
    {
      // The predicate is unwrapped on every element. Its payload must be a Predicate of the
      // framework certificate type, or the cast throws InvalidCastException.
      return System.Array.Exists(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the specified match.
    /// </summary>
    /// <param name="match">The match.</param>
    /// <returns>
    /// An <see cref="T:VallaRel.Security.Cryptography.X509Certificates.X509Certificate"/>
    /// </returns>
		[DispId(72)]
    public X509Certificate Find(GenericPredicate match)
    {
      // When nothing matches, the result is the default value, null, passed through the conversion
      // to the wrapper type.
      return (X509Certificate) System.Array.Find(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the all.
    /// </summary>
    /// <param name="match">The match.</param>
    /// <returns>
    /// An <see cref="T:X509CertificateArray"/>
    /// </returns>
		[DispId(73)]
    public X509CertificateArray FindAll(GenericPredicate match)
    {
      // The result is a new array that is converted implicitly into a fresh wrapper, so it does
      // not share storage with this one.
      return System.Array.FindAll(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the index of the element.
    /// </summary>
    /// <param name="match">The match.</param>
    /// <returns>
    /// The index of the specified element.
    /// </returns>
		[DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
      // When nothing matches, the result is -1.
      return System.Array.FindIndex(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the index of the element.
    /// </summary>
    /// <param name="startIndex">The start index.</param>
    /// <param name="match">The match.</param>
    /// <returns>
    /// The index of the specified element.
    /// </returns>
		[DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the index of the element.
    /// </summary>
    /// <param name="startIndex">The start index.</param>
    /// <param name="count">The count.</param>
    /// <param name="match">The match.</param>
    /// <returns>
    /// The index of the specified element.
    /// </returns>
		[DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the last.
    /// </summary>
    /// <param name="match">The match.</param>
    /// <returns>
    /// An <see cref="T:VallaRel.Security.Cryptography.X509Certificates.X509Certificate"/>
    /// </returns>
		[DispId(77)]
    public X509Certificate FindLast(GenericPredicate match)
    {
      return (X509Certificate) System.Array.FindLast(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the index of the last.
    /// </summary>
    /// <param name="match">The match.</param>
    /// <returns>
    /// The index of the last matching element.
    /// </returns>
    [DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
      // The search runs from the end of the array toward index 0.
      return System.Array.FindLastIndex(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the index of the last.
    /// </summary>
    /// <param name="startIndex">The start index.</param>
    /// <param name="match">The match.</param>
    /// <returns>
    /// The index of the last matching element.
    /// </returns>
		[DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Finds the index of the last.
    /// </summary>
    /// <param name="startIndex">The start index.</param>
    /// <param name="count">The count.</param>
    /// <param name="match">The match.</param>
    /// <returns>
    /// The index of the last matching element.
    /// </returns>
    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
    {
      // The search covers startIndex-count+1 through startIndex, moving backward.
      return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Fors the each.
    /// </summary>
    /// <param name="action">The action.</param>
		[DispId(81)]
    public void ForEach(GenericAction action)
    {
      // The action's payload must be an Action of the framework certificate type, or the cast
      // throws.
      System.Array.ForEach(_array, a => ((Action<SystemX509Certificate>) ClrUtils.UnwrapObject(action)).Invoke(a));
    }

    /// <summary>
    /// Determines whether all elements in the <see cref="T:X509CertificateArray" /> match the conditions defined by the specified predicate.
    /// </summary>
		[DispId(82)]
    public bool TrueForAll(GenericPredicate match)
    {
      // An empty array returns true without calling the predicate.
      return System.Array.TrueForAll(_array, a => ((Predicate<SystemX509Certificate>) ClrUtils.UnwrapObject(match)).Invoke(a));
    }
  }
}
